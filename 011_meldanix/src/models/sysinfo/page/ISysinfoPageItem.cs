namespace meldanix.models.sysinfo.page
{
    /// <summary>
    /// Each item pushes its own content into the supplied handler.
    /// </summary>
    internal interface ISysinfoPageItem
    {
        /// <summary>
        /// Method called when SysinfoHandler is ready to handle an item.
        /// </summary>
        /// <param name="sysinfoPageHandler">Handler object for item.</param>
        void CallHandler(ISysinfoPageHandler sysinfoPageHandler);
    }
}
