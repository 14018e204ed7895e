using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using meldanix.views.custom.utilities;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.models.version;
using meldanix.controllers.keyboard;
using KeyboardActionDispatcher = meldanix.controllers.keyboard.KeyboardActionDispatcher;
using meldanix.controllers.logocompliance;

namespace meldanix.views.windows.main
{
	/// <summary>
	/// This is the Main MELDANIX5 Window.
	/// </summary>
	public class MainWindow : Form, IMainWindow
	{
////////////////////////////////////////////////////////////////////////////////////////////////
// Members
////////////////////////////////////////////////////////////////////////////////////////////////

		private static readonly log4net.ILog LOG
		  = log4net.LogManager.GetLogger( typeof( MainWindow ) );

		/// <summary>
		/// Tells us if we just got a Logo Compliance shutdown message.
		/// </summary>
		private bool bIsLogoComplianceShutdown;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
///////////////////////////////////////////////////////////////////////////////////////////////
// Construction
///////////////////////////////////////////////////////////////////////////////////////////////

		public MainWindow( )
		{
			fixedSize = null;
			InitializeComponent();
		
			// Don't allow painting of the background.  We do it all.
			this.SetStyle( ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true );
			// Set the window style.
			this.Text = Localization.GetString( "diskUtilityApplicationName" );
			// The version is appended after the localized name, giving "<name> - <version>".
			if ( AppSetting.SHOW_VERSION_IN_TITLE.BoolValue )
				this.Text += " - " + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly( );
			this.Font = SmartFont.DefaultFont;
			this.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
			this.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
			// KeyPreview lets the form's KeyDown see keys before the focused child control, so
			// shortcuts reach the dispatcher from anywhere in the window.
			KeyPreview = true;
			meldanix.views.custom.utilities.MouseHook.HookRec( this );
			//
			//  Icon
			//
			Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);

			// RTL Stuff
			this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
			// RightToLeft is only forced on for RTL languages; otherwise the designer value is
			// kept.
			this.RightToLeftLayout = Localization.IsRTLLanguage;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// The base dispose always runs, even when disposing is false.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainWindow ) );
			this.SuspendLayout();
			// 
			// MainWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 942, 716 );
			this.DoubleBuffered = true;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MinimumSize = new System.Drawing.Size( 800, 600 );
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MainWindow";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.MainWindow_FormClosing );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.MainWindow_KeyDown );
			this.ResumeLayout( false );

		}
		#endregion

////////////////////////////////////////////////////////////////////////////////////////////////
// Code to handle exiting the application
////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Handle the exit process.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainWindow_FormClosing( object sender, FormClosingEventArgs e )
		{
			// See if we want to exit the application
			if ( !MainController.Instance.ExitInitiated )
			{
				// We are letting the controller do the closing
				e.Cancel = true;
				// The close is cancelled either way. An ExitAction is queued only when no logo
				// compliance shutdown message has been seen, so that shutdown never starts the
				// controller's exit path.
				if ( !bIsLogoComplianceShutdown )
					MainController.Instance.ActionManager.Execute( new ExitAction( true ) );
			}
		}

		/// <summary>
		/// Handle our keyboard shortcuts only.  Some things will be optimized by handling them
		/// so other things will not have to register for events.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainWindow_KeyDown( object sender, KeyEventArgs e )
		{
			// The dispatcher gets the original sender and args, so it can set Handled to stop
			// further processing.
			KeyboardActionDispatcher.HandleKeys( sender, e );
		}
		
		/// <summary>
		/// This intercepts any incoming windows messages, and processes apropriately.
		/// Overridden to check for logo compliance.
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc( ref System.Windows.Forms.Message m )
		{
			// Check to see if this is the Logo Compliance shutdown
			if ( !bIsLogoComplianceShutdown )
				bIsLogoComplianceShutdown = LogoComplianceManager.IsShutdown( m );

			// Exceptions from base message handling are logged and swallowed so one failing
			// message does not end the message loop.
			try
			{
				base.WndProc( ref m );
			}
			catch ( Exception e )
			{
				LOG.Fatal( "WndProc Call Exception." + e.Message + e.Source + e.StackTrace );
			}
		}

////////////////////////////////////////////////////////////////////////////////////////////////
// IMainWindow
////////////////////////////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Returns the first layout component.
		/// </summary>
		public Control Layout
		{
			// This returns null unless exactly one child control is present.
			get { return Controls.Count == 1 ? Controls[ 0 ] : null; }
			set
			{
				// A null layout is ignored. If the same control is already the only child, it is
				// not cleared and added again.
				if ( value != null )
					if ( Controls.Count != 1 || value != Controls[ 0 ] )
					{
						// Clear removes every child control, not just the old layout, and does not
						// dispose them.
						Controls.Clear();
						Controls.Add( value );
						value.Dock = DockStyle.Fill;
					}
			}
		}

		/// <summary>
		/// Returns this as a Form.
		/// </summary>
		public Form AsForm( )
		{
			return this;
		}

		private Size? fixedSize;

		/// <summary>
		/// This is public.
		/// </summary>
		public Size? FixedSize
		{
			get { return fixedSize; }
			set { fixedSize = value; }
		}
	}
}
