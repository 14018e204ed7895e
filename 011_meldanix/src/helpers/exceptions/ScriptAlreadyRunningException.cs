using System;

namespace meldanix.helpers.exceptions
{
    /// <summary>
    /// A script was asked to run while the engine is running tests.
    /// </summary>
    class ScriptAlreadyRunningException : ApplicationException
    {
        public ScriptAlreadyRunningException(string message) : base(message)
        {
        }
    }
}
