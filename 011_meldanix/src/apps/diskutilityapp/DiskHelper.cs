/*
 * Builds the fixed lookup tables for a disk-space view once, in the static constructor, mostly
 * from pipe-separated app settings and localized strings: extensions per category, the category
 * list, translucent category colors, category-to-localization-key pairs, external tool actions and
 * a treemap palette. getExtensionCategory maps a file extension to its category, and getCategory
 * maps a localized label back to its category. getColor gives each top-level directory a palette
 * color the first time it sees it, then darkens or lightens that color by nesting level.
 * colorIndex and baseColors hold that assignment state and grow with every new directory seen.
 */
namespace meldanix.apps.diskutilityapp 
{ 
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using meldanix.controllers.actions.utility;
    using meldanix.models.externaltools;
    using meldanix.models.properties;

    static class DiskHelper 
    {
        /// <summary>
        /// Alpha of 122 out of 255 applied to every category color, so pie slices come out partly
        /// transparent while keeping each setting's RGB.
        /// </summary>
        private  static int alpha = 122;

        public static string ProgramFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        /// <summary>
        /// Category name to its extension list, filled by fillExtensionCategories and searched by
        /// getExtensionCategory.
        /// </summary>
        private static Dictionary<string, List<string>> extensionCategories;
        public static Dictionary<string, List<string>> ExtensionCategories { get {return DiskHelper.extensionCategories;} }
        
        private static string[] categories;
        static public string[] Categories { get {return DiskHelper.categories;} }
        
        private static string[] categoriesExtra;
        static public string[] CategoriesExtra { get {return DiskHelper.categoriesExtra;} }

        private static Dictionary<string, Color> categoryColors;
        static public Dictionary<string, Color> CategoryColors { get { return DiskHelper.categoryColors; } }


        /// <summary>
        /// Category name to localization key; getCategory searches it in reverse, so only
        /// categories listed here can be recovered from a label.
        /// </summary>
        private static Dictionary<string, string> localkeys;
        static public Dictionary<string, string> Localkeys { get { return DiskHelper.localkeys; } }

        /// <summary>
        /// Keyed by localized tool labels, so getAction expects the exact label text as its
        /// selection.
        /// </summary>
        private static Dictionary<string, RunExternalToolAction> toolslist;
        static public Dictionary<string, RunExternalToolAction> Toolslist { get{ return DiskHelper.toolslist; } }

