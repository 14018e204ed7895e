namespace meldanix.models.sysinfo.page
{
    public interface ISysinfoPageHandler
    {
        /// <summary>
        /// Method called when loop is finished at one level.
        /// </summary>
        void IterationCompleted();

        /// <summary>
        /// Method called when Handler arrives at a new section.
        /// </summary>
        /// <param name="title">Title of section.</param>
        /// <param name="imageName">Name of icon for section.</param>
        void HandleSection(string title, string imageName);

        /// <summary>
        /// Method called when Handler is out of a section.
        /// </summary>
        void EndSection();

        /// <summary>
        /// Begins a device inside the current section, and EndDevice closes it.
        /// </summary>
        void HandleDevice(string title);

        void EndDevice();

        /// <summary>
        /// Reports one key and value of the current device, and EndProperty follows it.
        /// </summary>
        void HandleProperty(string key, string value);

        void EndProperty();
    }
}
