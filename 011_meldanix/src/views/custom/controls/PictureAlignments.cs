namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Represents the possible alignments for a picture in a smart label.
    /// </summary>
    public enum PictureAlignments
    {
        /// <summary>
        /// The picture will be positioned to the top left corner of the box.
        /// </summary>
        TOP_LEFT,

        /// <summary>
        /// The picture will be positioned to the top center of the box.
        /// </summary>
        TOP_CENTER,

        /// <summary>
        /// The picture will be positioned to the top right corner of the box.
        /// </summary>
        TOP_RIGHT,

        /// <summary>
        /// The picture will be positioned to the middle left corner of the box.
        /// </summary>
        MIDDLE_LEFT,

        /// <summary>
        /// The picture will be positioned to the middle center of the box.
        /// </summary>
        MIDDLE_CENTER,

        /// <summary>
        /// The picture will be positioned to the middle right corner of the box.
        /// </summary>
        MIDDLE_RIGHT,

        /// <summary>
        /// The picture will be positioned to the bottom left corner of the box.
        /// </summary>
        BOTTOM_LEFT,

        /// <summary>
        /// The picture will be positioned to the bottom center of the box.
        /// </summary>
        BOTTOM_CENTER,

        /// <summary>
        /// The picture will be positioned to the bottom right corner of the box.
        /// </summary>
        BOTTOM_RIGHT
    }
}
