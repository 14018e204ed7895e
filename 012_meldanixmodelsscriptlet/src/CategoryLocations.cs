/*
 * Maps each scriptlet Category to a relative folder name, with Troubleshooter nested under the
 * solutions folder. GetLocation reads a table that is built once, when the class is first used.
 */
using System.Collections.Generic;

namespace meldanix.models.scriptlet
{
    ////////////////////////////////////////////////////////////////////////////
    internal class CategoryLocations
    {
        static public string GetLocation(Category cat)
        {
            // Indexing the dictionary throws KeyNotFoundException for any Category value that has
            // no entry in the table.
            return locations_[cat];
        }

        static private Dictionary<Category, string> GetStoredLocations()
        {
            return new Dictionary<Category, string>{
                {Category.Offer, "offers"},
                {Category.Message, "messages"},
                {Category.HealthActionItem, "health_action_items" },
                {Category.SecurityActionItem, "security_action_items" },
                {Category.Information, "information"},
                {Category.Solution, "solutions"},
                {Category.Troubleshooter, "solutions\\troubleshooters"}
            };
        }

        static private Dictionary<Category, string> locations_ = GetStoredLocations();
    }
}
