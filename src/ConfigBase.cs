using System;
using System.Windows.Forms;
using BelroLix.Chat;
using DryIoc;

namespace BelroLix
{
    /// <summary>
    /// Common part of the settings pages: a subclass sets its commands, version, descriptor and
    /// tree node in its constructor. The scope is the device's DI scope; ModuleFactory builds each
    /// page once with a null scope only to read its Descriptor.
    /// </summary>
    public class ConfigBase : UserControl, IConfigInterface
    {
        protected IResolverContext scope;
        protected CmdStruct[] commands;
        protected int currentVersion;
        protected string desc = "";
        protected TreeNode menu;
        protected DeviceConnection agDev;
        protected IConfigInterface parrent;

        public ConfigBase(IResolverContext scope)
        {
            this.scope = scope;
        }

        public IConfigInterface Parrent
        {
            set { parrent = value; }
        }

        public virtual UserControl GetUserControl(TreeNode node, DeviceConnection dev)
        {
            agDev = dev;
            return this;
        }

        public TreeNode ModuleNodes(int version)
        {
            return menu;
        }

        public String Descriptor
        {
            get { return desc; }
        }

        public Int32 Version
        {
            get { return currentVersion; }
            set { currentVersion = value; }
        }

        public CmdStruct[] TableCommands
        {
            get { return commands; }
        }

        public virtual int CheckFields()
        {
            return 1;
        }
    }
}
