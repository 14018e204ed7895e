using asapi;

namespace meldanix.models.eventdatastore
{
    /// <summary>
    /// The interface for a class that will handle a log of alert entries.
    /// </summary>
    public interface IAlertLogHandler
    {
        /// <summary>
        /// Method that handles a single entry in the alert log.
        /// </summary>
        /// <param name="key">The key of the entry.</param>
        /// <param name="deviceName">The name of the device the alert is a device alert, otherwise null.</param>
        /// <param name="message">The message contained in the alert.</param>
        /// <param name="dateTime">The time at which the entry was made.</param>
        /// <param name="type">The type of alert.</param>
        void HandlerAlert(string    key, 
                          string    deviceName, 
                          string    message, 
                          string    dateTime, 
                          asapi.AlertType type);

        
        /// <summary>
        /// Notifies the handler that the entirety of the log has been looped through.
        /// </summary>
        void Finished();
    }
}
