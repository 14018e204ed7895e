/*
 * Keeps one shared count of how often each offer-style scriptlet has been viewed, keyed by name,
 * and turns it into a priority multiplier that shrinks with every view. The view and Modifier
 * overloads for Scriptlet and ViewableScriptlet all funnel into the name-based methods, so
 * counting and lookup use the same key.
 */
using System.Collections.Generic;

using log4net;

namespace meldanix.models.scriptlet
{
   class Prioritizer
   {
      public static Prioritizer Instance
      {
         get
         {
            return instance_;
         }
      }

      private void ScriptletViewed( string name )
      {
         // A name seen for the first time starts from zero, so its first view stores 1.
         uint current = 0;
         if ( viewCount_.ContainsKey( name ) )
         {
            current = viewCount_[ name ];
         }
         viewCount_[ name ] = current + 1;
      }
      public void ScriptletViewed( Scriptlet script )
      {
         // Only Offer and ExpandedOffer scriptlets are counted; any other style keeps a modifier
         // of 1.
         if ( script.Style == DisplayStyle.Offer ||
              script.Style == DisplayStyle.ExpandedOffer  )
         {
            ScriptletViewed( script.Name );
         }
      }
      public void ScriptletViewed( ViewableScriptlet script )
      {
         ScriptletViewed( script.Scriptlet );
      }

      private double Modifier( string name )
      {
         if ( viewCount_.ContainsKey( name ) )
         {
            double numViews = viewCount_[ name ];
            // decayConstant_ raised to the view count: 2 views give 0.75 squared, 0.5625, and 4
            // views give about 0.316.
            double modifier = System.Math.Pow( decayConstant_, numViews );
            return modifier;
         }

         return 1;
      }

      public double Modifier( Scriptlet script )
      {
         return Modifier( script.Name );
      }

      public double Modifier( ViewableScriptlet script )
      {
         return Modifier( script.Scriptlet );
      }

      private Dictionary<string, uint> viewCount_ = new Dictionary<string, uint>();
      private static Prioritizer instance_ = new Prioritizer();
      private static double decayConstant_ = 0.75;
   }
}
