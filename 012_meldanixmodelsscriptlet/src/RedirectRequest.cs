using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet
{
  // A redirect request carries information about a scriptlet redirection.  It carries
  // within it a destination (declaring which scriptlet to load if the redirections are
  // satisfied) as well as a series of values that must all be true in order for this
  // scriptlet to be followed.
  //
  // Returning "true" means "we should follow this redirection".
  internal class RedirectRequest
  {
    private string destination_;
    private bool destinationIsTroubleshooter_ = false;
    private List<string> results_ = new List<string>();
    /// <summary>
    /// "troubleshooter:net" gives destination "net" with the flag set; the prefix is
    /// case-sensitive.
    /// </summary>
    private static Regex troubleshooterRegex_ = new Regex(@"^troubleshooter\:(.*)$");

    public RedirectRequest(XmlNode node)
    {
      this.ReadDestination(node);
      if (node.Attributes["require_pass"] != null) this.AddRequirements(true, node.Attributes["require_pass"].Value);
      if (node.Attributes["require_fail"] != null) this.AddRequirements(false, node.Attributes["require_fail"].Value);
    }

    private void ReadDestination(XmlNode node)
    {
      if (node.Attributes["destination"] != null)
      {
        string dest = node.Attributes["destination"].Value;
        Match match = troubleshooterRegex_.Match(dest);
        // Match never returns null; Groups[0].Success is the overall match result.
        if (match != null && match.Groups[0].Success)
        {
          destination_ = match.Groups[1].Value;
          destinationIsTroubleshooter_ = true;
        }
        else
        {
          this.destination_ = dest;
          destinationIsTroubleshooter_ = false;
        }
      }
      else throw new ApplicationException("Redirect request did not specify the destination.");
    }


    public bool DestinationIsTroubleshooter 
    { 
      get
      {
        return destinationIsTroubleshooter_;
      }
    }

    public delegate CheckResultStatus CheckResultDelegate(string checkName);

    public bool ShouldExecute(CheckResultDelegate func)
    {
      // All of the results have to be successful for this to execute.
      foreach (string value in this.results_)
      {
        CheckResultStatus expectedStatus = CheckResultStatus.Passed;
        string localValue = value;
        // A leading "!" marks a check that must have failed; any status other than the expected
        // one blocks the redirect.
        if (localValue.StartsWith("!"))
        {
          localValue = value.Substring(1);
          expectedStatus = CheckResultStatus.Failed;
        }

        CheckResultStatus status = func(localValue);
        // The first mismatch stops the loop, so later checks are not queried. With no requirements
        // the redirect always applies.
        if (status != expectedStatus) return false;
      }

      return true;
    }

    public string Destination
    {
      get
      {
        return this.destination_;
      }
    }

    private void AddRequirements(bool wasSuccess, string valueString)
    {
      // '|', ',' and '&' all mean "and". Example: require_pass="dns|ping" with
      // require_fail="proxy" gives dns, ping, !proxy. Tokens are not trimmed.
      string[] toks = valueString.Split(new char[] { '|', ',', '&' });
      foreach (string tok in toks)
      {
        string checkname = wasSuccess ? "" : "!";
        checkname += tok;
        this.results_.Add(checkname);
      }
    }
  }
}
