/*
 * Builds the page that confirms a test script before it runs, with a header, a read-only box of
 * tips, optional specification choices, one row per test run and a row of buttons. Each argument
 * constructor stores its inputs and then calls CCScriptConfirmationPage and BodyTable, which stack
 * rows into a one-column table in a fixed order. The fields script, notesBox, testRows and
 * testButton are shared: UpdateScriptView rebuilds the test rows and the tips from the current
 * script whenever it changes. The test button builds a script with the chosen pass count and hands
 * it, with the device and category node, to the running page.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using asapi;
using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using meldanix.views.pages.advancedtools;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.views.custom.controls.carecenter;

namespace meldanix.views.pages.testing.scriptconfirmation.carecenter
{
   public partial class CareCenterScriptConfirmationPage : CareCenterPage
   {
      /// <summary>
      /// Set by the argument constructors. Which of these are non-null decides the header text and
      /// which body rows are built.
      /// </summary>
      private Device          device;
      /// <summary>
      /// In the specification constructor this starts null. AddSelections fills it from the
      /// specification control, and OnScriptChanged replaces it.
      /// </summary>
      private Script          script;
      private CategoryNode    categoryNode;
      private ScriptSpecification scriptSpecification;

      /// <summary>
      /// These controls are created in the parameterless constructor, so the layout builders and
      /// event handlers all work on the same instances.
      /// </summary>
      private TextBox         notesBox;
      private CollapsableTitledControl collapsingSelection;
      private ScriptSpecificationControl scriptSpecControl;
      private SmartLabel multiPassLabel;
      private ComboBox  multiPassCombo;
      private SmartButton     testButton;
      private DoubleBufferedTableLayoutPanel testRows;

      private Image           backgroundImage;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private IContainer components;

      #region Constructors

      /// <summary>
      /// Both argument constructors chain here with : this(). That makes the shared controls exist
      /// before any builder touches them.
      /// </summary>
      public CareCenterScriptConfirmationPage()
      {
         notesBox           = new TextBox();
         collapsingSelection = new CollapsableTitledControl();
         multiPassLabel = new SmartLabel();
         multiPassCombo  = new ComboBox();
         testButton         = new SmartButton();
         testRows           = new DoubleBufferedTableLayoutPanel();

         backgroundImage = ImageManager.GetImage(CareCenterImageId.BACKGROUND);

         InitializeComponent();
      }

      /// <summary>
      /// An exception from building the layout is caught here, so construction itself does not
      /// throw. This includes the one CCScriptConfirmationPage raises when device and script are
      /// both null.
      /// </summary>
      public CareCenterScriptConfirmationPage( Script script, Device device, CategoryNode categoryNode ) : this()
      {
         this.script = script;
         this.device = device;
         this.categoryNode = categoryNode;

         try
         {
            this.ContentPanel.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
            AddContentsToMainPanel( new ATBreadCrumbControl(), CCScriptConfirmationPage(), ContentPanel );
         }
         catch( Exception e )
         {
            string dummy = e.Message;
         }
      }

      /// <summary>
      /// Exceptions from the build are not caught here and reach the caller. The script is not
      /// known yet; AddSelections takes it from the specification control.
      /// </summary>
      public CareCenterScriptConfirmationPage( ScriptSpecification scriptSpecification, Device device, CategoryNode categoryNode ) : this()
      {
         this.scriptSpecification = scriptSpecification;
         this.device = device;
         this.categoryNode = categoryNode;
         AddContentsToMainPanel( new ATBreadCrumbControl(), CCScriptConfirmationPage(), ContentPanel );
      }

      #endregion

      /// <summary>
      /// Wraps a header label and the body table in a composite panel with a zero-width left bar.
      /// The header text is chosen by precedence: device, then specification name, then script
      /// description. With none of the three, it throws before any body is built.
      /// </summary>
      private MultiColorCompositePanel CCScriptConfirmationPage()
      {
         MultiColorCompositePanel CCScriptConfirmationPage = new MultiColorCompositePanel();
         CCScriptConfirmationPage.Dock                         = DockStyle.Fill;
         CCScriptConfirmationPage.Header.BrushType             = CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
         CCScriptConfirmationPage.Header.BackgroundColor       = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
         CCScriptConfirmationPage.Header.BackColor             = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
         CCScriptConfirmationPage.LeftBar.Width                = 0;
         CCScriptConfirmationPage.Padding = new Padding(3, 3, 13, 3);

         SmartLabel header = new SmartLabel();
         header.Antialiased = true;
         header.AutoSize = true;
         header.BackColor       = Color.Transparent;
         header.Padding = new Padding(17, 1, 0, 0); // this floods the label onto the outerpanel.. necessary for some reason.
         header.SmartFont = new SmartFont( SmartFontSize.Header_2, SmartFontFamily.Title );
         // A device wins over everything else. For example, with both a device and a
         // specification, the header shows the device type rather than the specification name.
         if( this.device != null )
         {
            header.Text = 
               Localization.GetString( Localized.HEADER_FOR_SUBPAGE ) +
               " " +
               Environment.NewLine +
               device.deviceType().localizedDescription();
         }
         else if( scriptSpecification != null )
         {
            header.Text = scriptSpecification.Name;
         }
         else if( script != null )
         {
            header.Text = script.description();
         }
         else
         {
            throw new ApplicationException( Localized.INVALID_NEW_ARGUMENTS_TO_CLASS );
         }

         CCScriptConfirmationPage.Header.Controls.Add( header );
         CCScriptConfirmationPage.Body.Controls.Add( BodyTable() );

         return CCScriptConfirmationPage;
      }

      /// <summary>
      /// Each adder uses tlp.RowCount++ as its row index and adds a matching RowStyle, so the order
      /// of these calls is the order on screen. When a specification is given, AddSelections must
      /// run before AddTestRows, because it sets the script that UpdateScriptView reads.
      /// </summary>
      private DoubleBufferedTableLayoutPanel BodyTable()
      {
         DoubleBufferedTableLayoutPanel tlp = new DoubleBufferedTableLayoutPanel();
         tlp.AutoScroll = false;
         tlp.ColumnCount = 1;
         tlp.ColumnStyles.Add( new ColumnStyle() );
         tlp.Dock = DockStyle.Fill;
         tlp.Padding = new Padding( 13, 3, 3, 3 );
         tlp.RowCount = 0;

         // This guard keeps AddHeader from throwing, since AddHeader has no source when both are
         // null.
         if( this.device != null || this.categoryNode != null )
         {
            AddHeader( tlp );
         }
         AddNotes( tlp );
         if( this.scriptSpecification != null )
         {
            AddSelections( tlp );
         }
         AddTestRows( tlp );
         AddWizardButtons( tlp );

         return tlp;
      }

      /// <summary>
      /// A device takes precedence over the category node. The header control fills the whole row,
      /// and its row style sizes to content.
      /// </summary>
      private void AddHeader( DoubleBufferedTableLayoutPanel tlp )
      {
         DeviceHeaderControl deviceheadercontrol;
         if( device != null )
         {
            deviceheadercontrol = new DeviceHeaderControl( device );
         }
         else if( categoryNode != null )
         {
            deviceheadercontrol = new DeviceHeaderControl( categoryNode );
         }
         else
         {
            throw new ApplicationException( Localized.SCRIPT_SELECTION_PAGE_NO_INITIAL_DATA );
         }
         deviceheadercontrol.TitleStyle = true;
         deviceheadercontrol.Dock = DockStyle.Fill;
         tlp.Controls.Add( deviceheadercontrol, 0, tlp.RowCount++ );
         tlp.RowStyles.Add( new RowStyle() );
      }

      /// <summary>
      /// The box only displays text. addScriptTipNotes rewrites its contents each time the test
      /// rows are rebuilt.
      /// </summary>
      private void AddNotes( DoubleBufferedTableLayoutPanel tlp )
      {
         notesBox.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
         notesBox.Dock = DockStyle.Fill;
         notesBox.Font = new SmartFont( SmartFontSize.Small_2 ).Font;
         notesBox.Multiline = true;
         notesBox.ReadOnly = true;
         notesBox.ScrollBars = ScrollBars.Vertical;
         notesBox.Size = new Size(250, 65);
         tlp.Controls.Add( notesBox, 0, tlp.RowCount++ );
         tlp.RowStyles.Add( new RowStyle() );
      }

      /// <summary>
      /// Puts testRows inside an auto-scrolling panel. That panel's row gets the only percent row
      /// style (100%), so it takes the height left over, while the other rows size to their
      /// content.
      /// </summary>
      private void AddTestRows( DoubleBufferedTableLayoutPanel tlp )
      {
         DoubleBufferedPanel totaltestspanel = new DoubleBufferedPanel();
         totaltestspanel.AutoScroll       = true;
         totaltestspanel.Dock             = DockStyle.Fill;
         totaltestspanel.Size             = new Size( 500, 20 );
         testRows.Anchor                  = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         testRows.AutoSize                = true;
         testRows.ColumnCount             = 1;
         testRows.ColumnStyles.Add( new ColumnStyle() );
         testRows.RowCount                = 0;
         testRows.Size                    = totaltestspanel.ClientSize;
         // Subscribed before the rows are filled, so growth from the first fill already triggers a
         // relayout of the scrolling parent.
         testRows.ClientSizeChanged       += new EventHandler(this.testRows_ClientSizeChanged);
         // Fills the rows and tips from the current script. The script must already be set at this
         // point.
         UpdateScriptView( false );

         totaltestspanel.Controls.Add( testRows );
         tlp.Controls.Add( totaltestspanel, 0, tlp.RowCount++ );
         tlp.RowStyles.Add( new RowStyle( SizeType.Percent , 100) ); 
      }

      /// <summary>
      /// The specification's choices, in a collapsable row; each change rebuilds the script and
      /// the test rows.
      /// </summary>
      private void AddSelections( DoubleBufferedTableLayoutPanel tlp )
      {
         scriptSpecControl = new ScriptSpecificationControl( scriptSpecification, device );
         // Seeds the shared script before AddTestRows reads it.
         script = scriptSpecControl.Script;
         // Each change from the specification control replaces the script, rebuilds the rows and
         // tips, and refreshes the collapsible title so it shows the new choice.
         scriptSpecControl.OnScriptChanged += delegate( Script newScript, bool timeBased )
         {
            script = newScript;
            UpdateScriptView( timeBased );
            SetCtcTitle();
         };
         collapsingSelection.BodyControl = scriptSpecControl;
         collapsingSelection.Dock = DockStyle.Fill;
         collapsingSelection.AnimationStateChanged += this.collapsingSelection_AnimationStateChanged;
         SetCtcTitle();
         tlp.Controls.Add( collapsingSelection, 0, tlp.RowCount++ );
         tlp.RowStyles.Add( new RowStyle() );
      }

      /// <summary>
      /// One row a test run of the script, alternating in shade, and the tips for its tests; an
      /// empty script cannot be started.
      /// </summary>
      private void UpdateScriptView( bool timeBased )
      {
         // Layout is suspended so that clearing and re-adding every row triggers one layout pass
         // at ResumeLayout.
         testRows.SuspendLayout();
         testRows.Controls.Clear();
         testRows.RowStyles.Clear();
         testRows.RowCount = 0;
         // With zero test runs the button is disabled and the loop adds no rows.
         testButton.Enabled = script.testRunSpecCount() > 0;
         for( uint i = 0; i < script.testRunSpecCount(); i++ )
         {
            // The second argument alternates the shade. Indexes 1, 3 and 5 pass true, while 0, 2
            // and 4 pass false.
            TestConfirmationRow row = new TestConfirmationRow( script.testRunSpecAtIndex( i ), i % 2 == 1 );
            row.Dock = DockStyle.Fill;
            testRows.Controls.Add( row, 0, testRows.RowCount++ );
            testRows.RowStyles.Add( new RowStyle() );
         }
         addScriptTipNotes();
         testRows.ResumeLayout();
      }

      /// <summary>
      /// The scrolling panel lays out again so its scroll range follows the rows' height.
      /// </summary>
      private void testRows_ClientSizeChanged( object sender, EventArgs e )
      {
         // UpdateScriptView runs before testRows is added to its scrolling panel, so this handler
         // can fire while Parent is still null.
         if( testRows.Parent != null )
         {
            testRows.Parent.PerformLayout();
         }
      }

      /// <summary>
      /// Five columns: column 0 takes 100% and pushes the rest to the right. Columns 1 and 2 hold
      /// the pass label and combo, column 3 the test button and column 4 cancel.
      /// </summary>
      private void AddWizardButtons( DoubleBufferedTableLayoutPanel tlp )
      {
         DoubleBufferedTableLayoutPanel buttonTable = new DoubleBufferedTableLayoutPanel();
         buttonTable.AutoSize             = true;
         buttonTable.ColumnCount          = 5;
         buttonTable.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100 ) );
         buttonTable.ColumnStyles.Add( new ColumnStyle() );
         buttonTable.ColumnStyles.Add( new ColumnStyle() );
         buttonTable.ColumnStyles.Add( new ColumnStyle() );
         buttonTable.ColumnStyles.Add( new ColumnStyle() );
         buttonTable.Dock                 = DockStyle.Fill;
         buttonTable.RowCount             = 1;
         buttonTable.RowStyles.Add( new RowStyle() );
         buttonTable.Size                 = new Size( 250, 20 );

         // In the system_tools_hdd style no pass choice is shown, and testButton_Click then uses
         // one pass.
         if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_hdd )
         {
            multiPassLabel.Anchor         = AnchorStyles.Right;
            multiPassLabel.AutoSize       = true;
            multiPassLabel.Text           = Localization.GetString( "" );
            buttonTable.Controls.Add( multiPassLabel, 1, 0 );

            multiPassCombo.Anchor         = AnchorStyles.Left;
            multiPassCombo.DropDownStyle  = ComboBoxStyle.DropDownList;
            // These are the pass counts offered. Index 0 selects 1 as the default.
            multiPassCombo.Items.AddRange( new object[] { 1, 2, 5, 10, 25, 50, 100 } );
            multiPassCombo.SelectedIndex  = 0;
            multiPassCombo.Width          = 45;
            buttonTable.Controls.Add( multiPassCombo, 2, 0 );
         }

         testButton.Anchor                = AnchorStyles.Left;
         testButton.AutoSize              = true;
         testButton.Padding               = new Padding( 10, 0, 10, 0 );
         testButton.Text                  = Localization.GetString( Localized.HEADER_FOR_SUBPAGE );
         buttonTable.Controls.Add( testButton, 3, 0 );
         testButton.Click                 += new EventHandler( this.testButton_Click );

         SmartButton cancelButton = new SmartButton();
         cancelButton.Anchor              = AnchorStyles.Left;
         cancelButton.AutoSize            = true;
         cancelButton.Padding             = new Padding( 10, 0, 10, 0 );
         cancelButton.Text                = Localization.GetString( "" );
         buttonTable.Controls.Add( cancelButton, 4, 0 );
         cancelButton.Click               += new EventHandler( this.cancelButton_Click );

         tlp.Controls.Add( buttonTable, 0, tlp.RowCount++ );
         tlp.RowStyles.Add( new RowStyle() );
      }
      
      /// <summary>
      /// Rebuilds the notes from scratch: a heading, then tips collected across all test runs. Each
      /// tip kind is added once, tracked by keys in the list.
      /// </summary>
      private void addScriptTipNotes()
      {
         notesBox.Text = 
            Environment.NewLine +
            Localization.GetString( Localized.HEADER_FOR_SUBPAGE ) +
            Environment.NewLine +
            Environment.NewLine;

         List<string> unnecessarilyRepeatedTipMessages = new List<string>();
         for( uint i = 0; i < script.testRunSpecCount(); i++ )
         {
            TestRunSpec trs_ = script.testRunSpecAtIndex(i);
            // Per run, the capability checks form an else-if chain, so each run adds at most one
            // capability tip. If two runs use a device with both a modem and a network card, the
            // first run adds the modem tip. The second finds the modem key already listed and adds
            // the network tip.
            if(   trs_.device().capabilities().isCapable( DeviceCapability.Modem() )
               && !unnecessarilyRepeatedTipMessages.Contains( DeviceCapability.Modem().toString() )
               )
            {
               unnecessarilyRepeatedTipMessages.Add( DeviceCapability.Modem().toString() );
               notesBox.Text = 
                  notesBox.Text +
                  Environment.NewLine +
                  Localization.GetString( Localized.MODEM_QUALITY_TIP ) +
                  Environment.NewLine +
                  Environment.NewLine;
            }
            else if(    trs_.device().capabilities().isCapable( DeviceCapability.NetworkCard() )
               && !unnecessarilyRepeatedTipMessages.Contains( DeviceCapability.NetworkCard().toString() )
               )
            {
               unnecessarilyRepeatedTipMessages.Add( DeviceCapability.NetworkCard().toString() );
               notesBox.Text = 
                  notesBox.Text +
                  Environment.NewLine +
                  Localization.GetString( Localized.LAN_NAME_TIP ) +
                  Environment.NewLine +
                  Environment.NewLine;
            }
            else if(    (   trs_.device().capabilities().isCapable( DeviceCapability.AnalogTVTuner() )
                         || trs_.device().capabilities().isCapable( DeviceCapability.DigitalTVTuner() ) 
                        )
               && (   !unnecessarilyRepeatedTipMessages.Contains( DeviceCapability.AnalogTVTuner().toString() )
                   && !unnecessarilyRepeatedTipMessages.Contains( DeviceCapability.DigitalTVTuner().toString() )
                  )
               )
            {
               // Both tuner keys are recorded, so a single antenna tip covers analog and digital
               // tuners alike.
               unnecessarilyRepeatedTipMessages.Add( DeviceCapability.AnalogTVTuner().toString() );
               unnecessarilyRepeatedTipMessages.Add( DeviceCapability.DigitalTVTuner().toString() );
               notesBox.Text = 
                  notesBox.Text +
                  Environment.NewLine +
                  Localization.GetString( Localized.ANTENNA_INPUT_TIP ) +
                  Environment.NewLine +
                  Environment.NewLine;
            }

            // This check stands outside the capability chain. A run can add both a capability tip
            // and the printer note.
            if(     trs_.test().keyInModule() == Localized.SYSTEM_TOOLS_TEST_MOTHERBOARD_DIAGNOSTICS
               && !unnecessarilyRepeatedTipMessages.Contains( Localized.SYSTEM_TOOLS_TEST_MOTHERBOARD_DIAGNOSTICS )
               )
            {
               unnecessarilyRepeatedTipMessages.Add( Localized.SYSTEM_TOOLS_TEST_MOTHERBOARD_DIAGNOSTICS );
               notesBox.Text = 
                  notesBox.Text +
                  Environment.NewLine +
                  Localization.GetString( Localized.SYSTEM_TOOLS_PRINTER_NOTE ) +
                  Environment.NewLine +
                  Environment.NewLine;
            }

         }
      }

      /// <summary>
      /// Once the control stops after growing or shrinking, the title is rebuilt so its tip matches
      /// the new collapsed state.
      /// </summary>
      private void collapsingSelection_AnimationStateChanged( object sender, CollapsableTitledControl.AnimationChangedEventArgs e )
      {
         if( e.PreviousState == CollapsableTitledControl.AnimationStates.GROWING && e.CurrentState == CollapsableTitledControl.AnimationStates.STOPPED )
         {
            SetCtcTitle();
         }
         else if( e.PreviousState == CollapsableTitledControl.AnimationStates.SHRINKING && e.CurrentState == CollapsableTitledControl.AnimationStates.STOPPED )
         {
            SetCtcTitle();
         }
      }

      /// <summary>
      /// Only reached after AddSelections has created scriptSpecControl, since this method and the
      /// handlers that call it are wired up there. The tip offers to expand when the control is
      /// collapsed and to collapse otherwise.
      /// </summary>
      private void SetCtcTitle()
      {
         collapsingSelection.Title = Localization.GetString( Localized.SCRIPT_SELECTION_DCTITLE ) + Environment.NewLine + scriptSpecControl.DisplayString;

         if( collapsingSelection.IsCollapsed )
         {
            collapsingSelection.TitleTip = Localization.GetString( Localized.SCRIPT_SELECTION_DCTIP_EXPAND );
         }
         else
         {
            collapsingSelection.TitleTip = Localization.GetString( Localized.SCRIPT_SELECTION_DCTIP_COLLAPSE );
         }

         collapsingSelection.Refresh();
      }

      /// <summary>
      /// Builds a new Script from the current one and sets its passes. It then executes
      /// ShowScriptRunningPage with that script, the device and the category node.
      /// </summary>
      private void testButton_Click( object sender, EventArgs e )
      {
         Script customizedScript = new Script( script );
         if( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd )
         {
            customizedScript.setPasses( 1 );
         }
         else
         {
            // SelectedItem holds one of the boxed integers added to the list, so for example 25
            // becomes 25u.
            customizedScript.setPasses( Convert.ToUInt32( this.multiPassCombo.SelectedItem ) );
         }
         MainController.Instance.ActionManager.Execute( new ShowScriptRunningPage( new UIScriptContainer( customizedScript, device, categoryNode ) ) );
      }

      /// <summary>
      /// Returns through the page history rather than building a new page.
      /// </summary>
      private void cancelButton_Click( object sender, EventArgs e )
      {
         MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      { 
         this.SuspendLayout();
         // 
         // CareCenterScriptConfirmationPage
         // 
         this.AutoScaleMode = AutoScaleMode.None;
         this.Name = Localized.SCRIPT_CONFIRMATION_PAGE;
         this.Size = new Size( 783, 628 );
         this.ResumeLayout( false );
      }
      #endregion
   }

} // namespace meldanix.views.pages.testing.scriptconfirmation.carecenter
