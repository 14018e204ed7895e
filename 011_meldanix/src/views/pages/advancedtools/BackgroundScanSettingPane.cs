using System;
using System.Windows.Forms;

namespace meldanix.views.pages.advancedtools
{
    /// <summary>
    /// The settings page's background scan pane. No setting names what it edits, so it holds no
    /// change: it is never savable, and Save and Reset leave everything as it is.
    /// </summary>
    public class BackgroundScanSettingPane : UserControl, IApplicationSettingPane
    {
        public event EventHandler<SavableUpdateEventArgs> SavableUpdated;

        public bool Savable
        {
            get { return false; }
        }

        public void Save()
        {
        }

        public void Reset()
        {
        }
    }
}
