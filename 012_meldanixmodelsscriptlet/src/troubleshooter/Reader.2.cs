/*
 * Parses a troubleshooter XML file into a name, a start node and a list of nodes. Each node has a
 * name, a solution and a map from destination name to target. The public Reader constructor loads
 * the file and requires exactly one troubleshooter element. It then reads the name, the start node
 * and the nodes in that order, and a missing required attribute throws ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using log4net;
using meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet.troubleshooter
{
    /// <summary>
    /// One node element. The constructor reads the name, then the solution, then the destination
    /// children, so the first missing attribute decides which error is raised.
    /// </summary>
    class Node
    {
        private string name_;
        public string Name
        {
            get { return name_; }
        }

        private void ReadName(XmlNode description)
        {
            if (description.Attributes["name"] != null)
            {
                name_ = description.Attributes["name"].Value;
            }
            else
            {
                throw new ApplicationException("All troubleshooter nodes must have a name.");
            }
        }

        private string solution_;
        public string Solution
        {
            get { return solution_; }
        }

        private void ReadSolution(XmlNode description)
        {
            if (description.Attributes["solution"] != null)
            {
                solution_ = description.Attributes["solution"].Value;
            }
            else
            {
                throw new ApplicationException("All troubleshooter nodes must have a solution.");
            }
        }

        private Dictionary<string, string> destinations_ = new Dictionary<string, string>();
        public Dictionary<string, string> Destinations
        {
            get { return destinations_; }
        }

        private void ReadDestinations(XmlNode description)
        {
            // Only direct children named destination are read, and other children are ignored.
            // Each needs both attributes, and a repeated destination name makes Dictionary.Add
            // throw ArgumentException.
            foreach (XmlNode childNode in description.ChildNodes)
            {
                if (childNode.Name == "destination")
                {
                    if (childNode.Attributes["name"] != null && childNode.Attributes["destination"] != null)
                    {
                        string name = childNode.Attributes["name"].Value;
                        string destination = childNode.Attributes["destination"].Value;
                        destinations_.Add(name, destination);
                    }
                    else
                    {
                        throw new ApplicationException("Destination in troubleshooter node did not have both a name and a destination attribute.");
                    }
                }
            }
        }

        public Node(XmlNode description)
        {
            ReadName(description);
            ReadSolution(description);
            ReadDestinations(description);
        }
    }

    class Reader
    {
        private string name_;
        public string Name
        {
            get { return name_; }
        }

        private void ReadName(XmlNode description)
        {
            if (description.Attributes["name"] != null)
            {
                name_ = description.Attributes["name"].Value;
            }
            else
            {
                throw new ApplicationException("Troubleshooter must have a name.");
            }
        }

        private string startNode_;
        public string StartNode
        {
            get { return startNode_; }
        }

        private void ReadStartNode(XmlNode description)
        {
            // Every direct start-node child is scanned, so when several carry a name the last one
            // wins. One without a name is skipped, and the check below throws only if none
            // supplied a name.
            foreach (XmlNode childNode in description.ChildNodes)
            {
                if (childNode.Name == "start-node")
                {
                    if (childNode.Attributes["name"] != null)
                    {
                        startNode_ = childNode.Attributes["name"].Value;
                    }
                }
            }
            if (startNode_ == null)
            {
                throw new ApplicationException("Troubleshooters must define a starting node with the start-node tag. Use the name attribute to define the starting node.");
            }
        }

        private List<Node> nodes_ = new List<Node>();
        public List<Node> Nodes
        {
            get { return nodes_; }
        }

        private void ReadNodes(XmlNode description)
        {
            // Only direct node children are read, in document order. Duplicate node names are not
            // rejected here but by Troubleshooter.Load.
            foreach (XmlNode childNode in description.ChildNodes)
            {
                if (childNode.Name == "node")
                {
                    nodes_.Add(new Node(childNode));
                }
            }
        }

        public Reader(string filePath)
            : this(ReadXmlFromFile(filePath))
        {
        }

        private static XmlNode ReadXmlFromFile(string filePath)
        {
            string fileContents = loader.Reader.ReadFile(filePath);

            XmlDataDocument doc = new XmlDataDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            doc.XmlResolver = null;
            doc.LoadXml(fileContents);
            // GetElementsByTagName searches the whole document, so this requires exactly one
            // troubleshooter element anywhere in it, not only at the root.
            XmlNodeList elements = doc.GetElementsByTagName("troubleshooter");
            if (elements.Count != 1)
            {
                throw new ApplicationException("troubleshooter tag was not the base tag in " + filePath);
            }
            return elements[0];
        }

        /// <summary>
        /// This constructor chains to the base, so field initializers such as log_ run here before
        /// its body, and the Debug call below has a logger.
        /// </summary>
        private Reader(XmlNode contents)
        {
            ReadName(contents);
            log_.Debug("Reading troubleshooter " + Name + " from file.");

            ReadStartNode(contents);
            ReadNodes(contents);
        }

        private ILog log_ = LogManager.GetLogger(typeof(Reader));
    }
}
