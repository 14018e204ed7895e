/*
 * Dispatches page names to navigation actions through a static table that maps each name to a
 * delegate. Each delegate asks the shared action factory for a page action and executes it. The
 * factory is read once from ActionFactoryManager when the table is built on first use of the
 * class, so it must be set before then. ChangePage looks the name up and runs the matching
 * delegate, passing its argument string through.
 */
using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;
using log4net;

namespace meldanix.models.scriptlet.actions
{
   class PageChanger
   {
      delegate void ChangePageDelegate( string args );

      /// <summary>
      /// Keys are compared case-sensitively, so "homepage" does not find the HomePage entry.
      /// </summary>
      private static Dictionary<string, ChangePageDelegate> pages_ = GetPageDefinitions();

      private static Dictionary<string, ChangePageDelegate> GetPageDefinitions()
      {
         Dictionary<string, ChangePageDelegate> pageDefs = new Dictionary<string,ChangePageDelegate>();

         // Every delegate below captures this local, so later calls to ActionFactoryManager.Set do
         // not change this table.
         ActionFactoryInterface factory = ActionFactoryManager.Get;
         pageDefs.Add( "HardwareScanPage", delegate( string args )
            {
               factory.ExecuteAction( factory.CreateShowScriptConfirmationPage( "scripts\\backgroundmon.xml" ) );
            } );
         // Opens the same settings page as the ApplicationSettingsPage entry further down.
         pageDefs.Add( "HardwareCheckSettings", delegate( string args ) 
            { 
               factory.ExecuteAction( factory.CreateShowApplicationSettingsPage() );
            } );
         pageDefs.Add( "FreeSpace", delegate( string args ) 
            { 
               factory.ExecuteAction( factory.CreateShowDiskUtilityAppPage() );
            } );
         pageDefs.Add( "ShowAllAlerts", delegate( string args )
            { 
               factory.ExecuteAction( factory.CreateShowAlertsPage( true ) );
            } );
         pageDefs.Add( "SysInfo", delegate( string args ) 
            { 
               factory.ExecuteAction( factory.CreateShowSystemInformationPage() );
            } );
         pageDefs.Add( "DiagnosticHistory", delegate( string args )
            { 
               factory.ExecuteAction( factory.CreateShowScanHistoryReportPage() );
            } );
         pageDefs.Add( "NetworkTroubleShooting", delegate( string args )
            { 
               factory.ExecuteAction( factory.CreateShowNetworkAppPage() );
            } );
         pageDefs.Add( "ApplicationSettingsPage", delegate( string args )
            { 
               factory.ExecuteAction( factory.CreateShowApplicationSettingsPage() );
            } );
         pageDefs.Add( "HomePage", delegate( string args )
            { 
               factory.ExecuteAction( factory.CreateShowHomePage() );
            } );
         pageDefs.Add( "SolutionsLinks", delegate( string args )
            { 
               // Only this entry and TroubleshooterPage use args; every other entry ignores it.
               factory.ExecuteAction( factory.CreateShowSolutionsLinkPage( args ) );
            } );
         pageDefs.Add( "TroubleshooterPage", delegate( string args )
            {
               factory.ExecuteAction( factory.CreateShowTroubleshooterPage( args ) );
            } );
         pageDefs.Add( "BackButton", delegate( string args ) 
            { 
               // Going back relies on the factory's previous-page action; no page history is kept
               // in this class.
               factory.ExecuteAction( factory.CreateShowPreviousPage() );
            } );
         pageDefs.Add( "RestartFromExistingState", delegate( string args )
            {
               factory.ExecuteAction( factory.CreateShowApplicationFromPreviousState() );
            } );
         pageDefs.Add( "RestartFromHomePage", delegate( string args )
            {
               // Unlike RestartFromExistingState, this entry shows the home page and clears the
               // saved state.
               factory.ExecuteAction( factory.CreateShowHomePageAndClearState() );
            } );
         return pageDefs;
      }

      public static void ChangePage( string pageName )
      {
         // An empty argument string suits every entry that ignores args.
         ChangePage( pageName, "" );
      }

      public static void ChangePage( string pageName, string args )
      {
         // An unknown name is ignored with no logging and no error.
         if( pages_.ContainsKey( pageName ) )
         {
            pages_[pageName]( args );
         }
      }

      private static ILog log_ = LogManager.GetLogger( typeof( ProgramRunner ) );
   }
}
