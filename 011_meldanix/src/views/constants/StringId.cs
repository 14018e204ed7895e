namespace meldanix
{
    /// <summary>
    /// Constants that the views read as StringId.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class StringId
    {
        public const string DISKREVIEWER_DISK_NOTIFICATION_LINK = "DISKREVIEWER_DISK_NOTIFICATION_LINK";
        public const string DISKREVIEWER_DISK_NOTIFICATION_NO_SERIAL = "DISKREVIEWER_DISK_NOTIFICATION_NO_SERIAL";
        public const string DISKREVIEWER_DISK_STATUS_TITLE_NOTIFICATION = "DISKREVIEWER_DISK_STATUS_TITLE_NOTIFICATION";
    }
}
