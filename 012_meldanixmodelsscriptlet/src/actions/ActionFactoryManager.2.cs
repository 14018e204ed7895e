/*
 * Holds one process-wide ActionFactoryInterface: Set stores it, replacing any earlier one, and Get
 * returns it. Set must run before PageChanger or ProgramRunner is first touched, because both read
 * it during static initialization.
 */
using System.Diagnostics;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.actions
{
   // This class provides an implementation of singleton pattern for ActionFactoryInterface
   public class ActionFactoryManager
   {
      public static void Set( ActionFactoryInterface factory )
      {
         factory_ = factory;
      }
      public static ActionFactoryInterface Get
      {
         get
         {
            Debug.Assert( factory_ != null, "An implementation of ActionFactoryInterface must be initialized before calling ActionFactoryManager.Get" );
            return factory_;
         }
      }

      private static ActionFactoryInterface factory_;
   }
}
