namespace meldanix
{
    /// <summary>
    /// Constants that the views read as ResourceTextIdentifiers.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class ResourceTextIdentifiers
    {
        public const string CommonControls_URLInformation_Text = "CommonControls_URLInformation_Text";
        public const string HardDrive_AdditionalInfo = "HardDrive_AdditionalInfo";
        public const string HardDrive_AddtionalInformation_Original_CareCenterHardDriveInfo = "HardDrive_AddtionalInformation_Original_CareCenterHardDriveInfo";
        public const string HardDrive_DeviceList_InfoLink = "HardDrive_DeviceList_InfoLink";
        public const string HardDrive_DeviceList_TestButton = "HardDrive_DeviceList_TestButton";
        public const string HardDrive_DeviceList_TestDetailsLink = "HardDrive_DeviceList_TestDetailsLink";
        public const string HardDrive_HardDriveLandingPage = "HardDrive_HardDriveLandingPage";
        public const string HardDrive_InstallBurnerDVD_BurnerName = "HardDrive_InstallBurnerDVD_BurnerName";
        public const string HardDrive_InstallBurnerDVD_ContentTable = "HardDrive_InstallBurnerDVD_ContentTable";
        public const string HardDrive_InstallBurnerDVD_CreateDVDLabel = "HardDrive_InstallBurnerDVD_CreateDVDLabel";
        public const string HardDrive_InstallBurnerDVD_DetailsLabel = "HardDrive_InstallBurnerDVD_DetailsLabel";
        public const string HardDrive_InstallBurnerDVD_DriveImage = "HardDrive_InstallBurnerDVD_DriveImage";
        public const string HardDrive_InstallBurnerDVD_IconBox = "HardDrive_InstallBurnerDVD_IconBox";
        public const string HardDrive_InstallBurnerDVD_LabelTable = "HardDrive_InstallBurnerDVD_LabelTable";
        public const string HardDrive_InstallBurnerDVD_TitleLabel = "HardDrive_InstallBurnerDVD_TitleLabel";
    }
}
