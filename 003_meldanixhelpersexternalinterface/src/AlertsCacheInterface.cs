/*
 * Defines an alert record and a cache that collects check results and scriptlet statuses and
 * exposes the engine's alerts as IAlert items. Each alert carries a title, a show flag, a viewed
 * flag, a category, its asapi alert and its tips.
 */
using System.Collections.Generic;

namespace meldanix.helpers.externalinterfaces
{
    public enum AlertCategory
    {
        CRITICAL_ALERT,
        SYSTEM_ALERT,
        INFORMATIVE_ALERT
    }

    public interface IAlert
    {
        string Title { get; }
        bool Show { get; }
        /// <summary>
        /// Viewed is the only settable alert member, so it is the one state a consumer can change
        /// on an alert.
        /// </summary>
        bool Viewed { get; set; }
        AlertCategory AlertCategory { get; }
        asapi.Alert Alert { get; }
        List<asapi.Tip> Tips { get; }
    }

    public interface AlertsCacheInterface
    {
        void ClearCheckResults();

        List<IAlert> EngineAlerts { get; }

        void Reset();

        void RegisterScriptletStatus(string keyName, ActionItemStatusCode aisCode, string HealthOrSecurityName);

        void RegisterCheckResult(CheckResultInterface newResult);
    }
}
