namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    /// The names the disk utility reads: the WMI event classes of a disk being added or removed,
    /// and the text of an empty tree map entry. The other members the views read (links and images)
    /// belong in another part of this class.
    /// </summary>
    static partial class ResourceStrings
    {
        internal static object CreationEventClass() { return "__InstanceCreationEvent"; }
        internal static object DeletionEventClass() { return "__InstanceDeletionEvent"; }
        internal static object EmptyEntryText() { return meldanix.models.properties.Localization.GetString("EmptyEntryText"); }
    }
}
