namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ResBS.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ResBS
    {
        public const string cUIArgumentMustBeNonNeg = "cUIArgumentMustBeNonNeg";
        public const string cUIDevScanInfoLocalTimeOfLog = "cUIDevScanInfoLocalTimeOfLog";
        public const string cUIDevToComplete = "cUIDevToComplete";
        public const string cUIDevToErrorCode = "cUIDevToErrorCode";
        public const string cUIDeviceScanResultGuidLabel = "cUIDeviceScanResultGuidLabel";
        public const string cUIDeviceScanResultGuidLabelEnd = "cUIDeviceScanResultGuidLabelEnd";
        public const string cUIDeviceScanResultNotAvailLabel = "cUIDeviceScanResultNotAvailLabel";
        public const string cUIOutputTestNameLabel = "cUIOutputTestNameLabel";
        public const string cUISubjectTest = "cUISubjectTest";
    }
}
