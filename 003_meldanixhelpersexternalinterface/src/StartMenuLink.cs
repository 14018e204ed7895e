/*
 * Reports through a single flag whether a start menu link is present.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface StartMenuLink
    {
        bool HasLink { get; }
    }
}
