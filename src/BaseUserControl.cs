/*
 * A WinForms user control with an empty constructor that adds nothing to UserControl.
 */
using System.Windows.Forms;

namespace BelroLix
{
    public class BaseUserControl : UserControl
    {
        public BaseUserControl()
        {
        }
    }
}
