namespace meldanix.views.custom.controls
{
    /// <summary>
    /// The combo box of the network adapters (their descriptions, filled by the network page).
    /// </summary>
    public class NetworkAdapterComboBox : SmartComboBox
    {
    }
}
