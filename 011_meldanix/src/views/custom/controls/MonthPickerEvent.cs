/*
 * Declares the handler signature for month picker changes, carrying MonthPickerEventArgs.
 */
namespace meldanix.views.custom.controls
{
    using meldanix.models;

    using System.Windows.Forms;

    public delegate void MonthPickerChanged(object source, MonthPickerEventArgs args);
}
