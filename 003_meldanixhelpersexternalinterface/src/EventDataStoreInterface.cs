/*
 * Retrieves the latest asapi script logs for scheduled, manual or any diagnostic run, and for the
 * latest hardware scan.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface EventDataStoreInterface
    {
        asapi.ScriptLog GetMostRecentScheduledDiagResultLog();

        asapi.ScriptLog GetMostRecentHardwareScan();

        asapi.ScriptLog GetMostRecentManualDiagResultLog();

        asapi.ScriptLog GetMostRecentDiagResultLog();
    }
}
