/*
 * Maps each scriptlet Category to its folder name under the scriptlets directory. The table is
 * built once, when the class is first used, and troubleshooters sit in a subfolder of solutions.
 */
using System.Collections.Generic;

namespace meldanix.models.scriptlet
{
   class CategoryLocations
   {
      public static string GetLocation( Category cat )
      {
         // The assert only fires in debug builds. In release builds, an unmapped category throws
         // from the dictionary indexer instead.
         System.Diagnostics.Debug.Assert( locations_.ContainsKey( cat ) );
         return locations_[cat];
      }

      static private Dictionary<Category, string> locations_ = GetStoredLocations();

      static Dictionary<Category, string> GetStoredLocations()
      {
         return new Dictionary<Category,string>
         {
            { Category.Offer, "offers" },
            { Category.Message, "messages" },
            { Category.HealthActionItem, "health_action_items" },
            { Category.SecurityActionItem, "security_action_items" },
            { Category.Information, "information" },
            { Category.Solution, "solutions" },
            { Category.Troubleshooter, "solutions\\troubleshooters" },
         };
      }
   }
}
