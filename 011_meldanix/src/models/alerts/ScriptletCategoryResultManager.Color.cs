using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.alerts
{
    public partial class ScriptletCategoryResultManager
    {
        /// <summary>
        /// The colour of the worst result: red for a failure, yellow for a warning or an action
        /// to take, green when everything passed or only informs, gray for no results or only
        /// results without a verdict (not tested, ignored, unsupported, indeterminate).
        /// </summary>
        private ScriptletCategoryColor GetColor(Dictionary<string, ScriptletCategoryResult> results)
        {
            ScriptletCategoryColor color = ScriptletCategoryColor.gray;
            foreach (ScriptletCategoryResult result in results.Values)
            {
                switch (result.StatusCode)
                {
                    case ActionItemStatusCode.Failed:
                    case ActionItemStatusCode.CriticalFail:
                        return ScriptletCategoryColor.red;
                    case ActionItemStatusCode.Warning:
                    case ActionItemStatusCode.ActionRequired:
                    case ActionItemStatusCode.ActionRecommended:
                        color = ScriptletCategoryColor.yellow;
                        break;
                    case ActionItemStatusCode.Passed:
                    case ActionItemStatusCode.Informative:
                        if (color == ScriptletCategoryColor.gray)
                        {
                            color = ScriptletCategoryColor.green;
                        }
                        break;
                }
            }
            return color;
        }
    }
}
