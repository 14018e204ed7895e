/*
 * Builds a vertical list of navigation links from the categorizer's top-level nodes, as text link
 * labels or as image hover buttons depending on the constructor flag. Category nodes are added
 * first and UI element nodes after them. Each link keeps in its Tag what its click handler needs:
 * the CategoryNode, a command string, a URL or a script key. Clicks are turned into actions run
 * through MainController's ActionManager. The panel also listens for executed page actions, which
 * lets it disable itself while tests run and enable the script results link once a results page
 * exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using
System.Windows.Forms;
using asapi;
using log4net;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.testing;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;
using meldanix.models.alerts;
using meldanix.models.categorizer;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.conditionalscripts;
using meldanix.views.custom.controls;
using meldanix.views.pages.testing.scriptconfirmation;

namespace meldanix.views.panels
{
	public class LinkPanel : UserControl
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof (LinkPanel));
		/// <summary>
		/// Margin for bold title labels created from image elements in text mode.
		/// </summary>
		private readonly Padding SeperatorMargin = new Padding(8, 10, 0, 0);
		/// <summary>
		/// Margin shared by every text link label.
		/// </summary>
		private readonly Padding LinkMargin = new Padding(12, 8, 0, 0);
		/// <summary>
		/// Copy of the most recent ShowScriptResultsPage action, replayed when the script results
		/// link is clicked; stays null until such a page has executed.
		/// </summary>
		private IAction resultAction;
		private IContainer components;
		private FlowLayoutPanel flowLinkPanel;
		private DoubleBufferedPanel ScrollingPanel;

		public LinkPanel() : this(false)
		{
		}

		/// <summary>
		/// InitializeComponent must run first because the logo setup and AddLinks use the controls
		/// it creates. The scroll size is set only after the links are added, so the auto-sized
		/// flowLinkPanel height already covers every link. The event subscription on the singleton
		/// ActionManager is removed in Dispose.
		/// </summary>
		public LinkPanel(bool useImages)
		{
			InitializeComponent();
			IntializePoweredByLogo();
			Left = 0;
			AddLinks(useImages);
			// A width of 0 sets no horizontal minimum, so the height of the link list alone
			// decides when a scrollbar appears.
			ScrollingPanel.AutoScrollMinSize = new Size(0, flowLinkPanel.Height);
			MainController.Instance.ActionManager.OnPageActionExecuted += OnPageActionExecuted;
		}

		#region PoweredLogo

		private DynamicPictureBox poweredLogo;

		/// <summary>
		/// Shows the logo only when a logo image setting exists; otherwise the scrolling panel is
		/// docked to fill the control and takes the space the hidden logo would use. The logo is
		/// clickable only when a URL setting also exists: the URL goes into Tag for
		/// poweredLogo_Click and hover starts the grow and shrink animation. Without a URL,
		/// PercentageFinal keeps the designer value of 100, equal to the initial 100.
		/// </summary>
		private void IntializePoweredByLogo()
		{
			if (AppSetting.IMAGES_POWEREDBY_LOGO.StringValue != null)
			{
				poweredLogo.Visible = true;

				poweredLogo.Image = AppSetting.IMAGES_POWEREDBY_LOGO.ImageValue;
				poweredLogo.PercentageInitial = 100;
				if (AppSetting.URL_POWERBY_LOGO.StringValue != null)
				{
					poweredLogo.Tag = AppSetting.URL_POWERBY_LOGO.StringValue;
					poweredLogo.Click += poweredLogo_Click;
					poweredLogo.MouseEnter += feedback_MouseEnter;
					poweredLogo.MouseLeave += feedback_MouseLeave;
					poweredLogo.Cursor = Cursors.Hand;
					poweredLogo.PercentageFinal = 95;
				}
			}
			else
			{
				ScrollingPanel.Dock = DockStyle.Fill;
			}
		}

		#endregion

		#region Add links & events

		/// <summary>
		/// GetListOfTopLevelNodes is enumerated twice, once per node type, so all categories come
		/// before all UI elements whatever their order in the list; nodes of any other type are
		/// skipped.
		/// </summary>
		private void AddLinks(bool useImages)
		{
			var categoryNodes = CategorizerUtility.GetListOfTopLevelNodes().OfType<CategoryNode>();
			foreach (var categoryNode in categoryNodes)
			{
				AddCategoryNode(categoryNode, useImages);
			}
			var uiElementNodes = CategorizerUtility.GetListOfTopLevelNodes().OfType<UIElementNode>();
			foreach (var uiElementNode in uiElementNodes)
			{
				AddUIElementNode(uiElementNode, useImages);
			}
		}

		private void AddCategoryNode(CategoryNode categoryNode, bool useImages)
		{
			if (!useImages)
			{
				AddTextCategoryNode(categoryNode);
			}
			else
			{
				AddImageCategoryNode(categoryNode);
			}
		}

		/// <summary>
		/// Image keys are built as prefix, separator, node key, separator, suffix; the
		/// active-suffix image is passed first and the inactive-suffix image second. The button
		/// height is the taller of the two images so neither is clipped when they swap.
		/// </summary>
		private void AddImageCategoryNode(CategoryNode categoryNode)
		{
			var image = ImageManager.GetImage(
				Properties.LinkPanelGroup.kImageKeyPrefix +
					DeviceCategories.kSectionSeperator + categoryNode.key() +
					DeviceCategories.kSectionSeperator +
					Properties.LinkPanelGroup.kImageKeySuffixActive);
			var imageHighlight = ImageManager
				.GetImage(Properties.LinkPanelGroup.kImageKeyPrefix +
					DeviceCategories.kSectionSeperator + categoryNode.key() +
					DeviceCategories.kSectionSeperator +
					Properties.LinkPanelGroup.kImageKeySuffixInactive);
			var imageLink = new ImageHoverButtonControl(image, imageHighlight)
			{
				Cursor = Cursors.Hand,
				Margin = new Padding(0),
				Height = Math.Max(image.Height, imageHighlight.Height),
				Width = flowLinkPanel.Width,
				Text = categoryNode.name(),
				ToolTipText = categoryNode.description(),
				Tag = categoryNode
			};
			imageLink.Click += OnCategoryNodeLinkClicked;
			flowLinkPanel.Controls.Add(imageLink);
		}

		/// <summary>
		/// Text category link with a fixed width of 200 that grows vertically; its Tag carries the
		/// node itself, which OnCategoryNodeLinkClicked casts back.
		/// </summary>
		private void AddTextCategoryNode(CategoryNode categoryNode)
		{
			var cmdLink = new SmartLinkLabel
			{
				AutoSizeVertical = true,
				Margin = LinkMargin,
				Tag = categoryNode,
				Text = categoryNode.name(),
				ToolTipText = categoryNode.description(),
				Width = 200
			};
			cmdLink.LinkClicked += OnCategoryNodeLinkClicked;
			flowLinkPanel.Controls.Add(cmdLink);
		}

		private void AddUIElementNode(UIElementNode UIElementNode, bool useImages)
		{
			if (!useImages)
			{
				AddTextUIElementNode(UIElementNode);
			}
			else
			{
				AddImageUIElementNode(UIElementNode);
			}
		}

		/// <summary>
		/// Chooses the control by elementType; a node whose type matches none of the four keys adds
		/// nothing. An image element becomes a static picture using one image for both states,
		/// marked not PrettyEnabled and given no click handler, so it works as a heading.
		/// </summary>
		private void AddImageUIElementNode(UIElementNode UIElementNode)
		{
			if (UIElementNode.elementType() == Properties.Globals.kImageElementKey)
			{
				var image = ImageManager
					.GetImage(Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key());

				ImageHoverButtonControl imageHoverButtonControl = new ImageHoverButtonControl(image, image);
				imageHoverButtonControl.Cursor = Cursors.Hand;
				imageHoverButtonControl.PrettyEnabled = false;
				imageHoverButtonControl.Margin = new Padding(0);
				imageHoverButtonControl.Height = image.Height;
				imageHoverButtonControl.Width = flowLinkPanel.Width;
				imageHoverButtonControl.Text = UIElementNode.name();
				imageHoverButtonControl.ToolTipText = UIElementNode.description();
				imageHoverButtonControl.Tag = UIElementNode;

				flowLinkPanel.Controls.Add(imageHoverButtonControl);
			}
			else if (UIElementNode.elementType() == Properties.Globals.kQuicklinkElementKey)
			{
				var image = ImageManager
					.GetImage(Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key() +
						DeviceCategories.kSectionSeperator +
						Properties.LinkPanelGroup.kImageKeySuffixActive);
				var imageHighlight = ImageManager.GetImage(
					Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key() +
						DeviceCategories.kSectionSeperator +
						Properties.LinkPanelGroup.kImageKeySuffixInactive);

				var imageLink = new ImageHoverButtonControl(image, imageHighlight)
				{
					Cursor = Cursors.Hand,
					Margin = new Padding(0),
					Height = Math.Max(image.Height, imageHighlight.Height),
					Width = flowLinkPanel.Width,
					Text = UIElementNode.name(),
					ToolTipText = UIElementNode.description(),
					Tag = UIElementNode.elementData()
				};

				// The alerts link is dimmed when the alerts cache is empty; otherwise it takes the
				// alert header colour and may blink.
				if (UIElementNode.elementData() == Properties.ReservedKeys.kAlertsQuickLink)
				{
					if (AlertsCache.Instance.Alerts.Count == 0)
					{
						imageLink.PrettyEnabled = false;
					}
					else
					{
						imageLink.LinkColor = AppSetting.COLOR_ALERTSHEADER_LINK.ColorValue;
						if (AppSetting.ALERTS_BLINK_COUNT.IntValue != 0)
						{
							// Each one-second tick swaps the image and flips active. With a count
							// of 2: tick 1 shows active, tick 2 shows inactive and count becomes
							// 1, tick 3 shows active, tick 4 shows inactive and count becomes 0 so
							// the timer stops, ending on the inactive image. A negative count
							// fails the count > 0 test, so blinking never stops.
							var active = false;
							var count = AppSetting.ALERTS_BLINK_COUNT.IntValue;
							var t = new Timer();
							t.Interval = 1000;
							t.Tick += (sender, e) =>
							{
								if (active)
								{
									imageLink.ShowInactiveImage();
									if (count > 0 && --count == 0)
									{
										t.Stop();
									}
								}
								else
								{
									imageLink.ShowActiveImage();
								}
								active = !active;
							};
							t.Start();
						}
					}
				}
				else if (UIElementNode.elementData() == Properties.ReservedKeys.kScriptResults)
				{
					// The results link starts dimmed and resultAction is reset;
					// OnPageActionExecuted enables the link when a results page first executes.
					imageLink.PrettyEnabled = false;
					resultAction = null;
				}
				else if (UIElementNode.elementData() ==
					Properties.Globals.kActionCreateBootableCD)
				{
					// Dimmed when asapicsharp finds no device with CD-R capability.
					if (asapicsharp.firstDevice(DeviceCapability.CDR()) == null)
					{
						imageLink.PrettyEnabled = false;
					}
				}
				imageLink.Click += OnLinkPanelActionClicked;
				flowLinkPanel.Controls.Add(imageLink);
			}
			else if (UIElementNode.elementType() == Properties.Globals.kUrlQuicklinkElementKey)
			{
				var image = ImageManager
					.GetImage(Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key() +
						DeviceCategories.kSectionSeperator +
						Properties.LinkPanelGroup.kImageKeySuffixActive);
				var imageHighlight = ImageManager.GetImage(
					Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key() +
						DeviceCategories.kSectionSeperator +
						Properties.LinkPanelGroup.kImageKeySuffixInactive);

				var imageLink = new ImageHoverButtonControl(image, imageHighlight)
				{
					Cursor = Cursors.Hand,
					Margin = new Padding(0),
					Height = Math.Max(image.Height, imageHighlight.Height),
					Width = flowLinkPanel.Width,
					Text = UIElementNode.name(),
					ToolTipText = UIElementNode.description(),
					Tag = UIElementNode.elementData()
				};
				// For the contact-us key, a configured contact URL replaces elementData as the
				// Tag; this overwrites the Tag set in the initializer.
				if (UIElementNode.elementData() == Properties.ReservedKeys.kContactUsUrl && AppSetting.HELP_CONTACTUS_URL.StringValue != null)
				{
					imageLink.Tag = AppSetting.HELP_CONTACTUS_URL.StringValue;
				}
				else
				{
					imageLink.Tag = UIElementNode.elementData();
				}

				imageLink.Click += OnLinkPanelUrlActionClicked;
				flowLinkPanel.Controls.Add(imageLink);
			}
			else if (UIElementNode.elementType() == Properties.Globals.kScriptQuicklinkElementKey)
			{
				var image = ImageManager
					.GetImage(Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key() +
						DeviceCategories.kSectionSeperator +
						Properties.LinkPanelGroup.kImageKeySuffixActive);
				var imageHighlight = ImageManager.GetImage(
					Properties.LinkPanelGroup.kImageKeyPrefix +
						DeviceCategories.kSectionSeperator + UIElementNode.key() +
						DeviceCategories.kSectionSeperator +
						Properties.LinkPanelGroup.kImageKeySuffixInactive);
				// Script quick links store the node key, which OnLinkPanelScriptClicked looks up
				// in ScriptSpecificationCache.
				var imageLink = new ImageHoverButtonControl(image, imageHighlight)
				{
					Cursor = Cursors.Hand,
					Margin = new Padding(0),
					Height = Math.Max(image.Height, imageHighlight.Height),
					Width = flowLinkPanel.Width,
					Text = UIElementNode.name(),
					ToolTipText = UIElementNode.description(),
					Tag = UIElementNode.key()
				};

				imageLink.Click += OnLinkPanelScriptClicked;
				flowLinkPanel.Controls.Add(imageLink);
			}
		}

		/// <summary>
		/// Text-mode twin of AddImageUIElementNode with the same four-way branch on elementType.
		/// Image elements become a bold title label followed by a separator line, and unmatched
		/// types add nothing.
		/// </summary>
		private void AddTextUIElementNode(UIElementNode UIElementNode)
		{
			if (UIElementNode.elementType() == Properties.Globals.kImageElementKey)
			{
				SmartLabel title = new SmartLabel();
				title.AutoSizeVertical = true;
				title.Margin = SeperatorMargin;
				title.SmartFont = new custom.utilities.SmartFont(custom.utilities.SmartFontSize.Header_4, custom.utilities.SmartFontStyle.Bold);
				title.Text = UIElementNode.name();
				title.TitleStyle = true;
				title.Width = 200;
				flowLinkPanel.Controls.Add(title);

				SeparatorLine top = new SeparatorLine();
				top.AutoSize = true;
				top.BackColor = Color.Transparent;
				top.ForeColor = Color.Transparent;
				top.Margin = new System.Windows.Forms.Padding(10, 4, 0, 0);
				top.MinimumSize = new System.Drawing.Size(210, 1);
				// The separator spans the panel width but never drops below 210 pixels.
				top.Size = new System.Drawing.Size(flowLinkPanel.Width, 1);
				flowLinkPanel.Controls.Add(top);
			}
			else if (UIElementNode.elementType() ==
				Properties.Globals.kQuicklinkElementKey)
			{
				var cmdLink = new SmartLinkLabel
				{
					AutoSizeVertical = true,
					Margin = LinkMargin,
					Tag = UIElementNode.elementData(),
					Text = UIElementNode.name(),
					ToolTipText = UIElementNode.description(),
					Width = 200
				};

				if (UIElementNode.elementData() == Properties.ReservedKeys.kAlertsQuickLink)
				{
					if (AlertsCache.Instance.Alerts.Count == 0)
					{
						cmdLink.PrettyEnabled = false;
					}
					else
					{
						cmdLink.LinkColor = AppSetting.COLOR_ALERTSHEADER_LINK.ColorValue;
						if (AppSetting.ALERTS_BLINK_COUNT.IntValue != 0)
						{
							// Same tick and count rules as the image version, but here the link
							// colour alternates between the alert header colour and the active
							// link colour, ending on the alert header colour when the count runs
							// out.
							var active = false;
							var count = AppSetting.ALERTS_BLINK_COUNT.IntValue;
							var t = new Timer();
							t.Interval = 1000;
							t.Tick += (sender, e) =>
							{
								if (active)
								{
									cmdLink.LinkColor = AppSetting.COLOR_ALERTSHEADER_LINK.ColorValue;
									if (count > 0 && --count == 0)
									{
										t.Stop();
									}
								}
								else
								{
									cmdLink.LinkColor = AppSetting.COLOR_FORECOLOR_LINK_ACTIVE.ColorValue;
								}
								active = !active;
							};
							t.Start();
						}
					}
				}
				else if (UIElementNode.elementData() == Properties.ReservedKeys.kScriptResults)
				{
					cmdLink.PrettyEnabled = false;
					resultAction = null;
				}
				else if (UIElementNode.elementData() == Properties.Globals.kActionCreateBootableCD &&
						 asapicsharp.firstDevice(DeviceCapability.CDR()) == null)
				{
					cmdLink.PrettyEnabled = false;
				}
				cmdLink.LinkClicked +=
					OnLinkPanelActionClicked;
				flowLinkPanel.Controls.Add(cmdLink);
			}
			else if (UIElementNode.elementType() ==
				Properties.Globals.kUrlQuicklinkElementKey)
			{
				// Tag is left out of the initializer because the branch below decides between the
				// contact URL and elementData.
				var cmdLink = new SmartLinkLabel
				{
					AutoSizeVertical = true,
					Margin = LinkMargin,
					Text = UIElementNode.name(),
					ToolTipText = UIElementNode.description(),
					Width = 200
				};
				if (UIElementNode.elementData() == Properties.ReservedKeys.kContactUsUrl && AppSetting.HELP_CONTACTUS_URL.StringValue != null)
				{
					cmdLink.Tag = AppSetting.HELP_CONTACTUS_URL.StringValue;
				}
				else
				{
					cmdLink.Tag = UIElementNode.elementData();
				}
				cmdLink.LinkClicked += OnLinkPanelUrlActionClicked;
				flowLinkPanel.Controls.Add(cmdLink);
			}
			else if (UIElementNode.elementType() ==
				Properties.Globals.kScriptQuicklinkElementKey)
			{
				var cmdLink = new SmartLinkLabel
				{
					AutoSize = true,
					Margin = LinkMargin,
					Tag = UIElementNode.key(),
					Text = UIElementNode.name(),
					ToolTipText = UIElementNode.description(),
					Width = 200
				};
				cmdLink.LinkClicked += OnLinkPanelScriptClicked;
				flowLinkPanel.Controls.Add(cmdLink);
			}
		}

		/// <summary>
		/// Maps the command string held in the sender's Tag to an action; a Tag that is not a
		/// string, or a string matching no branch, does nothing.
		/// </summary>
		public void OnLinkPanelActionClicked(object source, EventArgs args)
		{
			var linkButtonControl = source as Control;
			var commandName = linkButtonControl.Tag as string;
			if (commandName == Properties.FlyoutActionsGroup.kExit)
			{
				MainController.Instance.ActionManager.Execute(new ExitAction(true));
			}
			else if (commandName == Properties.FlyoutActionsGroup.kRemoteAssistance)
			{
				// execute remote assistance
				MainController.Instance.ActionManager.Execute(ExternalToolsUtility.REMOTE_ASSISTANCE);
			}
			else if (commandName == Properties.FlyoutActionsGroup.kContactUs)
			{
				// launch contact us page
				MainController.Instance.ActionManager.Execute(new ShowContactPage());
			}
			else if (commandName == Properties.FlyoutActionsGroup.kOffers)
			{
				// launch product offers page
				MainController.Instance.ActionManager.Execute(new ShowOffersLinkPage());
			}
			else if (commandName == Properties.FlyoutActionsGroup.kSolutions)
			{
				// launch recommended solutions page
				MainController.Instance.ActionManager.Execute(
					new ShowSolutionsLinkPage(
						AppSetting.SOLUTIONS_PAGE_HTML.StringValue));
			}
			else if (commandName == Properties.FlyoutActionsGroup.kAlerts)
			{
				// launch alerts page
				MainController.Instance.ActionManager.Execute(
					new ShowAlertsPage());
			}
			else if (commandName == Properties.Globals.kActionSystemInfo)
			{
				MainController.Instance.ActionManager.Execute(
					new ShowSystemInformationPage());
			}
			else if (commandName == Properties.Globals.kActionSystemProfile)
			{
				MainController.Instance.ActionManager.Execute(
					new ShowSystemProfilePage());
			}
			else if (commandName == Properties.Globals.kActionScriptResults)
			{
				// Nothing runs until a script results page has executed and been captured by
				// OnPageActionExecuted.
				if (resultAction != null)
				{
					MainController.Instance.ActionManager.Execute(resultAction);
				}
			}
			else if (commandName == Properties.Globals.kActionHardwareResults)
			{
				MainController.Instance.ActionManager.Execute(
					new LaunchToolModuleAction(Properties.Globals.kActionHardwareResults));
			}
			else if (commandName == Properties.Globals.kActionGetProductInfo)
			{
				MainController.Instance.ActionManager.Execute(
					new ShowVersionInformationPage());
			}
			else if (commandName == Properties.Globals.kActionEnumerateHardware)
			{
				// Runs hardware enumeration with enumerateAll set and scriptlets not reset.
				var enumerateAll = true;
				MainController.Instance.ActionManager.Execute(
					new EnumerateHardwareAction(true, enumerateAll, ScriptletReset.No));
			}
			else if (commandName == Properties.Globals.kActionOpenHelpWindow)
			{
				MainController.Instance.ActionManager.Execute(new ShowHelpWindow());
			}
			else if (commandName == Properties.Globals.kActionCreateBootableCD)
			{
				MainController.Instance.ActionManager.Execute(ExternalToolsUtility.CREATE_BOOTABLE_CD);
			}
			else if (commandName == Properties.Globals.kActionApplicationSettings)
			{
				MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());
			}
		}

		/// <summary>
		/// Passes the Tag string, a URL or other external tool target, to RunExternalToolAction; a
		/// sender that is not a Control or a Tag that is not a string is ignored.
		/// </summary>
		public void OnLinkPanelUrlActionClicked(object source, EventArgs e)
		{
			var linkButtonControl = source as Control;
			if (linkButtonControl != null)
			{
				var actionData = linkButtonControl.Tag as string;
				if (actionData != null)
				{
					MainController.Instance.ActionManager.Execute(new RunExternalToolAction(actionData));
				}
			}
		}

		/// <summary>
		/// The Tag holds a script key, set by the script quick link builders. The
		/// LINKPANEL_SCRIPTACTION setting picks between showing a confirmation page and running the
		/// script at once; any other value of that enum does nothing. A key with no cached
		/// specification is only logged.
		/// </summary>
		public void OnLinkPanelScriptClicked(object source, EventArgs e)
		{
			string actionData = ((Control) source).Tag.ToString();
			ScriptSpecification specification = ScriptSpecificationCache.Instance.GetSpecificationByKey(actionData);
			if (specification != null)
			{
				if (AppSetting.LINKPANEL_SCRIPTACTION.EnumValue<LinkPanelScriptAction>() == LinkPanelScriptAction.ShowScriptConfirmationPage)
				{
					MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(specification, null, null));
				}
				else if (AppSetting.LINKPANEL_SCRIPTACTION.EnumValue<LinkPanelScriptAction>() == LinkPanelScriptAction.ShowScriptRunningPage)
				{
					// A ScriptSpecificationControl is built to obtain its Script, which is wrapped
					// in a UIScriptContainer for the running page.
					ScriptSpecificationControl specificationControl = new ScriptSpecificationControl(specification, null);
					MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(specificationControl.Script)));
				}
			}
			else
			{
				LOG.Error(Properties.ErrorStrings.kNoScriptFound + actionData + Properties.ErrorStrings.kVerifyScriptExists);
			}
		}

		/// <summary>
		/// Only category links attach this handler, so the Tag always holds a CategoryNode here.
		/// </summary>
		public void OnCategoryNodeLinkClicked(object source, EventArgs e)
		{
			var categoryNode = (CategoryNode)((Control)source).Tag;
			MainController.Instance.ActionManager.Execute(new ShowDevicePage(categoryNode));
		}

		/// <summary>
		/// Runs on every executed page action. Enabled is recomputed each time, so the panel is
		/// disabled while an action requires it for running tests and is enabled again by the next
		/// action that does not.
		/// </summary>
		private void OnPageActionExecuted(object source,
			PageActionExecutedEvtArgs args)
		{
			Enabled = !args.PageAction.RequiresDisablingToRunTests();
			if (args.PageAction is ShowScriptResultsPage)
			{
				// resultAction is null only before the first results page, so controls whose Tag
				// is the script results key are enabled just once. Any control implementing
				// IPrettyEnable qualifies, text or image.
				if (resultAction == null)
				{
					foreach (var c in flowLinkPanel.Controls)
					{
						if (c is IPrettyEnable &&
							(c as Control).Tag is string &&
							((c as Control).Tag as string) ==
							Properties.ReservedKeys.kScriptResults)
						{
							(c as IPrettyEnable).PrettyEnabled = true;
						}
					}
				}
				// A clone of the page action is kept, and replaced on each later results page, so
				// the link reopens the latest results.
				resultAction = (ShowScriptResultsPage)((ShowScriptResultsPage)args.PageAction).Clone();
			}
		}

		/// <summary>
		/// Opens the logo's URL through Process.Start; a null or empty Tag is ignored.
		/// </summary>
		private void poweredLogo_Click(object sender, EventArgs e)
		{
			var links = sender as Control;
			var url = links.Tag as string;
			if (!string.IsNullOrEmpty(url))
				System.Diagnostics.Process.Start(url);
		}

		/// <summary>
		/// Starts the logo's grow animation while the pointer is over it; feedback_MouseLeave
		/// starts the shrink.
		/// </summary>
		private void feedback_MouseEnter(object sender, EventArgs e)
		{
			poweredLogo.StartGrow();
		}

		private void feedback_MouseLeave(object sender, EventArgs e)
		{
			poweredLogo.StartShrink();
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// The ActionManager subscription is removed whether or not disposing is true, so the
		/// singleton's event no longer holds a reference to this panel through the handler.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
                components.Dispose();
			}
			MainController.Instance.ActionManager.OnPageActionExecuted -= OnPageActionExecuted;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places flowLinkPanel inside the auto-scrolling ScrollingPanel, which fills the top, with
		/// the logo anchored to the bottom edge. The logo starts hidden and is shown only by
		/// IntializePoweredByLogo.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.flowLinkPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ScrollingPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.poweredLogo = new meldanix.views.custom.controls.DynamicPictureBox();
            this.ScrollingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLinkPanel
            // 
            this.flowLinkPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLinkPanel.AutoSize = true;
            this.flowLinkPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLinkPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLinkPanel.Margin = new System.Windows.Forms.Padding(0);
            this.flowLinkPanel.Name = "flowLinkPanel";
            this.flowLinkPanel.Size = new System.Drawing.Size(220, 48);
            this.flowLinkPanel.TabIndex = 0;
            // 
            // ScrollingPanel
            // 
            this.ScrollingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ScrollingPanel.AutoScroll = true;
            this.ScrollingPanel.Controls.Add(this.flowLinkPanel);
            this.ScrollingPanel.Location = new System.Drawing.Point(0, 0);
            this.ScrollingPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollingPanel.Name = "ScrollingPanel";
            this.ScrollingPanel.Size = new System.Drawing.Size(220, 455);
            this.ScrollingPanel.TabIndex = 0;
            // 
            // poweredLogo
            // 
            this.poweredLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.poweredLogo.AnimationInterval = 25;
            this.poweredLogo.BackColor = System.Drawing.Color.Transparent;
            this.poweredLogo.Image = null;
            this.poweredLogo.Location = new System.Drawing.Point(3, 458);
            this.poweredLogo.Name = "poweredLogo";
            this.poweredLogo.PercentageFinal = 100D;
            this.poweredLogo.PercentageInitial = 80D;
            this.poweredLogo.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_LEFT;
            this.poweredLogo.Size = new System.Drawing.Size(214, 23);
            this.poweredLogo.TabIndex = 1;
            this.poweredLogo.TimeToFinishAnimation = 0.2D;
            this.poweredLogo.ToolTipText = "";
            this.poweredLogo.Visible = false;
            // 
            // LinkPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.poweredLogo);
            this.Controls.Add(this.ScrollingPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LinkPanel";
            this.Size = new System.Drawing.Size(220, 484);
            this.ScrollingPanel.ResumeLayout(false);
            this.ScrollingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

		#endregion
	}
}
