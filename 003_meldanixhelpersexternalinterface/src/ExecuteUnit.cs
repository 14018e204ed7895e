/*
 * Callback types for work that takes no argument or one untyped object argument.
 */
namespace meldanix.helpers.externalinterfaces
{
    public delegate void ExecuteOperationDelegate();
    public delegate void ExecuteOperationWithArg(object arg);
}
