/*
 * Exposes read-only boolean flags for vendor variants, the operating-system version and background
 * monitor mode. It also reports whether internet use, usage tracking and an update tool are
 * available. The implementation decides how each flag is determined.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface CustomizationManagerInterface
    {
        bool IsHP { get; }
        bool IsEvritra { get; }
        bool IsEvritraHDD { get; }
        bool IsSolvorix { get; }
        bool IsHPODM { get; }
        bool IsVeldarexService { get; }
        bool IsOTS { get; }
        bool IsHelpAndSupport { get; }
        bool BackgroundMonitorMode { get; }
        bool IsVista { get; }
        bool CanUseInternet { get; }
        bool CanTrackUsage { get; }
        bool IsTVTUpdateAvailable { get; }
    }
}