        /// <summary>
        /// Static field initializers, including baseColors and colors, run before this body. Every
        /// table is built here before any property or method can be used. No fill step reads
        /// another's table, so their order does not matter, but fillColors must have run before
        /// getColor indexes the palette.
        /// </summary>
        static DiskHelper() 
        {
            
            DiskHelper.fillExtensionCategories();
            fillCategories();
            fillCategoriesExtra();
            fillCategoryColors();
            DiskHelper.fillLocalizedCategory();
            DiskHelper.fillToolsList();
            DiskHelper.fillColors();
        }
        /// <summary>
        /// Each category's list comes from its setting split on '|'. Unscanned and free space get
        /// no entry here, so they can never be returned for an extension.
        /// </summary>
        private static void fillExtensionCategories()
        {
            DiskHelper.extensionCategories = new Dictionary<String,List<String>>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_PICTURES] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_PICTURES].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_PICTURES_EXT.StringValue));
           
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_MUSIC] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_MUSIC].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_MUSIC_EXT.StringValue));

            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_VIDEO] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_VIDEO].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_VIDEO_EXT.StringValue));
           
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_DOCS] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_DOCS].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_DOCS_EXT.StringValue));

            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_PROG] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_PROG].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_PROG_EXT.StringValue));

            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_WEB] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_WEB].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_WEB_EXT.StringValue));

            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_CDIMAGES] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_CDIMAGES].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_CDIMAGES_EXT.StringValue));

            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_COMPRESS] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_COMPRESS].AddRange(DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_COMP_EXT.StringValue));

            // The Other category is given an empty list, so getExtensionCategory never returns it;
            // unmatched extensions come back as "" for the caller to handle.
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_OTHER] = new List<string>();
            DiskHelper.extensionCategories[        Local.DRIVESPACE_CAT_OTHER].AddRange(new string[]{});

        }
        private static void fillCategories()
        {
            // Order follows the setting string, e.g. "A|B|C" gives ["A","B","C"].
            DiskHelper.categories = DiskHelper.getList(AppSetting.DRIVESPACE_PIECAT_LIST.StringValue);
        }
        private static void fillCategoriesExtra()
        {
            DiskHelper.categoriesExtra = new string[] {Local.SPACE_FREE};
        }
        private static void fillCategoryColors()
        {
            DiskHelper.categoryColors = new Dictionary<String,Color>();
            // FromArgb(int, Color) keeps the setting's red, green and blue and replaces only its
            // alpha.
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_PICTURES] = Color.FromArgb(alpha,    AppSetting.DRIVESPACE_PIECAT_PICTURES_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_MUSIC] = Color.FromArgb(alpha,      AppSetting.DRIVESPACE_PIECAT_MUSIC_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_VIDEO] = Color.FromArgb(alpha,      AppSetting.DRIVESPACE_PIECAT_VIDEO_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_DOCS] = Color.FromArgb(alpha,       AppSetting.DRIVESPACE_PIECAT_DOCS_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_PROG] = Color.FromArgb(alpha,       AppSetting.DRIVESPACE_PIECAT_PROG_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_WEB] = Color.FromArgb(alpha,        AppSetting.DRIVESPACE_PIECAT_WEB_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_CDIMAGES] = Color.FromArgb(alpha,   AppSetting.DRIVESPACE_PIECAT_CDIMAGES_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_COMPRESS] = Color.FromArgb(alpha,   AppSetting.DRIVESPACE_PIECAT_COMP_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_OTHER] = Color.FromArgb(alpha,      AppSetting.DRIVESPACE_PIECAT_OTHER_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_UNSCANNED] = Color.FromArgb(alpha,  AppSetting.DRIVESPACE_PIECAT_UNSCANNED_COLOR.ColorValue);
            DiskHelper.categoryColors[        Local.DRIVESPACE_CAT_FREESPACE] = Color.FromArgb(alpha,  AppSetting.DRIVESPACE_PIECAT_FREESPACE_COLOR.ColorValue);
        }

        private static void fillLocalizedCategory()
        {
            // Holds eleven entries: nine category names plus unscanned and Local.SPACE_FREE. Free
            // space appears under SPACE_FREE, not under DRIVESPACE_CAT_FREESPACE.
            DiskHelper.localkeys = new Dictionary<String,String>();
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_PICTURES]                   = Local.DRIVESPACE_CAT_PICTURES_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_MUSIC]                      = Local.DRIVESPACE_CAT_MUSIC_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_VIDEO]                      = Local.DRIVESPACE_CAT_VIDEO_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_DOCS]                       = Local.DRIVESPACE_CAT_DOCS_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_PROG]                       = Local.DRIVESPACE_CAT_PROG_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_WEB]                        = Local.DRIVESPACE_CAT_WEB_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_CDIMAGES]                   = Local.DRIVESPACE_CAT_CDIMAGES_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_COMPRESS]                   = Local.DRIVESPACE_CAT_COMPRESS_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_OTHER]                      = Local.DRIVESPACE_CAT_OTHER_KEY;
            DiskHelper.localkeys[        Local.DRIVESPACE_CAT_UNSCANNED]                  = Local.DRIVESPACE_CAT_UNSCANNED_KEY;
            DiskHelper.localkeys[        Local.SPACE_FREE]                                = Local.SPACE_FREE_KEY;
           
        }

        private static void fillToolsList()
        {
            // Dictionary.Add throws if two labels are equal, unlike the indexer assignments used
            // by the other fill methods.
            DiskHelper.toolslist = new Dictionary<string, RunExternalToolAction>();
            DiskHelper.toolslist.Add(Local.EXTERNAL_TOOL_OPPTIMIZE, ExternalToolsUtility.DiskDefragmentationGui);
            DiskHelper.toolslist.Add(Local.EXTERNAL_TOOL_CLEANUP, ExternalToolsUtility.DISK_CLEANUP);
            DiskHelper.toolslist.Add(Local.EXTERNAL_TOOL_SAVE_DATA, ExternalToolsUtility.BACKUP_WIZARD);
            DiskHelper.toolslist.Add(Local.EXTERNAL_TOOL_EMPTY_RECYLCLE_BIN, ExternalToolsUtility.RECYLCLE_BIN);
        }

        /// <summary>
        /// Treemap palette parsed from hex strings; getColor cycles through it.
        /// </summary>
        private static Color[] colors;

        private static void fillColors()
        {
            String[] clrs = DiskHelper.getList(AppSetting.DRIVESPACE_TREEMAP_COLORS.StringValue);
            DiskHelper.colors = new Color[clrs.Length];
            for (int i = 0; i < clrs.Length; i++)
            {
                // The hex value is read as a 32-bit ARGB, but getColor rebuilds every color from
                // R, G and B alone, so the palette's alpha never reaches the output.
                DiskHelper.colors[i] = Color.FromArgb(Convert.ToInt32(clrs[i], 16));
            }
        }
        /// <summary>
        /// Next palette slot to hand out; the modulo in getColor wraps it, so palette colors repeat
        /// once there are more top-level directories than entries.
        /// </summary>
        private static int colorIndex;
        /// <summary>
        /// Top-level directory to its unshaded base color; entries are only ever added, so each
        /// directory keeps one color for the life of the process.
        /// </summary>
        private static Dictionary<String, Color> baseColors = new Dictionary<string, Color>();

        /// <summary>
        /// Scans every pair without stopping, so if two keys localize to the same text, the last
        /// one enumerated wins. With no match the result is the unscanned category.
        /// </summary>
        public static String getCategory(String localstring)
        {
            String category = Local.DRIVESPACE_CAT_UNSCANNED;
            foreach (KeyValuePair<String,String> pair in DiskHelper.localkeys)
            {
                if (Local.Instance.loc(pair.Value) == localstring)
                    category = pair.Key;
            }
            return category;
        }

        /// <summary>
        /// The category whose extension list holds ext (".JPG" or "jpg", in any case), or "" when
        /// none does.
        /// </summary>
        public static String getExtensionCategory(String ext)
        {
            // Leading dots are trimmed on both sides, so ".jpg", "jpg" and "..JPG" all compare
            // equal. If an extension sits in two categories, the first category met while
            // enumerating the dictionary is returned.
            String bare = ext.TrimStart('.');
            foreach (KeyValuePair<String, List<String>> pair in DiskHelper.extensionCategories)
            {
                foreach (String e in pair.Value)
                {
                    if (String.Equals(e.TrimStart('.'), bare, StringComparison.OrdinalIgnoreCase))
                        return pair.Key;
                }
            }
            return "";
        }

        public static Color getColor(int level, String topleveldirectory)
        {
            //if the top level filename has a color in the baseColors return that
            Color c = Color.White;
            // Each nesting level doubles the exponent, so the divisor below is 4 to the power of
            // level.
            int factor = 2 * level;
            if (baseColors.ContainsKey(topleveldirectory))
                c = baseColors[topleveldirectory];
            else
            {
                //else find the next unused color in the color array, increment
                //its index and add that color with the filename in the map
                //so we can reference existing entries in the future.
                c = DiskHelper.colors[DiskHelper.colorIndex++ % DiskHelper.colors.Length];
                // Stored before shading, so later calls at other levels start from the same base
                // color.
                baseColors[topleveldirectory] = c;
            }
            // Level 0 gives divisor 1, so every channel divides evenly and the color comes back
            // unchanged but opaque. Level 1 gives 4: (128,64,32) divides evenly and becomes
            // (32,16,8), a darker shade.
            int divisor = (int)Math.Pow(2, factor); //math.pow(2, 2 * level)
            // The darkening branch applies only when all three channels divide evenly; otherwise
            // the color is lightened instead.
            if (c.R % divisor == 0 && c.G % divisor == 0 && c.B % divisor == 0)
                c = Color.FromArgb(c.R / divisor, c.G / divisor, c.B / divisor);
            else
            {
                // At level 1, addit is 32, so (130,64,32), whose red channel 130 is not a multiple
                // of 4, becomes (162,96,64). Each channel is capped at 255.
                int addit = 16 +  (16*level);
                c = Color.FromArgb(Math.Min(255, c.R + addit), Math.Min(255, c.G + addit), Math.Min(255, c.B + addit));
            }
            return c;
        }

        public static String niceBytes(long bytes)
        {
           // In the format "#,##0,,.00", the two commas right before the decimal point each divide
           // by 1000, so the MB figure is decimal millions. For example, 1500000 gives "<nice>
           // (1.50 MB) [1500000 B]".
           return FSHelper.toNiceByteString((UInt64)bytes) +" ("+ string.Format("{0:#,##0,,.00}", bytes)+ " MB) ["+bytes+" B]";
        }

        public static RunExternalToolAction getAction(String selection)
        {
            RunExternalToolAction result = null;
            // The null and empty checks run before ContainsKey, which would throw on a null key.
            // An unknown label also yields null.
            if (selection != null && selection.Length > 0 && toolslist.ContainsKey(selection))
                result = toolslist[selection];
            return result;
        }

        private static String[] getList(String setting)
        {
            // Empty segments are kept, so "a||b" yields three entries, the middle one "".
            return setting.Split('|');
        }

    }
}
