using System;
using System.Collections.Generic;
using meldanix.models.scriptlet;
using meldanix.helpers.externalinterfaces;
using asapi;

using System.Collections;
using meldanix.models.properties;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers;
using meldanix.models.scriptlet.external;

namespace meldanix.models.alerts
{
    /// <summary>
    /// Single cache of alerts and scan check results. Alerts are rebuilt lazily on first read after
    /// Reset, and check results build up until cleared.
    /// </summary>
    public class AlertsCache : AlertsCacheInterface
    {
        /// <summary>
        /// Orders alerts by AlertCategory value. Only when both are Maintenance alerts does the
        /// viewed flag decide, putting unviewed ones before viewed ones.
        /// </summary>
        private class IAlertComparer : IComparer<IAlert>
        {
            #region IComparer<IAlert> Members

            public int Compare(IAlert x, IAlert y)
            {
                if (x.AlertCategory == AlertCategory.INFORMATIVE_ALERT &&
                        y.AlertCategory == AlertCategory.INFORMATIVE_ALERT)
                {
                    // check viewed flag
                    if (x.Viewed && y.Viewed)
                        return 0;   // same if both were viewed
                    else if (x.Viewed)
                        return 1;   // x sorts after y
                    else if (y.Viewed)
                        return -1;  // y sorts after x
                    else
                        return 0;   // same if neither were viewed
                }
                else
                {
                    // Uses the enum's underlying values, so reordering AlertCategory members
                    // changes the display order.
                    return x.AlertCategory.CompareTo(y.AlertCategory);
                }
            }
            #endregion
        }

        /// <summary>
        /// Chooses which check results count according to their ignored flag.
        /// </summary>
        public enum IgnoredChecksPolicy
        {
            ReturnAllChecks,
            ReturnOnlyIgnoredChecks,
            ReturnOnlyUnignoredChecks
        };

        private static AlertsCache instance = null;
        private List<IAlert> alerts = new List<IAlert>();
        private List<CheckResult> checkResults = new List<CheckResult>();
        public ScriptletCategoryResultManager mgrScriptCategoryResults = new ScriptletCategoryResultManager();
        private bool hasData;

        /*
         * Retrieves number of CheckResults in cache that have a certain
         * minimum warning level.
         */
        public int GetCheckResultCount(
            ActionItemStatusCode minimumWarningLevel,
            IgnoredChecksPolicy policy)
        {
            // Sums IssueCount rather than counting results. For example, two displayed results
            // with 3 and 2 issues give 5. An empty cache gives 0.
            int count = 0;
            foreach (CheckResult result in checkResults)
            {
                if ((IsDisplayed(result, minimumWarningLevel, policy)))
                {
                    count += result.IssueCount;
                }
            }
            return count;
        }

        /*
         * Stores a reported CheckResult for later retrieval.
         */
        public void RegisterCheckResult(CheckResultInterface newResult)
        {
            // The cast throws InvalidCastException for any implementation other than CheckResult.
            // The result is filed under the category of the scriptlet it checks.
            ((CheckResult)newResult).ScriptletLocation = DiscoverScriptletLocation(((CheckResult)newResult).Scriptlet);
            checkResults.Add((CheckResult)newResult);

            // notify listeners
            if (OnAlertsChanged != null)
            {
                OnAlertsChanged();
            }
        }

        /// <summary>The check results registered, in order.</summary>
        public List<CheckResult> CheckResults
        {
            get { return checkResults; }
        }

        /*
         * Removes all cached CheckResults.
         */
        public void ClearCheckResults()
        {
            checkResults.Clear();

            // notify listeners
            if (OnAlertsChanged != null) { OnAlertsChanged(); }
        }

        /// <summary>
        /// The first matching category wins, tested in the order health, information, security,
        /// message. A scriptlet found in none of them throws.
        /// </summary>
        private Category DiscoverScriptletLocation(ViewableScriptlet script)
        {
            if (this.TestCategoryForScriptlet(script, Category.HealthActionItem))
            {
                return Category.HealthActionItem;
            }
            else if (this.TestCategoryForScriptlet(script, Category.Information))
            {
                return Category.Information;
            }
            else if (this.TestCategoryForScriptlet(script, Category.SecurityActionItem))
            {
                return Category.SecurityActionItem;
            }
            else if (this.TestCategoryForScriptlet(script, Category.Message))
            {
                return Category.Message;
            }
            throw new ApplicationException(Strings.ScriptletCategoryNotFound);
        }

        /*
         * Determines whether a CheckResult should be displayed based
         * on the user's preferences for when CheckResults are displayed
         * (as specified in the "policy" parameter) and on the "minimumWarningLevel"
         * parameter- used to separate warnings from errors.
         */
        public bool IsDisplayed(
            CheckResult result,
            ActionItemStatusCode minimumWarningLevel,
            IgnoredChecksPolicy policy)
        {
            // if the policy parameter specifies that we are only to return
            // unignored checks, and this check is ignored, return false
            if (policy == IgnoredChecksPolicy.ReturnOnlyUnignoredChecks)
            {
                if (result.IsIgnored) { return false; }
            }

            // if the policy parameter specifies that we are only to return ignored
            // checks, and this check is NOT ignored, return false.
            if (policy == IgnoredChecksPolicy.ReturnOnlyIgnoredChecks)
            {
                if (!result.IsIgnored) { return false; }
            }

            // at this point either the policy parameter is set to return all checks,
            // or the status of the result matches what is being searched for.  Next
            // test if this result's current status is at least that which is
            // being asked for.
            return (minimumWarningLevel <= result.StatusCode);
        }

