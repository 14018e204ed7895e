/*
 * Supplies one JavaScript source string for a caller to execute.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface JavaScriptProvider
    {
        string GetJavaScriptToExecute();
    }
}
