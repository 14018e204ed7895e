/*
 * These classes are process-wide static registries through which outside code supplies service
 * implementations to the scriptlet code. Each storage class holds one interface instance, written
 * by Set and read by Get, and the value stays null until Set is called. Setting a value again
 * replaces it for every later reader. ScriptFactory works the same way for constructor delegates,
 * and it builds observers by calling whichever delegate was last registered.
 */
using meldanix.helpers.externalinterfaces;
using asapi;

namespace meldanix.models.scriptlet.external
{
    public class RegistryReaderStorage
    {
        private static RegistryReaderInterface interface_ = null;
        static public RegistryReaderInterface Get { get { return interface_; } }

        static public void Set(RegistryReaderInterface i) { interface_ = i; }
    }

    public class LocalizationStorage
    {
        private static LocalizationInterface interface_ = null;
        static public LocalizationInterface Get { get { return interface_; } }

        static public void Set(LocalizationInterface i) { interface_ = i; }
    }

    public class CustomizationManagerStorage
    {
        private static CustomizationManagerInterface interface_ = null;
        static public CustomizationManagerInterface Get { get { return interface_; } }

        static public void Set(CustomizationManagerInterface i){ interface_ = i; }
    }

    public class MainControllerStorage
    {
        /// <summary>
        /// This field is public, unlike most of its siblings, so it can also be assigned directly
        /// without calling Set.
        /// </summary>
        public static MainControllerInterface interface_ = null;
        static public MainControllerInterface Get { get { return interface_; } }

        static public void Set(MainControllerInterface mci) { interface_ = mci; }
    }

    public class AlertsCacheStorage
    {
        private static AlertsCacheInterface interface_ = null;
        static public AlertsCacheInterface Get { get { return interface_; } }

        static public void Set(AlertsCacheInterface i) { interface_ = i; }
	}

    public class ScriptFactory
    {
        private static CreateScriptObserverDelegate scriptObserverFunc_= null;
        private static CreateTestRunObserverDelegate testRunObserverFunc_ = null;

        /// <summary>
        /// Both factory delegates receive an AddJavaScriptDelegate, so the observers they build can
        /// queue script.
        /// </summary>
        public delegate ScriptObserver CreateScriptObserverDelegate(
            ScriptObserverEventHandlerDelegate handler, AddJavaScriptDelegate ajsd);
        public delegate TestRunObserver CreateTestRunObserverDelegate(
            TestRunObserverEventHandlerDelegate troehd, AddJavaScriptDelegate ajsd);

        public static void RegisterScriptObserverConstructor(CreateScriptObserverDelegate constructor)
        {
            scriptObserverFunc_ = constructor;
        }

        /// <summary>
        /// The constructor must be registered first, because invoking the still-null delegate
        /// throws a NullReferenceException.
        /// </summary>
        public static ScriptObserver CreateScriptObserver(
            ScriptObserverEventHandlerDelegate soehd, AddJavaScriptDelegate ajsd)
        {
            return scriptObserverFunc_(soehd, ajsd);
        }

        public static void RegisterTestRunObserverConstructor(CreateTestRunObserverDelegate ctrod)
        {
            testRunObserverFunc_ = ctrod;
        }

        /// <summary>
        /// The constructor must be registered first, because invoking the still-null delegate
        /// throws a NullReferenceException.
        /// </summary>
        public static TestRunObserver CreateTestRunObserver(
            TestRunObserverEventHandlerDelegate troehd, AddJavaScriptDelegate ajsd)
        {
            return testRunObserverFunc_(troehd, ajsd);
        }
    }

    public class EventDataStoreStorage
    {
        /// <summary>
        /// This field is public, like MainControllerStorage's, so direct assignment bypasses Set.
        /// </summary>
        public static EventDataStoreInterface interface_ = null;
        static public EventDataStoreInterface Get { get { return interface_; } }

        static public void Set(EventDataStoreInterface i) { interface_ = i; }
    }

    public class EnumerationManagerStorage
    {
        private static EnumerationManagerInterface interface_ = null;
        static public EnumerationManagerInterface Get { get { return interface_; } }

        static public void Set(EnumerationManagerInterface i) { interface_ = i; }
    }
}
