namespace meldanix.views.windows.help
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// The back and forward history of the help tree: the nodes shown, in order, and the position
    /// in them. Appending after going back drops the nodes ahead.
    /// </summary>
    public class HelpNodeCache
    {
        private readonly List<TreeNode> nodes = new List<TreeNode>();
        private int position = -1;

        public void Append(TreeNode node)
        {
            nodes.RemoveRange(position + 1, nodes.Count - position - 1);
            nodes.Add(node);
            position = nodes.Count - 1;
        }

        /// <summary>The node before the current one; the first node stays where it is.</summary>
        public TreeNode GetPreviousNode()
        {
            if (position > 0)
            {
                position--;
            }
            return position >= 0 ? nodes[position] : null;
        }

        /// <summary>The node after the current one; the last node stays where it is.</summary>
        public TreeNode GetNextNode()
        {
            if (position < nodes.Count - 1)
            {
                position++;
            }
            return position >= 0 ? nodes[position] : null;
        }
    }
}
