/*
 * Builds asapi script and test-run observers through constructor delegates registered at run time.
 * Each Create method forwards its handler and AddJavaScript delegate to the registered delegate
 * and returns that delegate's result. Registering again replaces the earlier delegate. Calling a
 * Create method before its Register invokes a null delegate, which throws NullReferenceException.
 */
namespace meldanix.models.scriptlet.external
{
	/// <summary>
	/// Instantiates classes.
	/// </summary>
	public class ScriptFactory
	{
		public delegate asapi.ScriptObserver CreateScriptObserverDelegate(ScriptObserverEventHandlerDelegate handler, AddJavaScriptDelegate ajsd);
		public delegate asapi.TestRunObserver CreateTestRunObserverDelegate(TestRunObserverEventHandlerDelegate troehd, AddJavaScriptDelegate ajsd);

		/// <summary>
		/// Each field holds at most one delegate, shared process-wide and replaced by its Register
		/// method.
		/// </summary>
		private static CreateScriptObserverDelegate scriptObserverFunc_;
		private static CreateTestRunObserverDelegate testRunObserverFunc_;

		public static void RegisterScriptObserverConstructor(CreateScriptObserverDelegate constructor)
		{
			scriptObserverFunc_ = constructor;
		}

		public static asapi.ScriptObserver CreateScriptObserver(ScriptObserverEventHandlerDelegate soehd, AddJavaScriptDelegate ajsd)
		{
			return scriptObserverFunc_(soehd, ajsd);
		}

		public static void RegisterTestRunObserverConstructor(CreateTestRunObserverDelegate ctrod)
		{
			testRunObserverFunc_ = ctrod;
		}

		public static asapi.TestRunObserver CreateTestRunObserver(TestRunObserverEventHandlerDelegate troehd, AddJavaScriptDelegate ajsd)
		{
			return testRunObserverFunc_(troehd, ajsd);
		}
	}
}
