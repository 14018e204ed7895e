using asapi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Microsoft.Win32;
using meldanix.apps.diskutilityapp;
using meldanix.controllers.actions.testing;
using meldanix.controllers.actions.utility;
using meldanix.helpers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.engine;
using meldanix.models.properties;
using meldanix.models.properties.commandline;
using meldanix.models.script;
using meldanix.models.scriptlet.external;
using meldanix.views.pages.testing.scriptrunning;
using meldanix.views.pages.testing.scriptrunning.carecenter;
using meldanix.views.pages.testing.scriptrunning.windowed;
using meldanix.views.windows.dialogs;
namespace meldanix.controllers.actions.pagenav
{
    using MessageBox = System.Windows.Forms.MessageBox;
	/// <summary>
	/// Corresponds to the ShowScriptRunningPage Page.
	/// </summary>
	public partial class ShowScriptRunningPage : IPageAction, ILabeledAction
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ShowScriptRunningPage));

		private UIScriptContainer uiScriptContainer;
		private Device device;
		private Script script;

		private ProgressDialog progressDialog = null;
		private static ScriptObserverWrapper scriptObserver = null;

		private CommandLineOption hasOption;

		private bool commandLineRunScript;


		/// <summary>
		/// Constructor
		/// </summary>
		public ShowScriptRunningPage( UIScriptContainer uiScriptContainer )
		{
			// True when any of four command line options was given; a declined close-application
			// prompt then ends the process with exit code 0 instead of returning false.
			commandLineRunScript = MainController.Instance.CommandLineManager.HasGivenOption( (string) bs.ati() ) || MainController.Instance.CommandLineManager.HasGivenOption( (string) bs.anu() ) || MainController.Instance.CommandLineManager.HasGivenOption( (string) bs.atj() ) || MainController.Instance.CommandLineManager.HasGivenOption( (string) bs.atk() );

			this.uiScriptContainer = uiScriptContainer;
			this.device = uiScriptContainer.Device;
			this.script = uiScriptContainer.Script;

			// The first option is preferred and the second is read only when the first was not
			// given; a non-null result makes Execute always show the HAS page, whatever the page
			// style.
			hasOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString( (string) bs.apg() );

			if( hasOption == null )
			{
				hasOption = MainController.Instance.CommandLineManager.GetGivenOptionFromString( (string) bs.aph() );
			}
		}

		/// <summary>
		/// Shows the script running page that matches the command line options, the page style
		/// and the windowed setting, then runs the script.
		/// </summary>
		public void Execute()
		{
			UserControl ctrl = null;
			// Order of choice: the HAS option, then the four system_tools styles, then the
			// windowed flag, else the full-screen page.
			if( hasOption != null )
			{
				ctrl = new HASScriptRunningPage( this.uiScriptContainer );
			}
			else
			{
				if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd
					|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
				{
					ctrl = new CareCenterScriptRunningPage( this.uiScriptContainer );
				}
				else if( this.uiScriptContainer.Windowed )
				{
					ctrl = new WindowedScriptRunningPage( this.uiScriptContainer );
				}
				else
				{
					ctrl = new ScriptRunningPage( this.uiScriptContainer );
				}
			}

			// This has to be done after ClearPage is finished, so this cannot be put in
			// the constructor, or anywhere else that block Execute.
			RunScriptAction runScriptAction = new RunScriptAction( this.uiScriptContainer );
			// The page is set before the run action is handed to the ActionManager. Every page
			// type chosen above must implement IRunScriptActionObserver, or this cast throws
			// InvalidCastException.
			MainController.Instance.SetPage( ctrl );
			runScriptAction.OnScriptFinishedRunning += ( (IRunScriptActionObserver) ctrl ).OnScriptFinishedRunning;
			MainController.Instance.ActionManager.Execute( runScriptAction );
		}

		/// <summary>
		/// Overridden method. This action is not cached.
		/// </summary>
		/// <returns></returns>
		public bool CacheAction()
		{
			return false;
		}

		/// <summary>
		/// Overriden field.
		/// </summary>
		/// <returns></returns>
		public string HeaderString
		{
			get
			{
				// Header is a localized prefix and a separator, then the device name, else the
				// name of the script's single device, else the script description.
				string retString = Localization.GetString( (string) bs.bfl() ) + (string) bs.bfm();
				//If they are running Preset then there will be a Device
				//If they ran it from the script list then there will be a Script
				if( this.device != null )
				{
					retString = retString + this.device.name();
				}
				else if( ScriptUtility.HasSingleDevice( this.script ) && this.script.testRunSpecCount() > 0 )
				{
					retString = retString + this.script.testRunSpecAtIndex( 0 ).device().name();
				}
				else
				{
					retString = retString + this.script.description();
				}
				return retString;
			}
		}

		/// <summary>
		/// Verifies that script is somehow started correctly before allowing this page to be
		/// instantiated within the ActionManager.
		/// </summary>
		/// <returns></returns>
		public bool CanExecute()
		{
			// The script page cannot be entered a second time while tests are already running.
			if( ScriptRunner.instance().areTestsRunning() )
			{
				//Scripts already running, we shouldn't be on this page.
				return false;
			}

			if( !this.checkHacks() )
			{
				return false;
			}

			return true;
		}

		// private helper methods
		private bool checkHacks()
		{
			// This setting skips both the close-application prompt and the desktop composition
			// handling below.
			if( AppSetting.DISABLE_AERO_CHECKS.BoolValue )
			{
				return true;
			}
			
			LOG.Debug( bs.bew() );

			// Either of the two test GUIDs triggers the prompt. Declining returns false, or ends
			// the process when started from the command line.
			if( ScriptUtility.HasTestByGuid( this.script, (string) bs.bex() ) || ScriptUtility.HasTestByGuid( this.script, (string) bs.bey() ) )
			{
				if( !PromptCloseApplication() )
				{
					LOG.Debug( bs.bez() );
					if( commandLineRunScript )
					{
						Environment.Exit( 0 );
					}
					return false;
				}
			}
		    
			List<string[]> chipsetIDsAndVendors = new List<string[]>();

			// Each entry of the setting is split again into an ID and vendor pair. A null setting
			// leaves the list empty, so no chipset matches.
			if( AppSetting.AERO_CHECK_CHIPSETS.StringValue != null )
			{
				foreach( string idAndVendor in AppSetting.AERO_CHECK_CHIPSETS.StringValue.Split( ( (string) bs.bfa() ).ToCharArray() ) )
				{
					chipsetIDsAndVendors.Add( idAndVendor.Split( ( (string) bs.bfb() ).ToCharArray() ) );
				}
			}

			LOG.Debug( bs.bfc() );

			bool aeroChecksRequired = false;

			// Every video card is checked and each match is logged. One match is enough to set the
			// flag.
			for( uint i = 0; i < asapicsharp.deviceCount(); i++ )
			{
				Device device = asapicsharp.deviceByIndex( i );

				if( device.deviceType().operatorEquals( DeviceCapability.VideoCard() ) )
				{
					DeviceProperty vendorIDProp = device.property( (string) bs.bfd() );
					if( vendorIDProp != null )
					{
						string vendorID = vendorIDProp.value().toString();

						// The same variable is reused for the second property. Both must be
						// present before the pair is looked up.
						vendorIDProp = device.property( (string) bs.bfe() );
						if( vendorIDProp != null )
						{
							string deviceID = vendorIDProp.value().toString();
							if( ShowScriptRunningPage.findVendorDeviceInList( chipsetIDsAndVendors, vendorID, deviceID ) )
							{
								LOG.Info( string.Format( (string) bs.bff(), vendorID, deviceID ) );
								aeroChecksRequired = true;
							}
						}
					}
				}
			}

			LOG.Debug( bs.bfg() );

			if( aeroChecksRequired )
			{
				// Only the two scripts whose description equals these localized strings get
				// composition switched off, so the match follows the current language.
				if( this.script.description() == Localization.GetString( (string) bs.bfh() ) || this.script.description() == Localization.GetString( (string) bs.bfi() ) )
				{
					// Applies only on OS major version 6 and only while composition is on.
					if( Environment.OSVersion.Version.Major == 6 && Win32Interop.DwmIsCompositionEnabled() )
					{
						//You're should just die.
						//We need to addapt, overcome, and then turn composition off.
						//You'll appreciate later.
						if( !this.PromptCloseApplication() )
						{
							LOG.Debug( bs.bfj() );
							if( commandLineRunScript )
							{
								Environment.Exit( 0 );
							}
							return false;
						}

						//Disable Composition.
						Win32Interop.DwmEnableComposition( false );
						//Setup a Hack to reset composition after Testing has completed.  (Hooray for ugly, non object-oriented patches!)
						ShowScriptRunningPage.scriptObserver = new ScriptObserverWrapper();
						// The observer is kept in a static field and registered with the script,
						// so composition is turned back on when that script aborts or completes.
						ShowScriptRunningPage.scriptObserver.OnScriptStateChange += new ScriptObserverEventHandlerDelegate( ShowScriptRunningPage.reEnableCompositionObserver );
						LOG.Debug( bs.bfk() );
						this.script.registerScriptObserver( ShowScriptRunningPage.scriptObserver );
					}
				}
			}
			return true;
		}

		//Needed for aerocheck, in case launching scripts fails, we need to re-enable composition!
		private static void reEnableCompositionObserver( object source, ScriptStateChangeEventInterface args )
		{
			LOG.Debug( bs.beu() );
			// Other state changes are ignored. Only abort or completion restores composition and
			// clears the static reference.
			if( args.Type == ScriptEventType.SCRIPT_ABORTED || args.Type == ScriptEventType.SCRIPT_FINISHED )
			{
				LOG.Debug( bs.bev() );
				Win32Interop.DwmEnableComposition( true );
				//Null protect against double deleting of the script observer.
				ShowScriptRunningPage.scriptObserver = null;
			}
		}


		/// <summary>
		/// Prompts and user and then closes aplication.
		/// </summary>
		/// <summary>
		/// True when an entry of the list, a device ID and vendor ID pair, holds both IDs (hex
		/// digits, in any case).
		/// </summary>
		private static bool findVendorDeviceInList( List<string[]> idsAndVendors, string vendorID, string deviceID )
		{
			return idsAndVendors.Exists( pair => pair.Length > 1 &&
				string.Equals( pair[0], deviceID, StringComparison.OrdinalIgnoreCase ) &&
				string.Equals( pair[1], vendorID, StringComparison.OrdinalIgnoreCase ) );
		}

		private bool PromptCloseApplication()
		{
			//If the monitored process is running
			if( Process.GetProcessesByName( (string) bs.bem() ).Length > 0 )
			{
				// Reached only while a process of the monitored name runs. With none, the method
				// returns true without asking.
				LOG.Debug( bs.ben() );
				DialogResult result = MessageBox.Show( Localization.GetString( (string) bs.beo() ), Localization.GetString( (string) bs.ov() ), MessageBoxButtons.OKCancel );

				//If they didn't cancel, spawn our "AbortRunningTools" tool and return true, else return false.
				//Have to manually potentially do this check.
				//Make Sure Deletion of Custom File isn't Successfull before Running "Abort Running Apps"
				try
				{
					// File.Delete raises nothing for a missing file. Any other failure, including
					// a null setting, is caught and only logged.
					string tempString = AppSetting.BACKGROUNDMON_CUSTOM_MESSAGE_LOCATION.StringValue;
					tempString = Environment.ExpandEnvironmentVariables( tempString );
					File.Delete( tempString );
				}
				catch( Exception ex )
				{
					LOG.Debug( (string) bs.bep() + ex.Message );
				}

				//We must check this after we attempt to delete the file!
				if( result == DialogResult.Cancel )
				{
					return false;
				}

				// The tool path comes from the registry, falling back to the given default when
				// the key or the value name is absent.
				string abortAppsFile = ( Registry.GetValue( (string) bs.beq(), "", bs.ber() ) ?? bs.ber() ).ToString();
				RunExternalToolAction runAbortApps = new RunExternalToolAction( abortAppsFile, (string) bs.bes() );
				MainController.Instance.ActionManager.Execute( runAbortApps );

				// The dialog stays modal while the worker waits. Disposing it in
				// bw_RunWorkerCompleted ends ShowDialog, and the method then returns true.
				this.progressDialog = new ProgressDialog();
				this.progressDialog.Text = Localization.GetString( (string) bs.ov() );
				this.progressDialog.Caption = Localization.GetString( (string) bs.bet() );
				BackgroundWorker abortAppsWorker = new BackgroundWorker();
				abortAppsWorker.DoWork += new DoWorkEventHandler( bw_DoWork );
				abortAppsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler( bw_RunWorkerCompleted );
				// The worker must start before ShowDialog, which blocks until the dialog closes.
				abortAppsWorker.RunWorkerAsync();
				this.progressDialog.ShowDialog();
				Application.DoEvents();
			}
			return true;
		}

		private void bw_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			this.progressDialog.Dispose();
		}

		/// <summary>
		/// The wait is a fixed 5000 ms whether or not the tool has finished.
		/// </summary>
		private void bw_DoWork( object sender, DoWorkEventArgs e )
		{
			//Give a few seconds for abortrunnings to close programs.
			//Run this from a separate thread so that we continue to paint the UI.
			Thread.Sleep( 5000 );
		}

		/// <summary>
		/// Unlike the other page actions here, this one returns true.
		/// </summary>
		public bool RequiresDisablingToRunTests()
		{
			return true;
		}

		/// <summary>
		/// Whether or not the Footer needs to be hidden.
		/// </summary>
		/// <returns></returns>
		public bool NeedsFooterHidden()
		{
			// The footer is hidden only for the ots and pelvitia styles. The link panel below is
			// also hidden for hdd.
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Whether or not the Link Panel needs to be hidden
		/// </summary>
		/// <returns></returns>
		public bool NeedsLinkPanelHidden()
		{
			if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia
				|| AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd )
			{
				return true;
			}
			return false;
		}

		public string Label
		{
			get
			{
				// Any read of Label throws, so callers must not ask this action for a label.
				throw new Exception( (string) bs.bel() );
			}
		}
	}
}
