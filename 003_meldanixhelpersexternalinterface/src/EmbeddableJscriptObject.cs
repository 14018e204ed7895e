/*
 * Object that can be disposed and given an initial state name for a named region.
 */
namespace meldanix.helpers.externalinterfaces {
    public interface EmbeddableJscriptObject {
        void Dispose();
        void SetInitialState(string regionName, string initialStateName);
    }
}
