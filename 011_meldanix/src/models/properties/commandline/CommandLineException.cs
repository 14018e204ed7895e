/*
 * Signals invalid command line input, such as duplicate, unknown or argument-less options.
 */
using System;

namespace meldanix.models.properties.commandline
{
    /// <summary>
    /// Derives from ApplicationException, so catch blocks for that type also catch it.
    /// </summary>
    public class CommandLineException : ApplicationException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="message"></param>
        public CommandLineException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CommandLineException() : base() { }
    }
}
