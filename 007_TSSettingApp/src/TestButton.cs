using System;
using System.Windows.Forms;

namespace TSSettingApp
{
    /// <summary>
    /// A button that reports a double click through DoubleClickEvent, for trying out the
    /// double-tap settings.
    /// </summary>
    public class TestButton : Button
    {
        public event EventHandler DoubleClickEvent;

        public TestButton()
        {
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            DoubleClickEvent?.Invoke(this, e);
        }
    }
}
