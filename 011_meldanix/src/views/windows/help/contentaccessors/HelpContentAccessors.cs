namespace meldanix.views.windows.help.contentaccessors
{
    using asapi;

    /// <summary>
    /// The help page of a tree node that has none of its own (the root of the generic help).
    /// </summary>
    public class NullContentAccessor : IHelpContentAccessor
    {
        public string GetHelpContent()
        {
            return null;
        }

        public bool IsObjectSource(object otherSource)
        {
            return false;
        }
    }

    /// <summary>
    /// A generic help node of the engine's help provider: its own content.
    /// </summary>
    public class HelpNodeContentAccessor : IHelpContentAccessor
    {
        private readonly HelpNode helpNode;

        public HelpNodeContentAccessor(HelpNode helpNode)
        {
            this.helpNode = helpNode;
        }

        public string GetHelpContent()
        {
            return HelpContentUtility.ReplaceTitle(helpNode.content());
        }

        /// <summary>The engine hands out new wrappers for the same node, so the keys are compared.</summary>
        public bool IsObjectSource(object otherSource)
        {
            HelpNode other = otherSource as HelpNode;
            return other != null && other.key() == helpNode.key();
        }
    }

    /// <summary>
    /// A test category: its name and description.
    /// </summary>
    public class EntryPointHelpContentAccessor : IHelpContentAccessor
    {
        private readonly CategoryNode categoryNode;

        public EntryPointHelpContentAccessor(CategoryNode categoryNode)
        {
            this.categoryNode = categoryNode;
        }

        public string GetHelpContent()
        {
            return HelpContentUtility.Page(categoryNode.name(), categoryNode.description());
        }

        public bool IsObjectSource(object otherSource)
        {
            CategoryNode other = otherSource as CategoryNode;
            return other != null && other.key() == categoryNode.key();
        }
    }

    /// <summary>
    /// A test module: its name and description.
    /// </summary>
    public class ModuleHelpContentAccessor : IHelpContentAccessor
    {
        private readonly Module module;

        public ModuleHelpContentAccessor(Module module)
        {
            this.module = module;
        }

        public string GetHelpContent()
        {
            return HelpContentUtility.Page(module.localizedName(), module.localizedDescription());
        }

        public bool IsObjectSource(object otherSource)
        {
            Module other = otherSource as Module;
            return other != null && other.guid() == module.guid();
        }
    }

    /// <summary>
    /// A test: its name and description.
    /// </summary>
    public class TestHelpContentAccessor : IHelpContentAccessor
    {
        private readonly Test test;

        public TestHelpContentAccessor(Test test)
        {
            this.test = test;
        }

        public string GetHelpContent()
        {
            return HelpContentUtility.Page(test.localizedName(), test.localizedDescription());
        }

        public bool IsObjectSource(object otherSource)
        {
            Test other = otherSource as Test;
            return other != null && other.guid() == test.guid();
        }
    }
}
