namespace TSSettingApp
{
    /// <summary>
    /// The view that TSSettingPresenter is handed: MainWindow and CalibrationForm.
    /// </summary>
    public interface ITSSettingView
    {
    }

    /// <summary>
    /// A touch screen's settings, each with a flag telling whether it was read from the device.
    /// </summary>
    public class TouchScreenSettings
    {
        public bool buzzertimevalid;
        public bool buzzertonevalid;
        public bool doubleclickvalid;
        public bool dragthresholdvalid;
        public bool modevalid;
        public bool rightclickdelayvalid;
    }
}
