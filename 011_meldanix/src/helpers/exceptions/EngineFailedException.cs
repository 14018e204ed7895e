/*
 * An application exception that stores its message in its own field rather than passing it to the
 * base class. It logs that message as an error the moment it is constructed. ToString and
 * GetMessage both return the stored text.
 */
using System;
using log4net;
using asapi;
using meldanix.models.properties;
using meldanix.models.engine;
using meldanix.controllers;
using meldanix.controllers.actions.utility;

namespace meldanix.helpers.exceptions
{
    class EngineFailedException : ApplicationException
    {
        private static readonly ILog LOG = LogManager.GetLogger( typeof(EngineFailedException) );

        private string errorMsg;
        /// <summary>
        /// Because logging happens here, every construction writes an error line, even if the
        /// exception is never thrown.
        /// </summary>
        public EngineFailedException(string msg)
        {
            this.errorMsg = msg;
            LOG.Error("EngineFailedException: " + errorMsg);
        }

        public override string ToString()
        {
            return errorMsg;
        }

        /// <summary>
        /// Returns the same text as ToString. Use this to read the message, since the base Message
        /// property is not given it.
        /// </summary>
        public string GetMessage()
        {
            return errorMsg;
        }
    }
}
