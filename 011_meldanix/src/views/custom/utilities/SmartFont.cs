namespace meldanix.views.custom.utilities
{
    using System;
    using System.Drawing;
    using meldanix.models.properties;

    /// <summary>
    /// A font named by size, style and family identifiers; the point sizes and family names come
    /// from the FONT_TEXT_* application settings (the family by the product language where one is
    /// set for it).
    /// </summary>
    public class SmartFont
    {
        private readonly SmartFontSize size;
        private readonly SmartFontStyle style;
        private readonly SmartFontFamily family;

        public SmartFont() : this(SmartFontSize.Normal, SmartFontStyle.Regular, SmartFontFamily.Normal) { }
        public SmartFont(SmartFontSize size) : this(size, SmartFontStyle.Regular, SmartFontFamily.Normal) { }
        public SmartFont(SmartFontStyle style) : this(SmartFontSize.Normal, style, SmartFontFamily.Normal) { }
        public SmartFont(SmartFontSize size, SmartFontStyle style) : this(size, style, SmartFontFamily.Normal) { }
        public SmartFont(SmartFontSize size, SmartFontFamily family) : this(size, SmartFontStyle.Regular, family) { }

        public SmartFont(SmartFontSize size, SmartFontStyle style, SmartFontFamily family)
        {
            this.size = size;
            this.style = style;
            this.family = family;
        }

        /// <summary>The font of the default size, style and family.</summary>
        public static Font DefaultFont
        {
            get { return new SmartFont().Font; }
        }

        public Font Font
        {
            get { return new Font(FamilyName(family), PointSize(size), (FontStyle)style); }
        }

        /// <summary>A copy of this font at another size.</summary>
        public SmartFont SetSmartFontSize(SmartFontSize newSize)
        {
            return new SmartFont(newSize, style, family);
        }

        /// <summary>A copy of this font with another style.</summary>
        public SmartFont SetSmartFontStyle(SmartFontStyle newStyle)
        {
            return new SmartFont(size, newStyle, family);
        }

        private static float PointSize(SmartFontSize size)
        {
            switch (size)
            {
                case SmartFontSize.Header_1: return AppSetting.FONT_TEXT_SIZE_HEADER_1.FloatValue;
                case SmartFontSize.Header_2: return AppSetting.FONT_TEXT_SIZE_HEADER_2.FloatValue;
                case SmartFontSize.Header_3: return AppSetting.FONT_TEXT_SIZE_HEADER_3.FloatValue;
                case SmartFontSize.Header_4: return AppSetting.FONT_TEXT_SIZE_HEADER_4.FloatValue;
                case SmartFontSize.Small_1: return AppSetting.FONT_TEXT_SIZE_SMALL_1.FloatValue;
                case SmartFontSize.Small_2: return AppSetting.FONT_TEXT_SIZE_SMALL_2.FloatValue;
                default: return AppSetting.FONT_TEXT_SIZE_NORMAL.FloatValue;
            }
        }

        private static string FamilyName(SmartFontFamily family)
        {
            // Chinese, Japanese and Korean text takes the family set for its language.
            switch (Localization.GetLanguage().ToLowerInvariant().Replace('-', '_'))
            {
                case "zh_cn": return AppSetting.FONT_TEXT_FAMILY_ZH_CN.StringValue;
                case "zh_tw": return AppSetting.FONT_TEXT_FAMILY_ZH_TW.StringValue;
                case "ja": return AppSetting.FONT_TEXT_FAMILY_JA.StringValue;
                case "ko": return AppSetting.FONT_TEXT_FAMILY_KO.StringValue;
            }
            switch (family)
            {
                case SmartFontFamily.Title: return AppSetting.FONT_TEXT_FAMILY_TITLE.StringValue;
                case SmartFontFamily.Impact: return AppSetting.FONT_TEXT_FAMILY_IMPACT.StringValue;
                default: return AppSetting.FONT_TEXT_FAMILY_NORMAL.StringValue;
            }
        }
    }
}
