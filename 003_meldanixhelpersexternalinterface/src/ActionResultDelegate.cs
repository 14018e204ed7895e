/*
 * Callback that hands a single result back as an untyped object.
 */
namespace meldanix.helpers.externalinterfaces
{
    public delegate void ActionResultDelegate(object result);
}
