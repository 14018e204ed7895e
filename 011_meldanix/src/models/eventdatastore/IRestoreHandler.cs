namespace meldanix.models.eventdatastore
{
    /// <summary>
    /// The interface for a class that will handle entries of a restore log.
    /// </summary>
    internal interface IRestoreHandler
    {
        /// <summary>
        /// Method to handle a single property entry of the restore log.
        /// </summary>
        /// <param name="propertykey">The key of the property.</param>
        /// <param name="propertyvalue">The value of the property.</param>
        void HandleRestoreLog(string propertykey, string propertyvalue);

        /// <summary>
        /// Method to notify the handler that all entries
        /// in the log have been handled.
        /// </summary>
        void Finished();
    }
}
