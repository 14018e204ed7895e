/*
 * Reads one troubleshooter node from its XML element. The name and solution attributes are
 * required, and each destination child maps a choice name to a target node name. A missing
 * attribute makes the constructor throw ApplicationException.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace meldanix.models.scriptlet.troubleshooter
{
  internal class Node
  {
    public Node(XmlNode description)
    {
      ReadName(description);
      ReadSolution(description);
      ReadDestinations(description);
    }

    private string name_;
    public string Name { get { return name_; } }
    private void ReadName(XmlNode description)
    {
      if (description.Attributes["name"] != null)
        name_ = description.Attributes["name"].Value;
      else
        throw new ApplicationException("All troubleshooter nodes must have a name.");
    }

    private string solution_;
    public string Solution { get { return solution_; } }
    private void ReadSolution(XmlNode description)
    {
      if (description.Attributes["solution"] != null)
        solution_ = description.Attributes["solution"].Value;
      else
        throw new ApplicationException("All troubleshooter nodes must have a solution.");
    }

    private Dictionary<string, string> destinations_ = new Dictionary<string, string>();
    /// <summary>
    /// Returns the live dictionary, not a copy, so callers can change this node's routes.
    /// </summary>
    public Dictionary<string, string> Destinations { get { return destinations_; } }

    private void ReadDestinations(XmlNode description)
    {
      // Only direct children named exactly destination are read; other elements and text are
      // ignored.
      foreach (XmlNode child in description.ChildNodes)
        if (child.Name == "destination")
        {
          // Both attributes must be present; a repeated destination name, such as two children
          // named "yes", makes Dictionary.Add throw ArgumentException.
          if (child.Attributes["name"] != null && child.Attributes["destination"] != null)
          {
            string name = child.Attributes["name"].Value;
            string destination = child.Attributes["destination"].Value;
            destinations_.Add(name, destination);
          }
          else
            throw new ApplicationException("Destination in troubleshooter node did not have both a name and a destination attribute.");
        }
    }
  }
}
