/*
 * Holds one troubleshooter as a start node plus nodes keyed by name. It is filled from a Reader
 * and refilled in place on reload, so existing references see the new content. Loading and the
 * node lookups share mutex_.
 */
using System;
using System.Collections.Generic;

namespace meldanix.models.scriptlet.troubleshooter
{
    public class Troubleshooter
    {
        string name_;
        string startNode_;
        Dictionary<string, Node> nodes_ = new Dictionary<string, Node>();

        internal Troubleshooter(Reader reader)
        {
            Load(reader);
        }

        internal void Reload(Reader reader)
        {
            Load(reader);
        }

        private void Load(Reader reader)
        {
            lock (mutex_)
            {
                name_ = reader.Name;
                startNode_ = reader.StartNode;
                // Clearing first makes a reload drop nodes that vanished from the file; a
                // duplicate node name then throws ApplicationException.
                nodes_.Clear();
                foreach (Node node in reader.Nodes)
                {
                    if (nodes_.ContainsKey(node.Name))
                    {
                        throw new ApplicationException("Troubleshooter " + this.Name + " contains multiple nodes named " + node.Name);
                    }
                    nodes_.Add(node.Name, node);
                }
            }
        }

        object mutex_ = new object();

        public string Name
        {
            get { return name_; }
        }

        public string GetDestinationNode(string nodeName, string destination)
        {
            lock (mutex_)
            {
                // Both lookups use the dictionary indexer, so an unknown node name or destination
                // name throws KeyNotFoundException.
                Node node = nodes_[nodeName];
                return node.Destinations[destination];
            }
        }

        public string GetNodeSolution(string nodeName)
        {
            lock (mutex_)
            {
                Node node = nodes_[nodeName];
                return node.Solution;
            }
        }

        public List<string> Destinations
        {
            get
            {
                // Returns a new list of the node names, so callers may change it without touching
                // nodes_.
                return new List<string>(nodes_.Keys);
            }
        }

        public string StartNode
        {
            get { return startNode_; }
        }
    }
}
