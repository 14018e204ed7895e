namespace meldanix.models.datasets
{
    using System.Collections.Generic;

    /// <summary>
    /// The disk statistics' category column names, and the file patterns of each file type
    /// (1 document, 2 music, 3 movie, 4 image, 5 temporary, 6 other) that the file list searches.
    /// </summary>
    static class DataSetStatistics
    {
        public const string COLUMN_NAME_MUSIC = "Music";
        public const string COLUMN_NAME_MOVIE = "Movie";
        public const string COLUMN_NAME_DOCUMENT = "Document";
        public const string COLUMN_NAME_TEMPORAL = "Temporal";
        public const string COLUMN_NAME_IMAGE = "Image";
        public const string COLUMN_NAME_THEME = "Theme";
        public const string COLUMN_NAME_SCREENSAVER = "ScreenSaver";
        public const string COLUMN_NAME_CODES = "Codes";
        public const string COLUMN_NAME_OTHER = "Other";

        public class FileTypePattern
        {
            public int type;
            public string userpattern;

            public FileTypePattern(int type, string userpattern)
            {
                this.type = type;
                this.userpattern = userpattern;
            }
        }

        public static List<FileTypePattern> DriveFileTypeList = Patterns(
            1, "*.doc *.docx *.odt *.rtf *.txt *.pdf *.xls *.xlsx *.ods *.ppt *.pptx",
            2, "*.mp3 *.wav *.wma *.ogg *.flac *.aac *.m4a",
            3, "*.avi *.mp4 *.mkv *.wmv *.mov *.mpg *.mpeg",
            4, "*.jpg *.jpeg *.png *.gif *.bmp *.tif *.tiff",
            5, "*.tmp *.temp *.bak *.old",
            6, "*.zip *.rar *.7z *.iso *.cab");

        private static List<FileTypePattern> Patterns(params object[] typesAndPatterns)
        {
            List<FileTypePattern> list = new List<FileTypePattern>();
            for (int i = 0; i < typesAndPatterns.Length; i += 2)
            {
                foreach (string pattern in ((string)typesAndPatterns[i + 1]).Split(' '))
                    list.Add(new FileTypePattern((int)typesAndPatterns[i], pattern));
            }
            return list;
        }
    }
}
