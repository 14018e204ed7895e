using System;

namespace meldanix.models.scriptlet
{
   /// <summary>
   /// This exception is thrown when a property is accessed before it is available.
   /// </summary>
   public class PropertyNotYetAvailableException : Exception
   {
      public PropertyNotYetAvailableException() : base()
      {}
   }
}
