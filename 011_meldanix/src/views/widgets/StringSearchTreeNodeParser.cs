namespace meldanix.views.widgets
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Finds, one after another, the nodes of a tree whose text holds a search string (case
    /// ignored), in depth-first order. A new search string starts from the top; the same string
    /// goes on after the last node found, and gives null once none is left until Reset.
    /// </summary>
    public class StringSearchTreeNodeParser
    {
        private readonly TreeView treeView;
        private readonly List<TreeNode> found = new List<TreeNode>();
        private string curSearchString;

        public StringSearchTreeNodeParser(TreeView treeView)
        {
            this.treeView = treeView;
        }

        public string CurSearchString
        {
            get { return curSearchString; }
        }

        public TreeNode ParseTree(string searchString)
        {
            if (searchString != curSearchString)
            {
                Reset();
                curSearchString = searchString;
            }
            TreeNode node = Find(treeView.Nodes);
            if (node != null)
            {
                found.Add(node);
            }
            return node;
        }

        public void Reset()
        {
            found.Clear();
        }

        private TreeNode Find(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (!found.Contains(node) && CultureInfo.CurrentCulture.CompareInfo.IndexOf(node.Text, curSearchString, CompareOptions.IgnoreCase) >= 0)
                {
                    return node;
                }
                TreeNode child = Find(node.Nodes);
                if (child != null)
                {
                    return child;
                }
            }
            return null;
        }
    }
}
