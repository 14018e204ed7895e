/*
 * Shows a confirmation page that lists a script's test runs grouped by device, with tip notes and
 * time-based or multipass options, and Yes/No buttons that run the script or go back. Both public
 * constructors end in UpdateScriptView, either directly or through OnScriptChanged, which a
 * ScriptSpecificationControl raises again whenever its script changes. UpdateScriptView enables
 * Yes, configures the time-based and multipass panels, fills testRunRowPanel with either an HTML
 * template in a browser or native row controls, and then rebuilds the tips. configTimeBasedControl
 * stores the timeBased field that addScriptTipNotes reads, so it must run first. The twb field
 * holds the transparent browser and is disposed when replaced or when the page loses its parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web;
using Microsoft.Win32;
using System.ComponentModel;
using asapi;
using log4net;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.controllers.actions.testing;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using meldanix.models.device;
using meldanix.models.test;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.webbrowser;
using meldanix.views.custom.utilities;
using meldanix.views.htmltemplate;

namespace meldanix.views.pages.testing.scriptconfirmation
{
	/// <summary>
	/// Page control whose content is rebuilt from the script field on every UpdateScriptView call;
	/// controls added earlier are cleared rather than updated.
	/// </summary>
	public class ScriptConfirmationPage : UserControl
	{
		#region .Net Boilerplate
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ScriptConfirmationPage));
		#endregion

		#region Legacy
		/// <summary>
		/// Current script. OnScriptChanged replaces it, and every builder method reads it through
		/// testRunSpecCount and testRunSpecAtIndex.
		/// </summary>
		private Script script;
		/// <summary>
		/// Set only by the specification constructor; it raises OnScriptChanged with new scripts.
		/// </summary>
		private ScriptSpecificationControl ssc;
		private ScriptSpecification scriptSpecification;
		/// <summary>
		/// Written by configTimeBasedControl and read by addScriptTipNotes to suppress the
		/// multipass tip.
		/// </summary>
		private bool timeBased;
		/// <summary>
		/// May be null. When both device and categoryNode are null and the web browser setting is
		/// on, the HTML view is chosen; the native view uses device for the header of an empty
		/// script.
		/// </summary>
		private Device device;
		private CategoryNode categoryNode;
		/// <summary>
		/// Transparent browser; created only on the transparent HTML path and otherwise left null
		/// or holding the previous instance.
		/// </summary>
		private TransparentWebBrowser twb;
		
		/// <summary>
		/// Dictionary entry that exposes its "name" key as ITestNameHolder, so
		/// FixTestNamesWhenDuplicates can rename HTML entries the same way it renames native rows.
		/// TestName assumes "name" was set first.
		/// </summary>
		private class TestNameHolderContextDicationary : ContextDictionary, ITestNameHolder
		{
			public string TestName { get { return this["name"].ToString(); } set { this["name"] = value; } }
		}

		/// <summary>
		/// InitializeComponent must run before the strings, images and fonts are applied, because
		/// it creates those controls.
		/// </summary>
		public ScriptConfirmationPage()
		{
			InitializeComponent();
			InitializeStringsAndImages();
			warningMessage.SmartFont = new SmartFont(SmartFontSize.Header_4);
			continueLabel.SmartFont = new SmartFont(SmartFontSize.Header_4, SmartFontStyle.Bold);
		}

		/// <summary>
		/// Runs the parameterless UpdateScriptView, so the script is treated as not time based.
		/// </summary>
		public ScriptConfirmationPage(Script scriptToRun, Device device, CategoryNode categoryNode) : this()
		{
			script = scriptToRun;
			this.device = device;
			this.categoryNode = categoryNode;
			
			UpdateScriptView();
		}

		/// <summary>
		/// Builds the specification control, subscribes to its changes, and calls OnScriptChanged
		/// once by hand so the page is filled from the control's initial script before any change
		/// event arrives.
		/// </summary>
		public ScriptConfirmationPage(ScriptSpecification scriptSpecification, Device device, CategoryNode categoryNode) : this()
		{
			this.scriptSpecification = scriptSpecification;
			this.device = device;
			this.categoryNode = categoryNode;

			ssc = new ScriptSpecificationControl(scriptSpecification, device);
			// Indents the control 15 pixels on the left and keeps its other margins.
			ssc.Margin = new Padding(ssc.Margin.Left + 15, ssc.Margin.Top, ssc.Margin.Right, ssc.Margin.Bottom);
			ssc.OnScriptChanged += OnScriptChanged;
			OnScriptChanged(ssc.Script, ssc.TimeBased);
			scriptSpecFlowLayoutPanel.Controls.Add(ssc);
			// Flow break so anything added after the control starts on a new line.
			scriptSpecFlowLayoutPanel.SetFlowBreak(ssc, true);

			// Reads script, which the OnScriptChanged call above has just assigned.
			LOG.Debug("" + script.passes());
		}

		/// <summary>
		/// Disposes the previous browser before rebuilding. Controls.Clear in UpdateTestRunRowPanel
		/// only removes controls, and the native path never touches twb.
		/// </summary>
		public void OnScriptChanged(Script newScript, bool TimeBased)
		{
			if (twb != null) { twb.Dispose(); }
			script = newScript;
			UpdateScriptView(TimeBased);
		}

		private void UpdateScriptView()
		{
			UpdateScriptView(false);
		}

		/// <summary>
		/// Suspends layout on both panels so the many row and tip additions lay out once on resume.
		/// The wait cursor covers the rebuild.
		/// </summary>
		private void UpdateScriptView(bool TimeBased)
		{
			Cursor = Cursors.WaitCursor;
			bodyTableLayoutPanel.SuspendLayout();
			testRunRowPanel.SuspendLayout();

			// With zero test runs the page still renders, but Yes stays disabled.
			yesButton.Enabled = script.testRunSpecCount() > 0;
								
			// Must precede addScriptTipNotes, which reads the timeBased field set here.
			configTimeBasedControl(TimeBased);
			configMultipassControl(TimeBased);

			UpdateTestRunRowPanel();
			addScriptTipNotes();

			testRunRowPanel.ResumeLayout();
			bodyTableLayoutPanel.ResumeLayout();

			// Calls the resize handler directly to force PerformLayout on the scrolling panels,
			// because the rows changed while the client size did not.
			ScriptConfirmationPage_ClientSizeChanged(this, EventArgs.Empty);
			
			Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Picks the HTML view only when the browser setting is on and either no device or category
		/// was given or there are more than 30 test runs. With the setting on and a device given,
		/// 31 runs use HTML and 30 use native rows; with the setting off, the native rows are
		/// always used.
		/// </summary>
		private void UpdateTestRunRowPanel()
		{
			testRunRowPanel.Controls.Clear();

			bool useWebBrowser = AppSetting.SCRIPTCONFIRMATION_USE_WEBBROWSER.BoolValue;

			if ((useWebBrowser && device == null && categoryNode == null)
					|| (useWebBrowser && script.testRunSpecCount() > 30))
			{
				UpdateTestRunRowPanelWithHTMLTemplate();
			}
			else
			{
				UpdateTestRunRowPanelNative();
			}
		}

		/// <summary>
		/// Builds a template context in which each group of consecutive test runs on the same
		/// device becomes one entry carrying the device name, icon URL, info action, displayable
		/// flag and a list of tests. A device that reappears after another device starts a new
		/// group. Duplicate test names are fixed per group on the same dictionaries held in the
		/// context, so the renamed values are what gets rendered.
		/// </summary>
		private void UpdateTestRunRowPanelWithHTMLTemplate()
		{
			// Test chosen and Device chosen are not null. In this case display all tests
			List<ITestNameHolder> devicelabelList = new List<ITestNameHolder>();
			// Starting from null forces a new group on the first test run.
			Device currentDevice = null;

			testRunRowPanel.RowCount = 0;
			testRunRowPanel.RowStyles.Clear();

			ContextList testRunList = new ContextList();

			ContextDictionary currentContext = null;
			for(uint i = 0; i < script.testRunSpecCount(); ++i)
			{
				TestRunSpec trs = script.testRunSpecAtIndex(i);

				if (currentDevice == null || currentDevice.guid() != trs.device().guid())
				{
					// Stores the finished group before starting the next; the last group is stored
					// after the loop.
					if (currentContext != null)
						testRunList.Add(currentContext);

					currentDevice = trs.device();

					currentContext = new ContextDictionary();
					currentContext["deviceName"] = currentDevice.name();
					currentContext["deviceImagePath"] = string.Concat(new string[] { "file:///", Directory.GetCurrentDirectory().Replace("\\", "/"), "/", currentDevice.deviceType().iconName(), ".png" });
					currentContext["deviceInfoActions"] = new ContextAction(new ShowDeviceInfoDialog(currentDevice));
					currentContext["displayable"] = new ContextBoolean(new DevicePropFilterHelper(currentDevice).DisplayDevice());
					currentContext["tests"] = new ContextList();

					// Renames duplicates in the group just finished, then empties the list for the
					// new device; on the first test run the list is empty.
					meldanix.models.test.TestUtility.FixTestNamesWhenDuplicates(devicelabelList);
					devicelabelList.Clear();
				}

				TestNameHolderContextDicationary test = new TestNameHolderContextDicationary();
				test["name"] = trs.test().localizedName();
				test["description"] = trs.test().localizedDescription();
				test["helpActions"] = new ContextAction(new ShowHelpWindow(trs.test()));

				(currentContext["tests"] as ContextList).Add(test);

				devicelabelList.Add(test);
			}

			// The loop only fixes a group when the next one starts, so the last group is handled
			// here.
			meldanix.models.test.TestUtility.FixTestNamesWhenDuplicates(devicelabelList);

			if (currentContext != null)
				testRunList.Add(currentContext);

			// Both branches render the same template with the same three context keys; only the
			// hosting control differs.
			if (AppSetting.SCRIPTCONFIRMATION_WEBBROWSER_TRANSPARENT.BoolValue == true)
			{
				scrollingContentPanel.Dock = DockStyle.Fill;

				// setup transparent webbrowser
				if (twb != null) { twb.Dispose(); }
				// The old instance was disposed just above; the new one fills testRunRowPanel as
				// its only child.
				twb = new TransparentWebBrowser();
				twb.TransparentColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
				twb.Margin = new Padding(0);
				twb.Dock = DockStyle.Fill;
				testRunRowPanel.Controls.Add(twb);

				twb.TopControl = topTablePanel;

				Template template = new Template("/testrunner/list/templates/ScriptConfirmationTemplate.html");

				Context ctx = new Context();
				ctx["testRuns"] = testRunList;
				ctx["scriptsRunTitle"] = Localization.GetString("ScriptConfirmation Scripts Run Title");
				ctx["rtl"] = new ContextBoolean(Localization.IsRTLLanguage);

				twb.DocumentText = template.Render(ctx);
				
				twb.WebBrowser.IsWebBrowserContextMenuEnabled = false;
				twb.WebBrowser.AllowNavigation = false;

				// The listener comes from this template instance's most recent Render, so it must
				// be taken after the DocumentText assignment above.
				twb.WebBrowser.ObjectForScripting = template.GetScriptingListenerFromLastRender();
				
				// Returns so the non-transparent panel below is not added as well.
				return;
			}
			
			// Non-transparent path: a WebBrowserPanel hosts the page, and twb is left unchanged.
			WebBrowserPanel htmlPanel = new WebBrowserPanel();
			htmlPanel.Margin = new Padding(0);
			htmlPanel.Dock = DockStyle.Fill;
			testRunRowPanel.Controls.Add(htmlPanel);

			Template template2 = new Template("/testrunner/list/templates/ScriptConfirmationTemplate.html");

			Context ctx2 = new Context();
			ctx2["testRuns"] = testRunList;
			ctx2["scriptsRunTitle"] = Localization.GetString("ScriptConfirmation Scripts Run Title");
			ctx2["rtl"] = new ContextBoolean(Localization.IsRTLLanguage);

			htmlPanel.DocumentText = template2.Render(ctx2);

			htmlPanel.IsWebBrowserContextMenuEnabled = false;
			htmlPanel.AllowNavigation = false;

			htmlPanel.ObjectForScripting = template2.GetScriptingListenerFromLastRender();
		}

		/// <summary>
		/// Adds a DeviceHeaderControl row whenever the device guid changes, then one
		/// TestConfirmationRow per test run, each in its own auto-sized row. The even flag restarts
		/// at false after each header, so a device with three tests gets rows false, true, false.
		/// </summary>
		private void UpdateTestRunRowPanelNative()
		{
			// Test chosen and Device chosen are not null. In this case display all tests
			List<ITestNameHolder> devicelabelList = new List<ITestNameHolder>();
			Device currentDevice = null;

			testRunRowPanel.RowCount = 0;
			testRunRowPanel.RowStyles.Clear();

			bool even = false;

			for (uint i = 0; i < script.testRunSpecCount(); ++i)
			{
				TestRunSpec trs = script.testRunSpecAtIndex(i);

				if (currentDevice == null || currentDevice.guid() != trs.device().guid())
				{
					currentDevice = trs.device();
					DeviceHeaderControl deviceLabel = new DeviceHeaderControl(currentDevice);
					deviceLabel.Dock = DockStyle.Fill;
					// RowCount++ gives the current index as the cell row and grows the table by
					// one.
					testRunRowPanel.Controls.Add(deviceLabel, 0, testRunRowPanel.RowCount++);
					testRunRowPanel.RowStyles.Add(new RowStyle());

					even = false;

					meldanix.models.test.TestUtility.FixTestNamesWhenDuplicates(devicelabelList);
					devicelabelList.Clear();
				}


				TestConfirmationRow testConfirmationRow = new TestConfirmationRow(trs, even);
				testConfirmationRow.Dock = DockStyle.Fill;
				testRunRowPanel.Controls.Add(testConfirmationRow, 0, testRunRowPanel.RowCount++);
				testRunRowPanel.RowStyles.Add(new RowStyle());
				// The rows themselves are the name holders, so FixTestNamesWhenDuplicates renames
				// the visible rows.
				devicelabelList.Add(testConfirmationRow);
				even = !even;
			}

			// An empty script still shows the header of the device the page was opened for.
			if (script.testRunSpecCount() == 0 && device != null)
			{
				DeviceHeaderControl deviceLabel = new DeviceHeaderControl(device);
				deviceLabel.Dock = DockStyle.Fill;
				testRunRowPanel.Controls.Add(deviceLabel, 0, testRunRowPanel.RowCount++);
				testRunRowPanel.RowStyles.Add(new RowStyle());
			}

			meldanix.models.test.TestUtility.FixTestNamesWhenDuplicates(devicelabelList);
		}

		private void configMultipassControl(bool TimeBased)
		{
			// A null categoryNode makes the ?. comparison true, so WriteToReport scripts hide the
			// specification panel unless they were opened from a device node.
			if (script.name().StartsWith("STScript.WriteToReport") && categoryNode?.type() != ICategoryNode.TYPE.DEVICE_NODE)
			{
				scriptSpecFlowLayoutPanel.Visible = false;
			}

			if (TimeBased == true)
			{
				// Only hides the panel; nothing in this method makes it visible.
				multiPassPanel.Visible = false; 
			}
			
		}

		private void configTimeBasedControl(bool TimeBased)
		{
			// Stored before any branch, so addScriptTipNotes also sees false for non-time-based
			// scripts.
			this.timeBased = TimeBased;

			if (TimeBased == true)
			{
				// timebasedPanel is now visible
				timeBasedPanel.Visible = true;
				timeBasedLabel.Text = Localization.GetString("ScriptConfirmation TimeBased Labelbefore");
				// Formats the note with an empty argument; the classic radio buttons reuse the
				// same text with "4" and "24".
				timeBasedLabelNote.Text = string.Format(Localization.GetString("ScriptConfirmation TimeBased Label Note"), "");

				if (AppSetting.CLASSIC_TIMEBASED_SELECTION.BoolValue == true)
				{
					// RadioButton classicTimeBased
					timeBasedPanel.Controls.Clear();
					// Controls.Clear above also removed timeBasedNumericUpDown from the panel; the
					// hidden control still receives the values chosen by the radio buttons.
					timeBasedPanel.Controls.Add(timeBasedLabel);
					timeBasedPanel.SetFlowBreak(timeBasedLabel, true);
					// Each Tag is an int in hours (1, 4, 24) and falls inside the 1 to 24 range of
					// timeBasedNumericUpDown. The CheckedChanged handler unboxes it.
					SmartRadioButton classicTimeBasedRadioButton = new SmartRadioButton();
					classicTimeBasedRadioButton.Text = Localization.GetString("ScriptConfirmation Classic Hours RadioButton");
					classicTimeBasedRadioButton.Tag = 1;
					timeBasedPanel.Controls.Add(classicTimeBasedRadioButton);
					classicTimeBasedRadioButton.CheckedChanged += timeBasedRadioButton_CheckedChanged;
					// The handler is attached before Checked is set, so this assignment pushes 1
					// into the numeric control. The other two buttons are set unchecked before
					// their handler is attached.
					classicTimeBasedRadioButton.Checked = true;
					classicTimeBasedRadioButton.AutoSize = true;

					// RadioButton fourHoursRadioButton
					classicTimeBasedRadioButton = new SmartRadioButton();
					classicTimeBasedRadioButton.Text = string.Format(Localization.GetString("ScriptConfirmation TimeBased Label Note"), "4");
					classicTimeBasedRadioButton.Tag = 4;
					timeBasedPanel.Controls.Add(classicTimeBasedRadioButton);					
					classicTimeBasedRadioButton.Checked = false;
					classicTimeBasedRadioButton.CheckedChanged += timeBasedRadioButton_CheckedChanged;
					classicTimeBasedRadioButton.AutoSize = true;

					// RadioButton twentyFourHoursRadioButton
					classicTimeBasedRadioButton = new SmartRadioButton();
					classicTimeBasedRadioButton.Text = string.Format(Localization.GetString("ScriptConfirmation TimeBased Label Note"), "24");
					classicTimeBasedRadioButton.Tag = 24;
					timeBasedPanel.Controls.Add(classicTimeBasedRadioButton);
					classicTimeBasedRadioButton.Checked = false;
					classicTimeBasedRadioButton.CheckedChanged += timeBasedRadioButton_CheckedChanged;
					classicTimeBasedRadioButton.AutoSize = true;

				}
				// Returns so the panel is not hidden again below.
				return;
			}
			timeBasedPanel.Visible = false;
		}

		private void addScriptTipNotes()
		{
			// Clears the tips and resets the rows so a script change never stacks old tips.
			preTipsPanel.Controls.Clear();
			preTipsPanel.RowCount = 0;
			preTipsPanel.RowStyles.Clear();			

			// Keys of notes already shown; every test-run check tests this list, so each kind of
			// note appears at most once however many runs match.
			List<string> addedNotes = new List<string>();

			if (timeBased == false)
			{
				if (hasInteractiveTests() == false)
				{
					// For example, a non-time-based script with no interactive tests and 3 passes
					// shows this tip, and so does a single-pass script when
					// SHOW_MULTIPASS_SELECTION is on.
					if (script.passes() > 1 || AppSetting.SHOW_MULTIPASS_SELECTION.BoolValue)
					{
						addedNotes.Add("multipass");

						SmartLabel passNote = new SmartLabel();
						passNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						passNote.AutoSizeVertical = true;
						passNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;						
						passNote.Text = Localization.GetString("ScriptConfirmation MultiPass Tips Label");
						preTipsPanel.Controls.Add(passNote, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}
			}

			if (script.name().StartsWith("STScript.QuickBatchPass"))
			{
				addedNotes.Add("STScript.QuickBatchPass");
				
				SmartLabel passNote = new SmartLabel();
				passNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				passNote.AutoSizeVertical = true;
				passNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;						
				passNote.Text = Localization.GetString("ScriptConfirmation No Stop On Fail Tips Label");
				preTipsPanel.Controls.Add(passNote, 1, preTipsPanel.RowCount++);
				preTipsPanel.RowStyles.Add(new RowStyle());
			}


			for (uint i = 0; i < script.testRunSpecCount(); ++i)
			{
				asapi.TestRunSpec trs = script.testRunSpecAtIndex(i);

				if (trs.device().capabilities().isCapable((asapi.DeviceCapability.Optical())))
				{
					if (addedNotes.Contains(asapi.DeviceCapability.Optical().toString()) == false)
					{
						addedNotes.Add(asapi.DeviceCapability.Optical().toString());
						SmartLabel optDriveNote = new SmartLabel();
						optDriveNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						optDriveNote.AutoSizeVertical = true;
						optDriveNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;
						optDriveNote.Text = Localization.GetString("ScriptConfirmation OpticalDrivePermission Tip");
						preTipsPanel.Controls.Add(optDriveNote, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}
				if (trs.device().capabilities().isCapable(DeviceCapability.NetworkCard()))
				{
					if (addedNotes.Contains(DeviceCapability.NetworkCard().toString()) == false)
					{
						addedNotes.Add(DeviceCapability.NetworkCard().toString());
						SmartLabel networkNote = new SmartLabel();
						networkNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						networkNote.AutoSizeVertical = true;
						networkNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;
						networkNote.Text = Localization.GetString("ScriptConfirmation NetworkConnectionPermission Tip");
						preTipsPanel.Controls.Add(networkNote, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}
				if (trs.device().capabilities().isCapable(DeviceCapability.AnalogTVTuner()) || trs.device().capabilities().isCapable(DeviceCapability.DigitalTVTuner()))
				{
					// Both tuner keys are recorded together, so a device with either tuner kind
					// produces a single note.
					if (!(addedNotes.Contains(DeviceCapability.AnalogTVTuner().toString()) || addedNotes.Contains(DeviceCapability.DigitalTVTuner().toString())))
					{
						addedNotes.Add(DeviceCapability.AnalogTVTuner().toString());
						addedNotes.Add(DeviceCapability.DigitalTVTuner().toString());
						SmartLabel tvTunerErrorNote = new SmartLabel();
						tvTunerErrorNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						tvTunerErrorNote.AutoSizeVertical = true;
						tvTunerErrorNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;
						tvTunerErrorNote.Text = Localization.GetString("ScriptConfirmation TVTuner Error Tip");
						preTipsPanel.Controls.Add(tvTunerErrorNote, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}
				if (trs.test().keyInModule() == "System Logo Verification Test")
				{
					if (addedNotes.Contains("System Logo Verification Test") == false)
					{
						addedNotes.Add("System Logo Verification Test");

						SmartLabel slvtNote = new SmartLabel();
						slvtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						slvtNote.AutoSizeVertical = true;
						slvtNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;
						slvtNote.Text = Localization.GetString("ScriptConfirmation SLVT Tip");
						preTipsPanel.Controls.Add(slvtNote, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}
				// Uses the same key as the QuickBatchPass note above, so the no-stop-on-fail text
				// appears at most once.
				if (trs.test().keyInModule() == "HardwareRAIDDetectionTest" || trs.test().keyInModule() == "HardwareRAIDDetectionTest")
				{
					if (addedNotes.Contains("STScript.QuickBatchPass") == false)
					{
						addedNotes.Add("STScript.QuickBatchPass");

						SmartLabel slvtNote = new SmartLabel();
						slvtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						slvtNote.AutoSizeVertical = true;
						slvtNote.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;
						slvtNote.Text = Localization.GetString("ScriptConfirmation No Stop On Fail Tips Label");
						preTipsPanel.Controls.Add(slvtNote, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}

				// Show writeable media warning if not already shown
				if (AppSetting.SHOW_WRITABLE_MEDIA_WARNING.BoolValue && addedNotes.Contains("Show Writable Media Warning") == false)
				{
					// Checks the capabilities supported by the test itself, not the device,
					// against the writable optical media kinds.
					if (trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.BDR()) || 
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.BDRE()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.CDR()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.CDRW()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.CDRWHIGHSPEED()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDMINUSR()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDMINUSRDL()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDMINUSRW()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDMINUSRWDL()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDPLUSR()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDPLUSRDL()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDPLUSRW()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDPLUSRWDL()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.DVDRAM()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.HDDVDR()) ||
							trs.test().deviceCapabilitiesSupported().isCapable(DeviceCapability.HDDVDRAM()))
					{
						addedNotes.Add("Show Writable Media Warning");

						DynamicPictureBox warningImage = new DynamicPictureBox();
						warningImage.Image = ImageManager.GetImage24("warning");
						warningImage.Size = new Size(24, 24);
						warningImage.PercentageFinal = 100;
						// Placed in column 0 of the current row without incrementing RowCount, so
						// the label added below shares this row.
						preTipsPanel.Controls.Add(warningImage, 0, preTipsPanel.RowCount);

						SmartLinkLabel writableMediaWarningLabel = new SmartLinkLabel();
						writableMediaWarningLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
						writableMediaWarningLabel.AutoSizeVertical = true;
						writableMediaWarningLabel.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TIP.ColorValue;
						// Clicking the link launches the disk write test tool through the main
						// controller's action manager.
						writableMediaWarningLabel.LinkClicked += (sender, e) =>
						{
							LaunchToolModuleAction action = new LaunchToolModuleAction("diskwritetesttool");
							MainController.Instance.ActionManager.Execute(action);
						};

						writableMediaWarningLabel.Text = Localization.GetString("ScriptConfirmation Writable Media Warning Tip");
						preTipsPanel.Controls.Add(writableMediaWarningLabel, 1, preTipsPanel.RowCount++);
						preTipsPanel.RowStyles.Add(new RowStyle());
					}
				}
			}
		}

		private void timeBasedRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			SmartRadioButton rb = sender as SmartRadioButton;
			// Unchecking a button also raises CheckedChanged, so only the newly checked button
			// writes its Tag.
			if (rb != null)
			{
				if (rb.Checked == true)
				{
					timeBasedNumericUpDown.Value = (int)rb.Tag;
				}
			}
		}

		private void multiPassComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (cb != null)
			{
				// The cast needs SelectedItem to be a boxed int; any other item type throws
				// InvalidCastException.
				multiPassNumericUpDown.Value = (int)cb.SelectedItem;
			}
		}

		private bool hasInteractiveTests()
		{
			for (uint i = 0; i < script.testRunSpecCount(); i++)
			{
				// Returns on the first interactive test; an empty script returns false.
				if (script.testRunSpecAtIndex(i).test().isInteractive())
					return true;
			}
			return false;
		} 
		#endregion

		#region Events and Actions
		private void InitializeStringsAndImages()
		{
			warningImage.Image = ImageManager.GetImage48("warning");
			warningMessage.Text = Localization.GetString("ScriptConfirmation Message");
			continueLabel.Text = Localization.GetString("ScriptConfirmation Continue Label");
			yesButton.Text = Localization.GetString("ScriptConfirmation Yes Button text");
			noButton.Text = Localization.GetString("ScriptConfirmation No Button text");

			// The touch page style makes both buttons 10 pixels taller.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
			{
				yesButton.Height += 10;
				noButton.Height += 10;
			}
		}
		
		private void yesButton_Click(object sender, EventArgs e)
		{
			// Wraps the current script, which may have been replaced through OnScriptChanged, and
			// executes the action directly rather than through the action manager.
			IAction action = new RunScriptAction(new UIScriptContainer(script));
			action.Execute();
		}

		private void noButton_Click(object sender, EventArgs e)
		{
			MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			// When the page is removed from its parent, the browser is disposed before the base
			// handler runs.
			if (Parent == null)
			{
				if (twb != null)
					twb.Dispose();
			}
				
			base.OnParentChanged(e);
		}

		private void ScriptConfirmationPage_ClientSizeChanged(object sender, EventArgs e)
		{
			// Forces both panels to re-measure their rows; UpdateScriptView also calls this after
			// a rebuild.
			scrollingPanel.PerformLayout();
			testRunRowPanel.PerformLayout();
		} 
		#endregion


		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here; the base class handles child
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Owns the double-buffered panels constructed with it and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private SmartButton noButton;
		private SmartButton yesButton;
		private SmartLabel continueLabel;
		private DoubleBufferedTableLayoutPanel headerTableLayoutPanel;
		private DoubleBufferedFlowLayoutPanel buttonPanel;
		private DoubleBufferedTableLayoutPanel bodyTableLayoutPanel;
		private SeparatorLine separatorLine2;
		private SmartLabel warningMessage;
		private PictureBox warningImage;
		private DoubleBufferedPanel scrollingPanel;
		private DoubleBufferedTableLayoutPanel scrollingContentPanel;
		private DoubleBufferedTableLayoutPanel testRunRowPanel;
		private DoubleBufferedFlowLayoutPanel multiPassPanel;
		private NumericUpDown multiPassNumericUpDown;
		private SmartLabel multiPassLabel;
		private DoubleBufferedFlowLayoutPanel scriptSpecFlowLayoutPanel;
		private DoubleBufferedFlowLayoutPanel timeBasedPanel;
		private NumericUpDown timeBasedNumericUpDown;
		private SmartLabel timeBasedLabel;
		private SmartLabel timeBasedLabelNote;
		private DoubleBufferedTableLayoutPanel topTablePanel;
		private DoubleBufferedTableLayoutPanel preTipsPanel;

		/// <summary>
		/// Lays out a body table: a header row with the warning image, message and separator; the
		/// continue label; the Yes/No buttons; and a scrolling panel. That panel holds
		/// topTablePanel (time-based row 0, multipass row 1, tips row 2, specification row 3) above
		/// testRunRowPanel. The time-based and multipass panels start hidden, and the time-based
		/// value runs from 1 to 24.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bodyTableLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.headerTableLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.separatorLine2 = new SeparatorLine();
			this.warningMessage = new SmartLabel();
			this.warningImage = new PictureBox();
			this.continueLabel = new SmartLabel();
			this.buttonPanel = new DoubleBufferedFlowLayoutPanel(this.components);
			this.yesButton = new SmartButton();
			this.noButton = new SmartButton();
			this.scrollingPanel = new DoubleBufferedPanel(this.components);
			this.scrollingContentPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.topTablePanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.timeBasedPanel = new DoubleBufferedFlowLayoutPanel(this.components);
			this.timeBasedLabel = new SmartLabel();
			this.timeBasedNumericUpDown = new NumericUpDown();
			this.timeBasedLabelNote = new SmartLabel();
			this.multiPassPanel = new DoubleBufferedFlowLayoutPanel(this.components);
			this.multiPassLabel = new SmartLabel();
			this.multiPassNumericUpDown = new NumericUpDown();
			this.scriptSpecFlowLayoutPanel = new DoubleBufferedFlowLayoutPanel(this.components);
			this.testRunRowPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.preTipsPanel = new DoubleBufferedTableLayoutPanel(this.components);
			this.bodyTableLayoutPanel.SuspendLayout();
			this.headerTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.warningImage)).BeginInit();
			this.buttonPanel.SuspendLayout();
			this.scrollingPanel.SuspendLayout();
			this.scrollingContentPanel.SuspendLayout();
			this.topTablePanel.SuspendLayout();
			this.timeBasedPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.timeBasedNumericUpDown)).BeginInit();
			this.multiPassPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.multiPassNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// bodyTableLayoutPanel
			// 
			this.bodyTableLayoutPanel.ColumnCount = 1;
			this.bodyTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.bodyTableLayoutPanel.Controls.Add(this.headerTableLayoutPanel, 0, 0);
			this.bodyTableLayoutPanel.Controls.Add(this.continueLabel, 0, 2);
			this.bodyTableLayoutPanel.Controls.Add(this.buttonPanel, 0, 3);
			this.bodyTableLayoutPanel.Controls.Add(this.scrollingPanel, 0, 4);
			this.bodyTableLayoutPanel.Dock = DockStyle.Fill;
			this.bodyTableLayoutPanel.Location = new Point(0, 0);
			this.bodyTableLayoutPanel.Name = "bodyTableLayoutPanel";
			this.bodyTableLayoutPanel.RowCount = 5;
			this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.bodyTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.bodyTableLayoutPanel.Size = new Size(500, 400);
			this.bodyTableLayoutPanel.TabIndex = 1;
			// 
			// headerTableLayoutPanel
			// 
			this.headerTableLayoutPanel.AutoSize = true;
			this.headerTableLayoutPanel.ColumnCount = 2;
			this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			this.headerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.headerTableLayoutPanel.Controls.Add(this.separatorLine2, 0, 1);
			this.headerTableLayoutPanel.Controls.Add(this.warningMessage, 1, 0);
			this.headerTableLayoutPanel.Controls.Add(this.warningImage, 0, 0);
			this.headerTableLayoutPanel.Dock = DockStyle.Fill;
			this.headerTableLayoutPanel.Location = new Point(3, 3);
			this.headerTableLayoutPanel.Name = "headerTableLayoutPanel";
			this.headerTableLayoutPanel.RowCount = 2;
			this.headerTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.headerTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.headerTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.headerTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.headerTableLayoutPanel.Size = new Size(494, 57);
			this.headerTableLayoutPanel.TabIndex = 10;
			// 
			// separatorLine2
			// 
			this.separatorLine2.AutoSize = true;
			this.separatorLine2.BackColor = Color.Transparent;
			this.headerTableLayoutPanel.SetColumnSpan(this.separatorLine2, 2);
			this.separatorLine2.Dock = DockStyle.Fill;
			this.separatorLine2.ForeColor = Color.Transparent;
			this.separatorLine2.Location = new Point(0, 54);
			this.separatorLine2.Margin = new Padding(0);
			this.separatorLine2.MinimumSize = new Size(0, 3);
			this.separatorLine2.Name = "separatorLine2";
			this.separatorLine2.Size = new Size(494, 3);
			this.separatorLine2.TabIndex = 9;
			// 
			// warningMessage
			// 
			this.warningMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.warningMessage.ApplyDialogStyle = true;
			this.warningMessage.AutoSize = true;
			this.warningMessage.Location = new Point(63, 5);
			this.warningMessage.Margin = new Padding(3, 5, 15, 0);
			this.warningMessage.Name = "warningMessage";
			this.warningMessage.Size = new Size(416, 13);
			this.warningMessage.TabIndex = 5;
			this.warningMessage.Text = "warningMessage";
			// 
			// warningImage
			// 
			this.warningImage.Location = new Point(3, 3);
			this.warningImage.Name = "warningImage";
			this.warningImage.Size = new Size(48, 48);
			this.warningImage.TabIndex = 4;
			this.warningImage.TabStop = false;
			// 
			// continueLabel
			// 
			this.continueLabel.ApplyDialogStyle = true;
			this.continueLabel.AutoSize = true;
			this.continueLabel.Location = new Point(3, 73);
			this.continueLabel.Margin = new Padding(3, 10, 3, 5);
			this.continueLabel.Name = "continueLabel";
			this.continueLabel.Size = new Size(49, 13);
			this.continueLabel.TabIndex = 7;
			this.continueLabel.Text = "Continue?";
			// 
			// buttonPanel
			// 
			this.buttonPanel.AutoSize = true;
			this.buttonPanel.Controls.Add(this.yesButton);
			this.buttonPanel.Controls.Add(this.noButton);
			this.buttonPanel.Location = new Point(3, 94);
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.Size = new Size(162, 29);
			this.buttonPanel.TabIndex = 1;
			// 
			// yesButton
			// 
			this.yesButton.ApplyDialogStyle = true;
			this.yesButton.Location = new Point(3, 3);
			this.yesButton.Name = "yesButton";
			this.yesButton.Size = new Size(75, 23);
			this.yesButton.TabIndex = 1;
			this.yesButton.Text = "Yes";
			this.yesButton.ToolTipText = "";
			this.yesButton.UseVisualStyleBackColor = true;
			this.yesButton.Click += new EventHandler(this.yesButton_Click);
			// 
			// noButton
			// 
			this.noButton.ApplyDialogStyle = true;
			this.noButton.Location = new Point(84, 3);
			this.noButton.Name = "noButton";
			this.noButton.Size = new Size(75, 23);
			this.noButton.TabIndex = 2;
			this.noButton.Text = "No";
			this.noButton.ToolTipText = "";
			this.noButton.UseVisualStyleBackColor = true;
			this.noButton.Click += new EventHandler(this.noButton_Click);
			// 
			// scrollingPanel
			// 
			this.scrollingPanel.AutoScroll = true;
			this.scrollingPanel.Controls.Add(this.scrollingContentPanel);
			this.scrollingPanel.Dock = DockStyle.Fill;
			this.scrollingPanel.Location = new Point(3, 129);
			this.scrollingPanel.Name = "scrollingPanel";
			this.scrollingPanel.Size = new Size(494, 268);
			this.scrollingPanel.TabIndex = 12;
			this.scrollingPanel.ThisThumbScroll = true;
			// 
			// scrollingContentPanel
			// 
			this.scrollingContentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.scrollingContentPanel.AutoSize = true;
			this.scrollingContentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.scrollingContentPanel.ColumnCount = 1;
			this.scrollingContentPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.scrollingContentPanel.Controls.Add(this.topTablePanel, 0, 0);
			this.scrollingContentPanel.Controls.Add(this.testRunRowPanel, 0, 4);
			this.scrollingContentPanel.Location = new Point(0, 0);
			this.scrollingContentPanel.Margin = new Padding(0);
			this.scrollingContentPanel.Name = "scrollingContentPanel";
			this.scrollingContentPanel.RowCount = 2;
			this.scrollingContentPanel.RowStyles.Add(new RowStyle());
			this.scrollingContentPanel.RowStyles.Add(new RowStyle());
			this.scrollingContentPanel.RowStyles.Add(new RowStyle());
			this.scrollingContentPanel.RowStyles.Add(new RowStyle());
			this.scrollingContentPanel.RowStyles.Add(new RowStyle());
			this.scrollingContentPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.scrollingContentPanel.Size = new Size(494, 115);
			this.scrollingContentPanel.TabIndex = 0;
			// 
			// topTablePanel
			// 
			this.topTablePanel.AutoSize = true;
			this.topTablePanel.ColumnCount = 1;
			this.topTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.topTablePanel.Controls.Add(this.timeBasedPanel, 0, 0);
			this.topTablePanel.Controls.Add(this.multiPassPanel, 0, 1);
			this.topTablePanel.Controls.Add(this.scriptSpecFlowLayoutPanel, 0, 3);
			this.topTablePanel.Controls.Add(this.preTipsPanel, 0, 2);
			this.topTablePanel.Dock = DockStyle.Fill;
			this.topTablePanel.Location = new Point(3, 3);
			this.topTablePanel.Name = "topTablePanel";
			this.topTablePanel.RowCount = 4;
			this.topTablePanel.RowStyles.Add(new RowStyle());
			this.topTablePanel.RowStyles.Add(new RowStyle());
			this.topTablePanel.RowStyles.Add(new RowStyle());
			this.topTablePanel.RowStyles.Add(new RowStyle());
			this.topTablePanel.Size = new Size(488, 103);
			this.topTablePanel.TabIndex = 1;
			// 
			// timeBasedPanel
			// 
			this.timeBasedPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.timeBasedPanel.AutoSize = true;
			this.timeBasedPanel.Controls.Add(this.timeBasedLabel);
			this.timeBasedPanel.Controls.Add(this.timeBasedNumericUpDown);
			this.timeBasedPanel.Controls.Add(this.timeBasedLabelNote);
			this.timeBasedPanel.Location = new Point(0, 0);
			this.timeBasedPanel.Margin = new Padding(0);
			this.timeBasedPanel.Name = "timeBasedPanel";
			this.timeBasedPanel.Size = new Size(488, 26);
			this.timeBasedPanel.TabIndex = 12;
			this.timeBasedPanel.Visible = false;
			// 
			// timeBasedLabel
			// 
			this.timeBasedLabel.Anchor = AnchorStyles.Left;
			this.timeBasedLabel.ApplyDialogStyle = true;
			this.timeBasedLabel.AutoSize = true;
			this.timeBasedLabel.Location = new Point(3, 6);
			this.timeBasedLabel.Name = "timeBasedLabel";
			this.timeBasedLabel.Size = new Size(82, 13);
			this.timeBasedLabel.TabIndex = 0;
			this.timeBasedLabel.Text = "timeBasedLabel";
			// 
			// timeBasedNumericUpDown
			// 
			this.timeBasedNumericUpDown.Anchor = AnchorStyles.Left;
			this.timeBasedNumericUpDown.Location = new Point(91, 3);
			this.timeBasedNumericUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
			this.timeBasedNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.timeBasedNumericUpDown.Name = "timeBasedNumericUpDown";
			this.timeBasedNumericUpDown.Size = new Size(50, 20);
			this.timeBasedNumericUpDown.TabIndex = 0;
			this.timeBasedNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// timeBasedLabelNote
			// 
			this.timeBasedLabelNote.Anchor = AnchorStyles.Left;
			this.timeBasedLabelNote.ApplyDialogStyle = true;
			this.timeBasedLabelNote.AutoSize = true;
			this.timeBasedLabelNote.Location = new Point(147, 6);
			this.timeBasedLabelNote.Name = "timeBasedLabelNote";
			this.timeBasedLabelNote.Size = new Size(105, 13);
			this.timeBasedLabelNote.TabIndex = 2;
			this.timeBasedLabelNote.Text = "timeBasedLabelNote";
			// 
			// multiPassPanel
			// 
			this.multiPassPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.multiPassPanel.AutoSize = true;
			this.multiPassPanel.Controls.Add(this.multiPassLabel);
			this.multiPassPanel.Controls.Add(this.multiPassNumericUpDown);
			this.multiPassPanel.Location = new Point(0, 26);
			this.multiPassPanel.Margin = new Padding(0);
			this.multiPassPanel.Name = "multiPassPanel";
			this.multiPassPanel.Size = new Size(488, 26);
			this.multiPassPanel.TabIndex = 11;
			this.multiPassPanel.Visible = false;
			// 
			// multiPassLabel
			// 
			this.multiPassLabel.Anchor = AnchorStyles.Left;
			this.multiPassLabel.ApplyDialogStyle = true;
			this.multiPassLabel.AutoSize = true;
			this.multiPassLabel.Location = new Point(3, 6);
			this.multiPassLabel.Name = "multiPassLabel";
			this.multiPassLabel.Size = new Size(77, 13);
			this.multiPassLabel.TabIndex = 0;
			this.multiPassLabel.Text = "multiPassLabel";
			// 
			// multiPassNumericUpDown
			// 
			this.multiPassNumericUpDown.Anchor = AnchorStyles.Left;
			this.multiPassNumericUpDown.Location = new Point(86, 3);
			this.multiPassNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.multiPassNumericUpDown.Name = "multiPassNumericUpDown";
			this.multiPassNumericUpDown.Size = new Size(50, 20);
			this.multiPassNumericUpDown.TabIndex = 1;
			this.multiPassNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// scriptSpecFlowLayoutPanel
			// 
			this.scriptSpecFlowLayoutPanel.AutoSize = true;
			this.scriptSpecFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.scriptSpecFlowLayoutPanel.Location = new Point(3, 61);
			this.scriptSpecFlowLayoutPanel.Name = "scriptSpecFlowLayoutPanel";
			this.scriptSpecFlowLayoutPanel.Size = new Size(0, 0);
			this.scriptSpecFlowLayoutPanel.TabIndex = 1;
			// 
			// testRunRowPanel
			// 
			this.testRunRowPanel.AutoSize = true;
			this.testRunRowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.testRunRowPanel.ColumnCount = 1;
			this.testRunRowPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.testRunRowPanel.Dock = DockStyle.Fill;
			this.testRunRowPanel.Location = new Point(3, 112);
			this.testRunRowPanel.Name = "testRunRowPanel";
			this.testRunRowPanel.RowCount = 1;
			this.testRunRowPanel.RowStyles.Add(new RowStyle());
			this.testRunRowPanel.Size = new Size(488, 1);
			this.testRunRowPanel.TabIndex = 0;
			// 
			// preTipsPanel
			// 
			this.preTipsPanel.AutoSize = true;
			this.preTipsPanel.ColumnCount = 2;
			this.preTipsPanel.ColumnStyles.Add(new ColumnStyle());
			this.preTipsPanel.ColumnStyles.Add(new ColumnStyle());
			this.preTipsPanel.Dock = DockStyle.Fill;
			this.preTipsPanel.Location = new Point(3, 55);
			this.preTipsPanel.Name = "preTipsPanel";
			this.preTipsPanel.RowCount = 1;
			this.preTipsPanel.RowStyles.Add(new RowStyle());
			this.preTipsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.preTipsPanel.Size = new Size(482, 1);
			this.preTipsPanel.TabIndex = 13;
			// 
			// ScriptConfirmationPage
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.bodyTableLayoutPanel);
			this.Name = "ScriptConfirmationPage";
			this.Size = new Size(500, 400);
			this.ClientSizeChanged += new EventHandler(this.ScriptConfirmationPage_ClientSizeChanged);
			this.bodyTableLayoutPanel.ResumeLayout(false);
			this.bodyTableLayoutPanel.PerformLayout();
			this.headerTableLayoutPanel.ResumeLayout(false);
			this.headerTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.warningImage)).EndInit();
			this.buttonPanel.ResumeLayout(false);
			this.scrollingPanel.ResumeLayout(false);
			this.scrollingPanel.PerformLayout();
			this.scrollingContentPanel.ResumeLayout(false);
			this.scrollingContentPanel.PerformLayout();
			this.topTablePanel.ResumeLayout(false);
			this.topTablePanel.PerformLayout();
			this.timeBasedPanel.ResumeLayout(false);
			this.timeBasedPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.timeBasedNumericUpDown)).EndInit();
			this.multiPassPanel.ResumeLayout(false);
			this.multiPassPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.multiPassNumericUpDown)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
