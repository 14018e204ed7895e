/*
 * Holds one troubleshooter's start node and a name-keyed node map, rebuilt from a Reader on
 * creation and on each reload, with lookups and rebuilds sharing one lock.
 */
using System;
using System.Collections.Generic;

namespace meldanix.models.scriptlet.troubleshooter
{
  public class Troubleshooter
  {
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
        nodes_.Clear();
        foreach (Node node in reader.Nodes)
        {
          // A duplicate node name throws partway through, after Clear, so the map keeps only the
          // nodes added before it.
          if (nodes_.ContainsKey(node.Name))
            throw new ApplicationException("Troubleshooter " + Name + " contains multiple nodes named " + node.Name);
          nodes_.Add(node.Name, node);
        }
      }
    }

    private string name_;
    public string Name { get { return name_; } }

    private string startNode_;
    private Dictionary<string, Node> nodes_ = new Dictionary<string, Node>();
    private object mutex_ = new object();

    public string GetDestinationNode(string nodeName, string destination)
    {
      Node node;

      lock (mutex_)
      {
        // An unknown node name or destination throws KeyNotFoundException from the dictionary
        // indexer.
        node = nodes_[nodeName];
        return node.Destinations[destination];
      }
    }

    public string GetNodeSolution(string nodeName)
    {
      Node node;
      
      lock (mutex_)
      {
        node = nodes_[nodeName];
        return node.Solution;
      }
    }

    /// <summary>
    /// Lists node names, not destinations, as a new copy.
    /// </summary>
    public List<string> Destinations { get { return new List<string>(nodes_.Keys); } }

    public string StartNode { get { return startNode_; } }
  }
}
