/*
 * Mutable two-value holder whose public fields can be reassigned after construction.
 */
namespace meldanix.helpers.externalinterfaces
{
    public class Pair<FirstT, SecondT>
    {
        public Pair(FirstT f, SecondT s) { first = f; second = s; }
        public FirstT first;
        public SecondT second;
    }
}
