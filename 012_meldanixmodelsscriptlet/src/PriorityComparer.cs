/*
 * Orders scriptlets by Priority from highest to lowest and puts NaN priorities after all numeric
 * ones; the two IComparer structs only adapt Scriptlet and ViewableScriptlet to this shared
 * comparison.
 */
using System.Collections.Generic;

namespace meldanix.models.scriptlet
{
   struct PriorityComparerBase
   {
      public static int Compare( Scriptlet lhs, Scriptlet rhs )
      {
         double lp = lhs.Priority;
         double rp = rhs.Priority;
         if ( !double.IsNaN(lp) && !double.IsNaN(rp) )
         {
            // Returns 1 when lhs is lower, so a sort puts higher priority first: 3 against 5 gives
            // 1, and 5 comes first.
            if ( lp < rp ) { return 1; }
            else if ( lp == rp ) { return 0; }
            return -1;
         }

         // Exactly one side is NaN here, and that side sorts later; two NaN values compare equal.
         if ( !double.IsNaN(rp) ) { return 1; }
         if ( !double.IsNaN(lp) ) { return -1; }
         return 0;
      }
   };

   struct PriorityComparerScriptlet : IComparer<Scriptlet>
   {
      public int Compare( Scriptlet lhs, Scriptlet rhs )
      {
         return PriorityComparerBase.Compare( lhs, rhs );
      }
   };

   struct PriorityComparerViewableScriptlet 
      : IComparer<ViewableScriptlet>
   {
      public int Compare( ViewableScriptlet lhs, ViewableScriptlet rhs )
      {
         return PriorityComparerBase.Compare( lhs.Scriptlet, rhs.Scriptlet );
      }
   };
}
