/*
 * Holds one process-wide DryIoc container, created lazily on the first GetInstance call and
 * returned by every later call.
 */
using DryIoc;

namespace BelroLix
{

    public class DryContainer
    {
        public IContainer container { get; private set; }

        private static readonly System.Lazy<DryContainer> lazy =
            new System.Lazy<DryContainer>(() => new DryContainer());

        private DryContainer()
        {
            container = new Container();
        }

        public static DryContainer GetInstance()
        {
            return lazy.Value;
        }

    }
}
