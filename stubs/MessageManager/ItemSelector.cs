// Stand-in for the tool-module host's item selector (namespace MessageManager), the application
// shell whose tool modules sit along the right-hand side of its window. It is outside code and not
// in the commit, and this program has no such shell: a plain stand-in with only the chain that
// 011's LaunchToolModuleAction calls. No tool module is loaded here, so SelectItemByName finds
// none, logs it and returns false.
namespace MessageManager
{
    public class ItemSelector
    {
        private static readonly ItemSelector selector = new ItemSelector();
        private readonly AppSelector appSelector = new AppSelector();

        public static ItemSelector instance()
        {
            return selector;
        }

        public AppSelector AppSelector
        {
            get { return appSelector; }
        }
    }

    public class AppSelector
    {
        private readonly ItemManager itemManager = new ItemManager();

        public ItemManager ItemManager
        {
            get { return itemManager; }
        }
    }

    public class ItemManager
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(ItemManager));

        /// <summary>
        /// Switches to the tool module of that name; there is none here.
        /// </summary>
        public bool SelectItemByName(string name)
        {
            LOG.Info("No tool module named " + name + " is loaded.");
            return false;
        }
    }
}
