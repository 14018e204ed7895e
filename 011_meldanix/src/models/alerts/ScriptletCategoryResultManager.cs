/*
 * Keeps the latest status code reported for each named item in two dictionaries, one for health
 * and one for security, and turns them into colours for listeners. AddOrUpdate picks the
 * dictionary by comparing the category name with two strings. It then stores or overwrites the
 * item's status and raises that category's event, followed by the combined event. KickStart pushes
 * the current colours only to listeners already attached when it is called.
 */
using System;
using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.alerts
{
    public partial class ScriptletCategoryResultManager
    {
        #region Enums & Delegates
        /// <summary>
        /// Flags values, so All equals Health | Security (1 | 2 = 3).
        /// </summary>
        [Flags]
        public enum ScripletCategoryType { None = 0, Health = 1, Security = 2, All = 3 };
        /// <summary>
        /// noinfo: no result reported yet (healthcolor only).
        /// </summary>
        public enum ScriptletCategoryColor { red, yellow, green, gray, noinfo }
        /// <summary>
        /// Signature shared by all three events: a handler receives one colour, not the items
        /// behind it.
        /// </summary>
        public delegate void OnScripletChange(ScriptletCategoryColor color);
        #endregion Enums & Delegates

        private const string Health = "HealthActionItem";
        private const string Security = "SecurityActionItem";

        #region Events
        public event OnScripletChange UpdateHealth;
        public event OnScripletChange UpdateSecurity;
        public event OnScripletChange UpdateAll;
        #endregion Events 

        /// <summary>
        /// Raises the events even when nothing has been added, so listeners get the starting
        /// colours. The null checks skip any event without a subscriber.
        /// </summary>
        public void KickStart()
        {
            if (UpdateHealth != null)
            {
                UpdateHealth(GetColor(dictHealth));
            }
            if (UpdateSecurity != null)
            {
                UpdateSecurity(GetColor(dictSecurity));
            }
            CalculateUpdateAll();
        }

        /// <summary>
        /// A key seen before keeps its entry and only its status changes, so each key counts once
        /// toward the colour. A category name that matches neither string changes nothing and
        /// raises no event.
        /// </summary>
        public void AddOrUpdate(string keyName, ActionItemStatusCode aisCode, string ScriptletCategoryName)
        {
            if (ScriptletCategoryName == meldanix.apps.diskutilityapp.bs.asi())   //Health Action Item
            {
                if (dictHealth.ContainsKey(keyName))
                {
                    dictHealth[keyName].StatusCode = aisCode;
                }
                else
                {
                    dictHealth.Add(keyName, new ScriptletCategoryResult(keyName, aisCode));
                }
                if (UpdateHealth != null)
                {
                    UpdateHealth(GetColor(dictHealth));
                }
                // Runs after the category event, so the combined colour includes the entry just
                // stored.
                CalculateUpdateAll();
            }
            if (ScriptletCategoryName == meldanix.apps.diskutilityapp.bs.asj())   //Security Action Item
            {
                if (dictSecurity.ContainsKey(keyName))
                {
                    dictSecurity[keyName].StatusCode = aisCode;
                }
                else
                {
                    dictSecurity.Add(keyName, new ScriptletCategoryResult(keyName, aisCode));
                }
                if (UpdateSecurity != null)
                {
                    UpdateSecurity(GetColor(dictSecurity));
                }
                CalculateUpdateAll();
            }
        }

        /// <summary>
        /// Combines both category colours by precedence: red, then yellow, then green, then gray.
        /// For example, health yellow with security green gives yellow. If neither side is red,
        /// yellow or green, the result is gray. Does nothing when UpdateAll has no subscriber.
        /// </summary>
        private void CalculateUpdateAll()
        {
            if (UpdateAll != null)
            {
                //get color of health & security tabs
                ScriptletCategoryColor healthEvent = GetColor(dictHealth);
                ScriptletCategoryColor securityEvent = GetColor(dictSecurity);
                ScriptletCategoryColor overAll;

                if (healthEvent == ScriptletCategoryColor.red || securityEvent == ScriptletCategoryColor.red)
                    overAll = ScriptletCategoryColor.red;
                else if (healthEvent == ScriptletCategoryColor.yellow || securityEvent == ScriptletCategoryColor.yellow)
                    overAll = ScriptletCategoryColor.yellow;
                else if (healthEvent == ScriptletCategoryColor.green || securityEvent == ScriptletCategoryColor.green)
                    overAll = ScriptletCategoryColor.green;
                else
                    overAll = ScriptletCategoryColor.gray;

                UpdateAll(overAll);
            }

        }

        /// <summary>
        /// The colour of the health results, noinfo while none is reported.
        /// </summary>
        public ScriptletCategoryColor healthcolor
        {
            // Unlike the health event, this getter reports noinfo while the health dictionary is
            // empty instead of asking GetColor.
            get { return dictHealth.Count == 0 ? ScriptletCategoryColor.noinfo : GetColor(dictHealth); }
        }

        /// <summary>
        /// Keyed by the keyName passed to AddOrUpdate; no entry is removed here.
        /// </summary>
        Dictionary<string, ScriptletCategoryResult> dictHealth = new Dictionary<string, ScriptletCategoryResult>();
        Dictionary<string, ScriptletCategoryResult> dictSecurity = new Dictionary<string, ScriptletCategoryResult>();
    }

    #region Support Classes
    /// <summary>
    /// One item's entry: the key is fixed at construction, while StatusCode is settable so
    /// AddOrUpdate can overwrite it in place.
    /// </summary>
    class ScriptletCategoryResult
    {
        #region Constructors
        public ScriptletCategoryResult(string keyName, ActionItemStatusCode code)
        {
            key = keyName;
            aisCode = code;
        }
        #endregion Constructors

        #region Properties
        public string Key
        {
            get { return key; }
        }

        public ActionItemStatusCode StatusCode
        {
            get
            {
                return aisCode;
            }
            set
            {
                aisCode = value;
            }
        }
        #endregion Properties

        #region Data
        #region Local Variables
        private string key;
        private ActionItemStatusCode aisCode;
        #endregion Local Variables

        #endregion Data
    }
    #endregion Support Classes
}
