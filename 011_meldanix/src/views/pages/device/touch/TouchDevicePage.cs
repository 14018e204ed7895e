using asapi;
using log4net;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.categorizer;
using meldanix.models.device;
using meldanix.models.properties;
using meldanix.models.script.conditionalscripts;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.iconslider;
using meldanix.views.custom.utilities;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.pages.device.touch
{
    /// <summary>
    /// Page of one category's devices and subcategories, with a tools panel that slides up over the
    /// lower area.
    /// </summary>
    public class TouchDevicePage : UserControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(TouchDevicePage));

        private CategoryNode category;

        private int ammountToMoveUpOnAnimation;
        private bool toolsSet;
        private AnimationStates animationState;
        private bool loaded;

        private System.ComponentModel.IContainer components;
        private StaticIconSliderControl devicesSliderControl;
        private GlossyButton showHideToolsButton;
        // The category's tools box (ToolsForCategoryControl) is left out of the build: it is built
        // on another product's tool host. The tools button still slides the cover.
#if TOOLS_FOR_CATEGORY
        private ToolsForCategoryControl toolsForCategoryControl1;
#endif
        private SmartLabel toolCoverPanel;
        private SmartLabel showHideToolsButtonCover;
        private SmartLabel titleLabel;
        
        // Animation:
        public enum AnimationStates
        {
            GROWING,
            SHRINKING,
            CLOSED,
            OPEN
        }

        public TouchDevicePage(CategoryNode category)
        {
            ammountToMoveUpOnAnimation = 180;
            animationState = AnimationStates.CLOSED;
            InitializeComponent();
            
            this.category = category;
            this.titleLabel.SmartFont = new SmartFont(SmartFontSize.Header_2);

            // Both tool animations read this value, so the panel moves 179 pixels each way; the
            // 180 set above is replaced before any click can read it.
            ammountToMoveUpOnAnimation = 179;            
            (showHideToolsButton as GlossyButton).Text = Localization.GetString(LocKey.TOOLS);
            (showHideToolsButton as GlossyButton).Image = ImageManager.GetImage24(IEXT.TOOLS24);
            titleLabel.Text = category.title();

            this.devicesSliderControl.LeftArrowImage = ImageManager.GetImage(IEXT.IMAGES.LEFT_ARROW_PNG);
            this.devicesSliderControl.RightArrowImage = ImageManager.GetImage(IEXT.IMAGES.RIGHT_ARROW_PNG);
            this.devicesSliderControl.BackDropImage = ImageManager.GetImage(IEXT.IMAGES.NO_EMBLEM);

            // Only top-level nodes are walked. Categories pass a display check, and nodes that are
            // neither devices nor categories are skipped.
            foreach (ICategoryNode node in CategorizerUtility.GetListOfTopLevelNodes(category))
            {
                if (node is DeviceNode)
                {
                    DeviceNode d = node as DeviceNode;
                    AddDeviceNode(d);

                }
                else if (node is CategoryNode)
                {
                    CategoryNode c = node as CategoryNode;
                    if (CategorizerUtility.IsCategoryNodeOkToDisplay(c))
                    {
                        AddCategoryNode(c);
                    }
                }
            }
        }

        private void AddCategoryNode(CategoryNode c)
        {
            StaticSlidingIcon icon = new StaticSlidingIcon
            {
                Image = ImageManager.GetImage(IEXT.IMAGES.DARKLINK64PNG + c.icon()),
                Tag = c,
                Title = c.name(),
                SubTitle = c.description()
            };
            icon.OnIconClicked += this.OnDeviceIconClicked;
            this.devicesSliderControl.AddStaticSlidingIcon(icon);
        }

        // add device nodes to touch sliding panel
        private void AddDeviceNode(DeviceNode deviceNode)
        {
            Test test = deviceNode.device().firstTest();
            DeviceState state = deviceNode.device().deviceState();

            // A device gets an icon only if it has a test or is not in the functional state. A
            // functional device with no test is left out.
            if (test != null || state != DeviceState.FUNCTIONAL())
            {
                StaticSlidingIcon icon = new StaticSlidingIcon
                {
                    Image = ImageManager.GetImage(IEXT.IMAGES.DARKLINK64PNG + deviceNode.device().deviceType().iconName()),
                    Tag = deviceNode,
                    Title = deviceNode.device().description(),
                    SubTitle = deviceNode.device().name()
                };
                icon.OnIconClicked += this.OnDeviceIconClicked;
                // Devices that cannot run tests still get an icon, marked disabled with the device
                // status as the reason.
                icon.Disabled = !DeviceUtility.CanRunTests(deviceNode.device());
                icon.DisabledReason = DeviceUtility.DeviceStatus(deviceNode.device());
                this.devicesSliderControl.AddStaticSlidingIcon(icon);
            }
        }

        private void OnDeviceIconClicked(object source, StaticSlidingIconEventArgs args)
        {
            // The Tag set when the icon was added decides the action: a device or a category node.
            if ((source as StaticSlidingIcon).Tag is DeviceNode)
            {
                // Device Node:
                DeviceNode node = ((source as StaticSlidingIcon).Tag as DeviceNode);

                ScriptSpecification scriptSpecification = ScriptSpecificationCache.Instance.GetSpecificationByDevice(node.device());

                // A cached specification for the device takes precedence over the node's own
                // script.
                if (scriptSpecification != null)
                {
                    MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(scriptSpecification, node.device(), null));
                    return;
                }

                // Normal Device Node:
                Script s =  node.script();
                // This overwrites the node's script description with the device name on every tap.
                s.setDescription(node.device().name());
                MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(s, node.device(), null));
            }
            else if ((source as StaticSlidingIcon).Tag is CategoryNode)
            {
                // Catagory Node:
                CategoryNode node = ((source as StaticSlidingIcon).Tag as CategoryNode);

                if (node.hasExplicitScript())
                {
                    // An empty description means the category's script is shown as is, under the
                    // category's description. Otherwise the description is used as the key into
                    // the specification cache.
                    if (node.script().description() == "")
                    {
                        Script s = node.script();
                        s.setDescription(node.description());
                        MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(s, null, node));
                    }
                    else
                    {
                        ScriptSpecification scriptSpecification = ScriptSpecificationCache.Instance.GetSpecificationByKey(node.script().description());
                        MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(scriptSpecification, null, node));
                    }
                }
                else
                {
                    // A category without an explicit script opens a deeper page for that category
                    // instead of a confirmation.
                    MainController.Instance.ActionManager.Execute(new ShowDevicePage(node));
                }
            }
        }

        private void glossyButton1_Click(object sender, EventArgs e)
        {

			// Build this on the fly so that the UI isn't laggy!
#if TOOLS_FOR_CATEGORY
			if (!this.toolsSet)
			{
				// Tools are built on the first click rather than in the constructor, and only
				// once; later clicks reuse them.
				this.toolsForCategoryControl1.SetTools(this.category);
				this.toolsSet = true;
			}
#endif

			// Clicks while GROWING or SHRINKING match neither branch and are ignored, so a second
			// animation can never start from a half-moved Top and leave the controls offset.
			if (animationState == AnimationStates.CLOSED)
            {
                // animate it open:
                AnimationUtility aUtil = AnimationUtility.StepBasedAnimationUtility(showHideToolsButton.Top, (showHideToolsButton.Top - ammountToMoveUpOnAnimation), 10, 10);
                aUtil.Tag = showHideToolsButton;
                aUtil.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);
                // Only the button's animation reports completion, so the state changes once per
                // toggle. The other three use the same 10, 10 arguments and are expected to finish
                // with it.
                aUtil.AnimationFinished += new AnimationUtility.AnimationFinishedEvent(aUtil_AnimationFinished);
             
                AnimationUtility aUtil2 = AnimationUtility.StepBasedAnimationUtility(showHideToolsButtonCover.Top, (showHideToolsButtonCover.Top - ammountToMoveUpOnAnimation), 10, 10);
                aUtil2.Tag = showHideToolsButtonCover;
                aUtil2.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);

                AnimationUtility aUtil3 = AnimationUtility.StepBasedAnimationUtility(devicesSliderControl.Top, devicesSliderControl.Top - ammountToMoveUpOnAnimation, 10, 10);
                aUtil3.Tag = devicesSliderControl;
                aUtil3.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);

                // The tools control never moves. The cover panel was added to Controls before it
                // and so sits on top; sliding the cover up with the slider uncovers the tools.
                AnimationUtility aUtil4 = AnimationUtility.StepBasedAnimationUtility(toolCoverPanel.Top, toolCoverPanel.Top - ammountToMoveUpOnAnimation, 10, 10);
                aUtil4.Tag = toolCoverPanel;
                aUtil4.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);

                aUtil.Start();
                aUtil2.Start();
                aUtil3.Start();
                aUtil4.Start();
                animationState = AnimationStates.GROWING;
            }
            else if (animationState == AnimationStates.OPEN)
            {
                // animate it closed:
                AnimationUtility aUtil = AnimationUtility.StepBasedAnimationUtility(showHideToolsButton.Top, (showHideToolsButton.Top + ammountToMoveUpOnAnimation), 10, 10);
                aUtil.Tag = showHideToolsButton;
                aUtil.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);
                aUtil.AnimationFinished += new AnimationUtility.AnimationFinishedEvent(aUtil_AnimationFinished);

                AnimationUtility aUtil2 = AnimationUtility.StepBasedAnimationUtility(showHideToolsButtonCover.Top, (showHideToolsButtonCover.Top + ammountToMoveUpOnAnimation), 10, 10);
                aUtil2.Tag = showHideToolsButtonCover;
                aUtil2.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);

                AnimationUtility aUtil3 = AnimationUtility.StepBasedAnimationUtility(devicesSliderControl.Top, devicesSliderControl.Top + ammountToMoveUpOnAnimation, 10, 10);
                aUtil3.Tag = devicesSliderControl;
                aUtil3.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);

                AnimationUtility aUtil4 = AnimationUtility.StepBasedAnimationUtility(toolCoverPanel.Top, toolCoverPanel.Top + ammountToMoveUpOnAnimation, 10, 10);
                aUtil4.Tag = toolCoverPanel;
                aUtil4.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);

                aUtil.Start();
                aUtil2.Start();
                aUtil3.Start();
                aUtil4.Start();
                animationState = AnimationStates.SHRINKING;
            }
        }

        private void aUtil_AnimationFinished(object sender)
        {
            Control control = ((sender as AnimationUtility).Tag as Control);
            // Only the button's animation has this handler, so this check only fails if that Tag
            // is lost.
            if (control != null)
            {
                if (this.animationState == AnimationStates.GROWING)
                {
                    (this.showHideToolsButton as GlossyButton).Text = Localization.GetString(LocKey.CLOSE_TOOLS);
                    (this.showHideToolsButton as GlossyButton).Image = ImageManager.GetImage24(IEXT.CLOSE24);
                    animationState = AnimationStates.OPEN;
                }
                else if (animationState == AnimationStates.SHRINKING)
                {
                    (this.showHideToolsButton as GlossyButton).Text = Localization.GetString(LocKey.TOOLS);
                    (this.showHideToolsButton as GlossyButton).Image = ImageManager.GetImage24(IEXT.TOOLS24);
                    animationState = AnimationStates.CLOSED;
                }
            }
        }

        private void aUtil_AnimationProgress(object sender, double value)
        {
            Control control = ((sender as AnimationUtility).Tag as Control);
            if (control != null)
            {
                // Progress values are truncated to whole pixels.
                control.Top = (int)value;
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new meldanix.views.custom.controls.SmartLabel();
            this.showHideToolsButtonCover = new meldanix.views.custom.controls.SmartLabel();
            this.showHideToolsButton = new meldanix.views.custom.controls.GlossyButton();
            this.devicesSliderControl = new meldanix.views.custom.controls.iconslider.StaticIconSliderControl();
            this.toolCoverPanel = new meldanix.views.custom.controls.SmartLabel();
#if TOOLS_FOR_CATEGORY
            this.toolsForCategoryControl1 = new ToolsForCategoryControl();
#endif
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.titleLabel.Antialiased = true;
            this.titleLabel.AutoSizeVertical = true;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(800, 24);
            this.titleLabel.TabIndex = 8;
            this.titleLabel.Text = "titleLabel";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.titleLabel.TitleStyle = false;
            this.titleLabel.ToolTipText = "";
            // 
            // showHideToolsButtonCover
            // 
            this.showHideToolsButtonCover.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.showHideToolsButtonCover.Location = new System.Drawing.Point(327, 598);
            this.showHideToolsButtonCover.Name = "showHideToolsButtonCover";
            this.showHideToolsButtonCover.Size = new System.Drawing.Size(146, 12);
            this.showHideToolsButtonCover.TabIndex = 7;
            this.showHideToolsButtonCover.TitleStyle = false;
            this.showHideToolsButtonCover.ToolTipText = "";
            this.showHideToolsButtonCover.Visible = false;
            // 
            // showHideToolsButton
            // 
            this.showHideToolsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.showHideToolsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showHideToolsButton.Location = new System.Drawing.Point(327, 549);
            this.showHideToolsButton.Name = "showHideToolsButton";
            this.showHideToolsButton.Size = new System.Drawing.Size(146, 61);
            this.showHideToolsButton.TabIndex = 4;
            this.showHideToolsButton.Text = "Close Tools";
            this.showHideToolsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showHideToolsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.showHideToolsButton.ToolTipText = "";
            this.showHideToolsButton.Click += new System.EventHandler(this.glossyButton1_Click);
            // 
            // devicesSliderControl
            // 
            this.devicesSliderControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.devicesSliderControl.BackColor = System.Drawing.Color.Transparent;
            this.devicesSliderControl.BackDropImage = null;
            this.devicesSliderControl.LeftArrowImage = null;
            this.devicesSliderControl.Location = new System.Drawing.Point(20, 290);
            this.devicesSliderControl.Name = "devicesSliderControl";
            this.devicesSliderControl.RightArrowImage = null;
            this.devicesSliderControl.Size = new System.Drawing.Size(760, 250);
            this.devicesSliderControl.TabIndex = 1;
            this.devicesSliderControl.Text = "staticIconSliderControl2";
            // 
            // toolCoverPanel
            // 
            this.toolCoverPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.toolCoverPanel.Location = new System.Drawing.Point(3, 413);
            this.toolCoverPanel.Margin = new System.Windows.Forms.Padding(3);
            this.toolCoverPanel.Name = "toolCoverPanel";
            this.toolCoverPanel.Size = new System.Drawing.Size(797, 185);
            this.toolCoverPanel.TabIndex = 6;
            this.toolCoverPanel.TitleStyle = false;
            this.toolCoverPanel.ToolTipText = "";
#if TOOLS_FOR_CATEGORY
            // 
            // toolsForCategoryControl1
            // 
            this.toolsForCategoryControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.toolsForCategoryControl1.AutoSize = true;
            this.toolsForCategoryControl1.BackColor = System.Drawing.Color.Transparent;
            this.toolsForCategoryControl1.Location = new System.Drawing.Point(3, 413);
            this.toolsForCategoryControl1.Name = "toolsForCategoryControl1";
            this.toolsForCategoryControl1.Size = new System.Drawing.Size(797, 185);
            this.toolsForCategoryControl1.TabIndex = 5;
#endif
            // 
            // TouchDevicePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.showHideToolsButtonCover);
            this.Controls.Add(this.showHideToolsButton);
            this.Controls.Add(this.devicesSliderControl);
            this.Controls.Add(this.toolCoverPanel);
#if TOOLS_FOR_CATEGORY
            this.Controls.Add(this.toolsForCategoryControl1);
#endif
            this.DoubleBuffered = true;
            this.Name = "TouchDevicePage";
            this.Size = new System.Drawing.Size(800, 600);
            this.ClientSizeChanged += new System.EventHandler(this.TouchDevicePage_ClientSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void TouchDevicePage_ClientSizeChanged(object sender, EventArgs e)
        {

			// The slider is loaded on the first size change only, after the constructor has added
			// all icons; later resizes do not reload it.
			if (!this.loaded)
			{
				this.devicesSliderControl.Load();
				this.loaded = true;
			}

        }
    }
}
