using System;
using System.ComponentModel;
using System.Security.Permissions;

using System.Collections;
using System.Collections.Generic;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet
{
  // This class deals with issues involving decay of scriptlets, and operates as a singleton
  // taking advice from all sorts of components of the scriptlet framework.
  internal class Prioritizer
  {
    public static Prioritizer Instance
    {
      get
      {
        return instance_;
      }
    }

    private static Prioritizer instance_ = new Prioritizer();
    /// <summary>
    /// Each view multiplies the modifier by 0.75: 0 views gives 1, 1 gives 0.75, 2 gives 0.5625, 4
    /// gives about 0.32.
    /// </summary>
    private static double decayConstant_ = 0.75;

    // If the scriptlet shows up in the view panel, add to its view count
    private void ScriptletViewed(string name)
    {
      uint count = 0;
      if (viewCount_.ContainsKey(name)) count = viewCount_[name];

      viewCount_[name] = count + 1;
    }

    public void ScriptletViewed(Scriptlet script)
    {
      // Only offer styles count as views; other styles never decay.
      if (script.Style == DisplayStyle.Offer || script.Style == DisplayStyle.ExpandedOffer)
        ScriptletViewed(script.Name);
    }

    public void ScriptletViewed(ViewableScriptlet script)
    {
      ScriptletViewed(script.Scriptlet);
    }

    // The method used for the prioritization of the scriptlet data is a curve
    double Modifier(string name)
    {
      if (viewCount_.ContainsKey(name))
      {
        double count = viewCount_[name];
        double value = System.Math.Pow(decayConstant_, count);
        return value;
      }

      return 1;
    }

    public double Modifier(Scriptlet script)
    {
      return Modifier(script.Name);
    }

    public double Modifier(ViewableScriptlet script)
    {
      return Modifier(script.Scriptlet);
    }

    /// <summary>
    /// Counts last for the life of the process and are not synchronized.
    /// </summary>
    private Dictionary<string, uint> viewCount_ = new Dictionary<string, uint>();
  }

  internal struct PriorityComparerBase
  {
    public static int Compare(Scriptlet lhs, Scriptlet rhs)
    {
      double lhsPrio = lhs.Priority;
      double rhsPrio = rhs.Priority;

      // Numbers sort in descending order, so the highest priority comes first. NaN compares false
      // with everything, so it is handled apart: any number sorts before NaN and two NaNs compare
      // equal.
      if (!double.IsNaN(lhsPrio) && !double.IsNaN(rhsPrio))
      {
        // The semantics are that something with a larger double is a higher
        // priority offer and will "win" over other offers.
        if (lhsPrio < rhsPrio) return 1;
        if (lhsPrio == rhsPrio) return 0;
        return -1;
      }
      else if (!double.IsNaN(rhsPrio)) return 1;
      else if (!double.IsNaN(lhsPrio)) return -1;

      return 0;
    }
  }

  // A comparer class for ViewableScriptlets
  internal struct PriorityComparerViewableScriptlet : IComparer<ViewableScriptlet>
  {
    public int Compare(ViewableScriptlet lhs, ViewableScriptlet rhs)
    {
      return PriorityComparerBase.Compare(lhs.Scriptlet, rhs.Scriptlet);
    }
  }

  // A comparer class for Scriptlets
  internal struct PriorityComparerScriptlet : IComparer<Scriptlet>
  {
    public int Compare(Scriptlet lhs, Scriptlet rhs)
    {
      return PriorityComparerBase.Compare(lhs, rhs);
    }
  }

  // Exceptions are thrown whenever something not yet available is accessed
  // during one of the "get" methods of Scriptlet or Description.  This usually
  // means some sort of checkpoint (in one of the checkpoint callback methods)
  // that needs to be taken before the scriptlet will be ready.
  public class PropertyNotYetAvailableException : Exception
  {
    public PropertyNotYetAvailableException()
      : base()
    { }
  }
}
