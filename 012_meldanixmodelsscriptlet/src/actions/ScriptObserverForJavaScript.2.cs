using asapi;
using meldanix.helpers.externalinterfaces;
using System.Text;

namespace meldanix.models.scriptlet.actions
{
   /// <summary>
   /// Turns engine script events into calls on the web page's callbacks object and queues them for
   /// the page.
   /// </summary>
   class ScriptObserverForJavaScript : ScriptObserver
   {
      internal ScriptObserverForJavaScript( JavaScriptQueueInterface js )
      {
         queue_ = js;
      }

      // This will be called when a script run is completed
      public override void handleScriptFinished( Script script )
      {
         StringBuilder javaScript = new StringBuilder();
         javaScript.Append( ObserverUtilities.Namespace );
         javaScript.Append( "ScriptFinished(" );
         javaScript.Append( ObserverUtilities.SingleQuotedString( script.result().toString() ) );
         javaScript.Append( "," );
         javaScript.Append( ObserverUtilities.SingleQuotedString( script.result().localizedName() ) );
         javaScript.Append( ");" );

         queue_.AddJavaScript( javaScript.ToString() );
      }

      // This will be called when a script aborts
      public override void handleScriptAborted( Script script )
      {
         StringBuilder javaScript = new StringBuilder();
         javaScript.Append( ObserverUtilities.Namespace );
         javaScript.Append( "ScriptFinished(" );
         javaScript.Append( ObserverUtilities.SingleQuotedString( script.result().toString() ) );
         javaScript.Append( "," );
         javaScript.Append( ObserverUtilities.SingleQuotedString( script.result().localizedName() ) );
         javaScript.Append( ");" );

         queue_.AddJavaScript( javaScript.ToString() );
      }

      // This will be called when a script is started
      public override void handleScriptStart( Script script )
      {
         StringBuilder javaScript = new StringBuilder();
         javaScript.Append( ObserverUtilities.Namespace );
         javaScript.Append( "ScriptStart(" );
         javaScript.Append( ObserverUtilities.SingleQuotedString( script.name() ) );
         javaScript.Append( ");" );

         queue_.AddJavaScript( javaScript.ToString() );
      }

      // This will be called when the engine reports back the progress of the currently running test
      public override void handleTestProgressMessage( Script script )
      {
         StringBuilder javaScript = new StringBuilder();
         javaScript.Append( ObserverUtilities.Namespace );
         javaScript.Append( "ScriptPercentComplete(" );
         javaScript.Append( script.percentComplete().ToString() );
         javaScript.Append( ");" );

         queue_.AddJavaScript( javaScript.ToString() );
      }

      // The following we currently do not do anything with, but they are required to be implemented.
      // This will be called when a missing item is encountered for an item being measured.  The item is not created for you, but it can be created by calling IDD_AddItem().
      public override void handleMissingItemForTestRun( Script script, string itemDescription )
      {
      }

      // This will be called when a script is about to abort
      public override void handleScriptAborting( Script script )
      {
      }

      // This is currently not used
      public override void handleScriptEvent( Script script )
      {
      }

      // This will be called when a script's max time exceeds its allowed time.  The timeout period is set in setMaxTimeForTest when the script was started.
      public override void handleScriptMaxTimeExceeded( Script script )
      {
      }

      public override void handlePassStart( Script script )
      {
      }

      public override void handlePassFinished( Script script )
      {
      }

      public override void handleScriptFinalSummary( Script script )
      {
      }

      public override void handleEngineShutDown( Script script )
      {
      }

      private JavaScriptQueueInterface queue_;
   }
}
