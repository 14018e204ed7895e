namespace meldanix.views.windows.main
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Interface for the DiskUtilityApp main window
    /// </summary>
    public interface IMainWindow
    {
        #region properties
        /// <summary>
        /// The Layout of the main window
        /// </summary>
        Control Layout { get; set; }

        /// <summary>
        /// The fixed size of the main window, if any
        /// </summary>
        Size? FixedSize { get; set; }

        /// <summary>
        /// These members mirror those of System.Windows.Forms.Form, so a Form subclass satisfies
        /// them with its inherited members.
        /// </summary>
        bool InvokeRequired { get; }
        Cursor Cursor { get; set; }
        IntPtr Handle { get; }
        Point Location { get; set; }
        Size Size { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        string Text { get; set; }
        Image BackgroundImage { get; set; }
        ImageLayout BackgroundImageLayout { get; set; }
        FormWindowState WindowState { get; set; }
        Padding Margin { get; set; }
        Size MinimumSize { get; set; }
        Rectangle Bounds { get; set; }
        #endregion properties

        #region events
        event EventHandler Load;
        #endregion events

        #region methods
        /// <summary>
        /// Gets the main window as a form
        /// </summary>
        Form AsForm();

        /// <summary>
        /// Code on another thread must check InvokeRequired and go through Invoke before touching
        /// the window, as Windows Forms requires.
        /// </summary>
        object Invoke(Delegate method, params object[] args);
        #endregion methods
    }
}
