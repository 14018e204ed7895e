/*
 * Parses one troubleshooter file into its name, start node name and list of Node objects. The
 * public constructor loads the XML and passes the single troubleshooter element to the private
 * one. That constructor reads the name first, then the start node, then the nodes, and throws
 * ApplicationException when a required part is missing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using log4net;
using meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet.troubleshooter
{
  internal class Reader
  {
    public Reader(string filePath)
      : this(ReadXmlFromFile(filePath))
    {
    }

    private string startNode_ = null;
    private List<Node> nodes_ = new List<Node>();
    private log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(Reader));

    private Reader(XmlNode contents)
    {
      ReadName(contents); // this line is expected to throw an ApplicationException if the name is not available

      log_.Debug("Reading troubleshooter " + Name + " from file.");

      ReadStartNode(contents); // this line is expected to throw an ApplicationException if the start node is not available
      ReadNodes(contents);
    }

    private static XmlNode ReadXmlFromFile(string filePath)
    {
      XmlDataDocument doc = new XmlDataDocument();
      // A null resolver keeps LoadXml from fetching external resources such as DTDs.
      doc.XmlResolver = null;
      string fileContents = meldanix.models.scriptlet.loader.Reader.ReadFile(filePath);
      doc.LoadXml(fileContents);
      // GetElementsByTagName searches the whole document, so a nested troubleshooter element also
      // counts; zero matches, or two or more, are rejected.
      XmlNodeList baseNodeHolder = doc.GetElementsByTagName("troubleshooter");
      if (baseNodeHolder.Count != 1)
        throw new ApplicationException("troubleshooter tag was not the base tag in " + filePath);

      return baseNodeHolder[0];
    }

    private string name_;
    public string Name { get { return name_; } }
    private void ReadName(XmlNode description)
    {
      if (description.Attributes["name"] != null)
        name_ = description.Attributes["name"].Value;
      else
        throw new ApplicationException("Troubleshooter must have a name.");
    }

    public string StartNode { get { return startNode_;  } }
    private void ReadStartNode(XmlNode description)
    {
      // Only start-node children with a name attribute count, and when there are several the last
      // one wins.
      foreach (XmlNode child in description.ChildNodes)
        if (child.Name == "start-node" && child.Attributes["name"] != null)
        {
          startNode_ = child.Attributes["name"].Value;
        }

      if (startNode_ == null)
        throw new ApplicationException("Troubleshooters must define a starting node with the start-node tag. Use the name attribute to define the starting node.");
    }

    public List<Node> Nodes { get { return nodes_; } }
    private void ReadNodes(XmlNode description)
    {
      // Nodes keep their file order; duplicate node names are not checked here but later, when
      // Troubleshooter.Load builds its map.
      foreach (XmlNode child in description.ChildNodes)
        if (child.Name == "node")
          nodes_.Add(new Node(child));
    }
  }
}
