namespace System.Drawing.PieChart
{
    /// <summary>
    /// Chart's shadow style.
    /// </summary>
    public enum ShadowStyle
    {
        /// <summary>
        /// Do not use shadows.
        /// </summary>
        NoShadow,
        /// <summary>
        /// Use uniform shadow.
        /// </summary>
        UniformShadow,
        /// <summary>
        /// Use gradual shadow.
        /// </summary>
        GradualShadow
    }

    /// <summary>
    /// Pie's edge color.
    /// </summary>
    public enum EdgeColorType
    {
        /// <summary>
        /// No edge - ignore <b>EdgeColor</b> property.
        /// </summary>
        NoEdge,
        /// <summary>
        /// System-defined edge color.
        /// </summary>
        SystemColor,
        /// <summary>
        /// Use color of pie.
        /// </summary>
        SurfaceColor,
        /// <summary>
        /// Darker color than surface.
        /// </summary>
        DarkerThanSurface,
        /// <summary>
        /// Darker-darker color than surface.
        /// </summary>
        DarkerDarkerThanSurface,
        /// <summary>
        /// Lighter color than surface.
        /// </summary>
        LighterThanSurface,
        /// <summary>
        /// Lighter-lighter color than surface.
        /// </summary>
        LighterLighterThanSurface,
        /// <summary>
        /// Contrast color to surface.
        /// </summary>
        Contrast,
        /// <summary>
        /// Enhanced contrast color to surface.
        /// </summary>
        EnhancedContrast,
        /// <summary>
        /// Always -Black- or -White- edge color.
        /// </summary>
        FullContrast
    }
}
