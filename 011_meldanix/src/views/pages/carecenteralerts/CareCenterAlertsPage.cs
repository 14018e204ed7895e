/*
 * Fills an action-item list with alert scriptlets from the HealthActionItem and Information
 * categories, and uses placeholder scriptlets for the cases where nothing is shown or only ignored
 * alerts remain. The constructor subscribes to AlertsCache and asks the loader for the Information
 * category. Each cache change hands DisplayAlerts to the loader, and the first Information load
 * calls DisplayAlerts directly. DisplayAlerts passes a running count and an only-ignored flag by
 * reference through repeated DisplayAlertsByStatus calls, then shows or removes each placeholder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using meldanix.apps;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;

using meldanix.helpers.externalinterfaces;
using meldanix.helpers.externalinterfaces.events;
using meldanix.models.alerts;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.views;
using meldanix.views.custom.controls.carecenter;

namespace meldanix.views.pages.carecenteralerts
{
    public class CareCenterAlertsPage : ActionItemDisplayPage
    {
        #region Members
        /// <summary>
        /// When false, a scriptlet whose failed checks are all ignored is removed from the list
        /// instead of shown.
        /// </summary>
        private bool showAllAlerts;
        private bool informationLoaded;
        /// <summary>
        /// Names handed to actionItemList_, kept free of duplicates by DisplayScriptlet and
        /// RemoveScriptlet.
        /// </summary>
        private List<string> displayedScriptletNames_ = new List<string>();
        #endregion

        #region Construction

        /// <summary>
        /// Uses the expanded action-item style and the template name returned by
        /// DiskUtilityApp.dgsn78().
        /// </summary>
        public CareCenterAlertsPage(bool showAll) :
            this(showAll, DisplayStyle.ExpandedActionItem, DiskUtilityApp.
                 dgsn78())
        {
        }

        public CareCenterAlertsPage(bool showAll, DisplayStyle preferredStyle,
                                    string templateName) :
            base("AlertsPage", preferredStyle, false, templateName)
        {
            showAllAlerts = showAll;
            // Called once before subscribing, so a DisplayAlerts pass is registered even if the
            // cache never changes.
            OnAlertsCountChanged();
            AlertsCache.Instance.OnAlertsChanged += OnAlertsCountChanged;
            MainController.Instance.ScriptletLoader.LoadCategory(
                Category.Information,
                InformationAlertsLoaded);
        }

        #endregion

        #region View

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                // The cache is a singleton, so unsubscribing stops it from keeping a reference to
                // a disposed page.
                AlertsCache.Instance.OnAlertsChanged -= OnAlertsCountChanged;
            }

            base.Dispose(disposing);
        }

        private void DisplayScriptlet(ViewableScriptlet script)
        {
            var name = script.Name;

            // Only the name list is guarded against duplicates; every call still passes the
            // scriptlet to actionItemList_.
            if (!displayedScriptletNames_.Contains(name)) {
                displayedScriptletNames_.Add(name);
            }

            actionItemList_.DisplayScriptlet(script);
        }

        private void DisplayScriptlet(Scriptlet script)
        {
            DisplayScriptlet(ViewableScriptlet.
                CompleteScriptletConversion(script));
        }

        private void RemoveScriptlet(string name)
        {
            if (displayedScriptletNames_.Contains(name)) {
                displayedScriptletNames_.Remove(name);
            }

            // Called even when the name was not tracked, so placeholders can be removed by name.
            actionItemList_.RemoveScriptlet(name);
        }

        #endregion

        #region Event Handlers
        private void InformationAlertsLoaded(List<ViewableScriptlet> all)
        {
            // Only the first load callback triggers DisplayAlerts; later callbacks just keep the
            // flag set.
            var wasLoaded = informationLoaded;
            informationLoaded = true;

            if (!wasLoaded) {
                DisplayAlerts();
            }
        }

        private void DisplayEmptyAlertsScriptlet()
        {
            var alertsLoader = MainController.Instance.ScriptletLoader;
            var emptyAlertsScriptlet = alertsLoader.
                GetLoadedScriptlet(DiskUtilityApp.dgsn81());

            // If the loader has not loaded this placeholder, nothing is shown.
            if (emptyAlertsScriptlet != null) {
                DisplayScriptlet(emptyAlertsScriptlet);
            }
        }

        private void DisplayIgnoredAlertsScriptlet()
        {
            var alertsLoader = MainController.Instance.ScriptletLoader;
            var ignoredAlertsScriptlet = alertsLoader.GetLoadedScriptlet(
                DiskUtilityApp.dgsn83());

            if (ignoredAlertsScriptlet != null) {
                DisplayScriptlet(ignoredAlertsScriptlet);
            }
        }

        private void OnAlertsCountChanged()
        {
            MainController.Instance.ScriptletLoader.
                RegisterAndRunScriptletRunCompleteDelegate(DisplayAlerts);
        }

        /// <summary>
        /// Shows the scriptlets of the given status and counts them. One whose failed checks are
        /// all ignored is left out unless every alert is shown; onlyIgnoredAlerts tells whether
        /// all found so far were such.
        /// </summary>
        private void DisplayAlertsByStatus(List<ViewableScriptlet> scripts, ActionItemStatusCode status,
                                           ref int count, ref bool onlyIgnoredAlerts)
        {
            foreach (ViewableScriptlet script in scripts) {
                if (script.Scriptlet.Status != status) {
                    continue;
                }
                int failed = script.Scriptlet.GetTotalFailedCheckResultCount();
                // The failed > 0 test stops a scriptlet with no failed checks from counting as
                // all-ignored, since 0 == 0 would otherwise match.
                if (!showAllAlerts && failed > 0 && script.Scriptlet.GetIgnoredFailedCheckResultCount() == failed) {
                    // Since count never decreases, this can only set the flag true while nothing
                    // has been displayed. Example: first script has 2 failed checks, both ignored,
                    // so the flag becomes true and the script is removed; a second displayed
                    // script sets count to 1 and clears the flag.
                    onlyIgnoredAlerts = count == 0;
                    RemoveScriptlet(script.Name);
                    continue;
                }
                DisplayScriptlet(script);
                ++count;
                onlyIgnoredAlerts = false;
            }
        }

        private void DisplayAlerts()
        {
            var alertsLoader = MainController.Instance.ScriptletLoader;
            var count = 0;
            var onlyIgnoredAlerts = false;
            var alerts = alertsLoader.GetLoadedCategory(Category.HealthActionItem);

            // Display all required action alerts first
            DisplayAlertsByStatus(alerts, ActionItemStatusCode.ActionRequired,
                                  ref count, ref onlyIgnoredAlerts);

            // Action-required items from both categories are passed in before any
            // action-recommended items.
            var info = alertsLoader.GetLoadedCategory(Category.Information);

            DisplayAlertsByStatus(info, ActionItemStatusCode.ActionRequired,
                                  ref count, ref onlyIgnoredAlerts);

            // Display ignorable alerts
            DisplayAlertsByStatus(alerts,
                                  ActionItemStatusCode.ActionRecommended,
                                  ref count, ref onlyIgnoredAlerts);
            DisplayAlertsByStatus(info,
                                  ActionItemStatusCode.ActionRecommended,
                                  ref count, ref onlyIgnoredAlerts);

            // Every alert that was found was hidden as ignored, so the ignored-alerts placeholder
            // replaces them.
            if (onlyIgnoredAlerts && !showAllAlerts) {
                DisplayIgnoredAlertsScriptlet();
                // Counting the placeholder keeps the empty-alerts placeholder from being shown
                // below.
                ++count;
            }
            else if (onlyIgnoredAlerts && showAllAlerts) {
                DisplayAlertsByStatus(alerts, ActionItemStatusCode.Informative,
                                      ref count, ref onlyIgnoredAlerts);
                DisplayAlertsByStatus(info, ActionItemStatusCode.Informative,
                                      ref count, ref onlyIgnoredAlerts);
            }
            else {
                // Removes an ignored-alerts placeholder left over from an earlier pass.
                RemoveScriptlet(DiskUtilityApp.dgsn83());
            }

            if (count == 0) {
                DisplayEmptyAlertsScriptlet();
            }
            else {
                // Removes an empty-alerts placeholder shown by an earlier pass that found nothing.
                RemoveScriptlet(DiskUtilityApp.dgsn81());
            }
        }
        #endregion
    }
}
