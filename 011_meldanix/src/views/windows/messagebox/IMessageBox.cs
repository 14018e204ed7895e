using System.Windows.Forms;

namespace meldanix.views.windows.messagebox
{
    /// <summary>
    /// Created on behalf of <c>MELDANIXMessageBox</c>
    /// Meant to expose properties of MELDANIXMessageBox to
    /// a Simulator Dialog when using <c>ShowDialog()</c>
    /// </summary>
    public interface IMessageBox
    {
        /// <summary>
        /// allows retrieving of returnValue after ShowDialog() has returned
        /// </summary>
        MELDANIXMessageBoxReturn GetReturnValue();

        /// <summary>
        /// allows getting the text entered by the user as a reply to a question message
        /// </summary>
        string GetInputValue();

    }
}
