namespace meldanix.views.windows.help.contentaccessors
{
    /// <summary>
    /// An instance that is used to retrieve the content for help page.
    /// </summary>
    public interface IHelpContentAccessor
    {
        /// <summary>
        /// Retrieve the content from the underlying content source.
        /// </summary>
        /// <returns>A string containing the content.</returns>
        string GetHelpContent();

        /// <summary>
        /// Checks to see if another object is refers to the same object as
        /// the this one.
        /// </summary>
        /// <param name="otherSource">The object to check an equivalence against.</param>
        /// <returns>True if the other object is the same, false otherwise.</returns>
        bool IsObjectSource(object otherSource);
    }
}
