namespace meldanix.views.custom.utilities.DialogStyle
{
    /// <summary>
    /// Represents something that supports Dialog Style
    /// </summary>
    public interface IDialogStyleSupported
    {
        /// <summary>
        /// Gets or sets if the control should be rendered in the Dialog Style.
        /// </summary>
        /// <remarks>Implying that <c>DialogStyle</c> is enabled for this object</remarks>
        bool DialogStyle { get; set; }

        /// <summary>
        /// Gets if the control should have Dialog Style applied to it
        /// </summary>
        bool ApplyDialogStyle { get; }

        /// <summary>
        /// Gets if the control should have Dialog Style applied to it
        /// </summary>
        /// <remarks>Determines if the <c>DialogStyle</c> should be applied to it's children</remarks>
        bool ApplyDialogStyleToChildren { get; }
    }
}
