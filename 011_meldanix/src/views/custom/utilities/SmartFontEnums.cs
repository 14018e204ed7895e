namespace meldanix.views.custom.utilities
{
    using System.Drawing;

    /// <summary>
    /// Possible font sizes
    /// </summary>
    public enum SmartFontSize
    {
        /// <summary>
        /// Header_1 is zero, and values follow declaration order.
        /// </summary>
        Header_1,
        Header_2,
        Header_3,
        Header_4,
        Normal,
        Small_1,
        Small_2
    };

    /// <summary>
    /// Possible font family identifiers
    /// </summary>
    public enum SmartFontFamily
    {
        Normal,
        Title,
        Impact
    };

    /// <summary>
    /// Possible font styles
    /// </summary>
    public enum SmartFontStyle
    {
        /// <summary>
        /// Regular, Bold and Italic take their numbers from FontStyle, so a cast to FontStyle keeps
        /// them.
        /// </summary>
        Regular = FontStyle.Regular,
        Bold = FontStyle.Bold,
        Italic = FontStyle.Italic,
        Strikeout = 4,
        Underline = 8
    };
}
