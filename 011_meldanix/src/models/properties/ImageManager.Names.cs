namespace meldanix.models.properties
{
    internal partial class ImageManager
    {
        // Image names that views pass to GetImage*: each is the image file's base name.
        public const string ERROR = "ERROR";
        public const string INFO = "INFO";
        public const string QUESTION = "QUESTION";
        public const string WARNING = "WARNING";
        public const string ARROW_RIGHT_26x16 = "ARROW_RIGHT_26x16";
        public const string PC_MONITOR_16x16 = "PC_MONITOR_16x16";
        public const string GENERIC_CE2_ICON = "GENERIC_CE2_ICON";
        public const string TORRITIX_DVD_BURNER = "TORRITIX_DVD_BURNER";
        public const string HD_WATERMARK = "HD_WATERMARK";

        /// <summary>
        /// Kinds of image; a member's name is the image's name.
        /// </summary>
        public enum ImageType { SUPPORT_AND_UTILITY }
    }
}
