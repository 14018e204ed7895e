/*
 * Factory whose single Create method returns a Windows Forms WebBrowser control.
 */
using System.Windows.Forms;

namespace meldanix.helpers.externalinterfaces
{
    public interface DynamicCodeRunnerControlFactoryInterface
    {
        WebBrowser Create();
    }
}