        private bool TestCategoryForScriptlet(ViewableScriptlet script, Category cat)
        {
            // The scriptlet is in the category when the loader holds one of that name there.
            return meldanix.models.scriptlet.loader.ScriptletLoader.Instance.GetLoadedCategory(cat).Exists(loaded => loaded.Scriptlet.Name == script.Scriptlet.Name);
        }


        private void AddAlertToListIfMustShow(IAlert alert)
        {
            if (alert.Show && ! this.alerts.Contains(alert))
            {
                //    save the alert here, unduplicated
                alerts.Add(alert);
            }
        }

        public List<IAlert> Alerts
        {
            get
            {
                // Rebuilds on first access and after Reset. Otherwise the list from the last
                // Refresh is returned as is.
                if (! hasData)
                {
                    this.Refresh();
                }

                return this.alerts;
            }
        }

        /// <summary>
        /// The alerts that wrap an engine alert (EngineAlert), in the order of Alerts.
        /// </summary>
        public List<IAlert> EngineAlerts
        {
            get { return this.Alerts.FindAll(alert => alert is EngineAlert); }
        }

	    public void Refresh()
        {
            // A new list replaces the old one instead of clearing it, so a list handed out earlier
            // keeps its contents.
            this.alerts = new List<IAlert>();

            // Get the BOOT DISK alert to show first.
            AddAlertToListIfMustShow(new BootableCDAlert());

            // First pass: each non-null engine alert is wrapped with all of its tips.
            for (uint i = 0; i < asapi.asapicsharp.alertCount(); i++)
            {
                // source this alert in from the engine
                asapi.Alert alert = asapi.asapicsharp.alertByIndex(i);
                List<Tip> tips = new List<Tip>();

                if (alert != null)
                {
                    for (uint j = 0; j < alert.tipCount(); j++)
                    {
                        Tip tip = alert.tip(j);
                        tips.Add(tip);

                        if (tip.type().operatorEquals(TipType.DEV_PROP_PAGE_LAUNCHER_TIP()))
                        {
                            continue;
                        }
                    }

                    // create the EngineAlert wrapper and save it for later
                    AddAlertToListIfMustShow(new EngineAlert(alert, tips));
                }
            }

            // Second pass over the same engine alerts. Each app-launcher tip adds an
            // InstalledAppAlert built from the whole engine alert.
            for (uint i = 0; i < asapi.asapicsharp.alertCount(); i++)
            {
                // source this alert in from the engine
                asapi.Alert alert = asapi.asapicsharp.alertByIndex(i);
                List<Tip> tips = new List<Tip>();

                if (alert != null)
                {
                    for (uint j = 0; j < alert.tipCount(); j++)
                    {
                        Tip tip = alert.tip(j);
                        tips.Add(tip);

                        if (tip.type().operatorEquals(TipType.APP_LAUNCHER_TIP()))
                        {
                            AddAlertToListIfMustShow(new InstalledAppAlert(alert));
                            continue;
                        }
                    }
                }
            }
            
            IAlert bootableCDAlert = new BootableCDAlert();
            AddAlertToListIfMustShow(bootableCDAlert);

            // List.Sort is not stable, so alerts the comparer treats as equal may swap places
            // between refreshes.
            alerts.Sort(new IAlertComparer());

            // Set only after the list is built and sorted.
            hasData = true;
        }

        public void Reset()
        {
            // Only marks the data stale. The rebuild happens on the next read of Alerts.
            hasData = false;
        }
	
	    public delegate void AlertsChangedHandler();
	    /// <summary>
	    /// Raised after check results are added or cleared. Refresh does not raise it.
	    /// </summary>
	    internal AlertsChangedHandler OnAlertsChanged;

        public static AlertsCache Instance
        {
            get
            {
                if(instance==null)
                {
                    // Created on first access and registered once with AlertsCacheStorage.
                    instance = new AlertsCache();
                    AlertsCacheStorage.Set(instance);
                }
                return AlertsCache.instance;
            }
        }
	    /// <summary>
	    /// Private so that Instance is the only way to get the cache.
	    /// </summary>
	    private 
		    AlertsCache()
	    {
	    }
	
        public 
		    void RegisterScriptletStatus(string keyName, ActionItemStatusCode aisCode, string HealthOrSecurityName)
	    {
            mgrScriptCategoryResults.AddOrUpdate(keyName, aisCode, HealthOrSecurityName);
	    }

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit.
        /// </summary>
        static AlertsCache()
        {
        }

    }
}
