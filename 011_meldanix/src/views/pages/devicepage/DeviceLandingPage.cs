/*
 * Builds a landing page that lists up to five top-level device categories, looked up by fixed keys
 * and shown in a fixed order. Each category becomes a pair of rows in a two-column table: a
 * 64-pixel icon spanning both rows, a title link, and a description label whose links cover that
 * category's device types, UI nodes and subcategories. Clicking the icon, the title or any link
 * runs a ShowDevicePage action through the main controller's action manager. Hovering any of the
 * three controls grows the icon, and leaving shrinks it. The constructor builds the content right
 * after InitializeComponent, and OnLoad then sizes the scroll area from the table's row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

using asapi;

using meldanix.models.properties;
using meldanix.models.categorizer;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.views.custom.utilities;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.advancedtools;

namespace meldanix.views.pages.devicepage {
    public class DeviceLandingPage : CareCenterPage {
        #region GUI Components
        /// <summary>
        /// Parent of the category table once it is placed in the composite panel's body; it is null
        /// if that parent is not a ScrollableControl, and OnLoad checks for that.
        /// </summary>
        private ScrollableControl scrollingPanel;
        private TableLayoutPanel categoryTable;
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedPanel basePanel;
        #endregion

        

        public DeviceLandingPage() : base() {
            // Must run before the content is built, because it creates the components container
            // and base panel the page relies on.
            this.InitializeComponent();

            // Add the header and the body to this CareCenterPage
            AddContentsToMainPanel(new ATBreadCrumbControl(), CCDeviceLandingPage(), this.ContentPanel);
        }
        #region Constructor

        /// <summary>
        /// Builds the header with its localized title and the body holding the category table, and
        /// records the table and its scrolling parent in the fields that OnLoad reads.
        /// </summary>
        private MultiColorCompositePanel CCDeviceLandingPage() {
            MultiColorCompositePanel mcp = new MultiColorCompositePanel();
            {
                mcp.Dock = System.Windows.Forms.DockStyle.Fill;
                mcp.Header.BrushType = CurvedContainerPanel.BRUSH_TYPE.DEFAULT;
                mcp.Header.BackgroundColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
                mcp.Header.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;

                // A zero width keeps the composite panel's left bar from taking any space.
                mcp.LeftBar.Width = 0;
                mcp.Padding = new System.Windows.Forms.Padding(3, 3, 13, 3);
            }

            // Create Title in the Header
            SmartLabel title = new SmartLabel();
            {
                title.AutoSize = true;
                title.Antialiased = true;
                title.BackColor = System.Drawing.Color.Transparent;

                title.Padding = new System.Windows.Forms.Padding(17, 1, 0, 0);

                title.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontFamily.Title);
                
                title.Text = Localization.GetString("DiskTitle");

                mcp.Header.Controls.Add(title);
            }

            // Create Body for the panel
            {
                categoryTable = CategoryTable();

                mcp.Body.Controls.Add(categoryTable);
                // Read only after the Add above, since the table has no Parent until it is added
                // to the body.
                scrollingPanel = categoryTable.Parent as ScrollableControl;
            }

            return mcp;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            if(scrollingPanel != null && categoryTable != null) {
                // Each category takes two rows and about 70 pixels, which is the 64-pixel icon
                // plus its 3-pixel top and bottom margins. With five categories, RowCount is 10,
                // so the minimum scroll height is 10/2*70 = 350.
                scrollingPanel.AutoScrollMinSize = new Size(0, (categoryTable.RowCount/2)*70);
            }
        }

        /// <summary>
        /// The row order follows the order of the lookups below, and any key with no matching
        /// category is skipped without leaving a gap.
        /// </summary>
        private DoubleBufferedTableLayoutPanel CategoryTable() {
            DoubleBufferedTableLayoutPanel categoryTable = new DoubleBufferedTableLayoutPanel();

            categoryTable.AutoScroll = true;
            categoryTable.ColumnCount = 2;
            categoryTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 74));
            categoryTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            
            // List all device categories in the CategoryTable
            categoryTable.Dock = System.Windows.Forms.DockStyle.Fill;

            // Layout is suspended so that adding each row does not trigger a layout pass;
            // ResumeLayout lays out the table once at the end.
            categoryTable.SuspendLayout();
            CategoryNode detect = FindCategory("Detect");
            if(detect != null) {
                AddCategoryToTable(categoryTable, detect);
            }
            CategoryNode diskui = FindCategory("DiskManager");
            if(diskui != null) {
                AddCategoryToTable(categoryTable, diskui);
            }
            CategoryNode volumeManager = FindCategory("VolumeManager");

            if(volumeManager != null) {
                AddCategoryToTable(categoryTable, volumeManager);
            }
            CategoryNode iscsiAuthentication = FindCategory("iSCSIAuthentication");
            if(iscsiAuthentication != null) {
                AddCategoryToTable(categoryTable, iscsiAuthentication);
            }
            CategoryNode fusionIoChronos = FindCategory("FusionIoChronos");
            if(fusionIoChronos != null) {
                AddCategoryToTable(categoryTable, fusionIoChronos);
            }
            categoryTable.ResumeLayout();
            return categoryTable;
        }

        /// <summary>
        /// Appends one category as two new rows, starting at the table's current RowCount. RowCount
        /// is only raised after the controls are placed.
        /// </summary>
        private void AddCategoryToTable(DoubleBufferedTableLayoutPanel tlp, CategoryNode cn) {
            DynamicPictureBox dpb = new DynamicPictureBox();
            {
                dpb.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                dpb.Cursor = Cursors.Hand;
                dpb.Image = ImageManager.GetImage64(cn.icon());
                dpb.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
                dpb.PictureAlignment = PictureAlignments.MIDDLE_RIGHT;
                dpb.TabStop = false;
                dpb.Size = new Size(64, 64);

                dpb.MouseEnter += (a, b) => { dpb.StartGrow(); };
                dpb.MouseLeave += (a, b) => { dpb.StartShrink(); };
                // Each handler captures this call's cn, so every row opens its own category.
                dpb.Click += (a, b) => { ShowDevicePage(cn); };
            }

            // Label to the right of the picture
            SmartLinkLabel title = new SmartLinkLabel();
            {
                title.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;

                title.Antialiased = true;
                title.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontFamily.Title);
                
                title.Text = cn.name();
                title.TitleStyle = true;

                title.MouseEnter += (a, b) => { dpb.StartGrow(); };
                title.MouseLeave += (a, b) => { dpb.StartShrink(); };
                title.LinkClicked += (a, b) => { ShowDevicePage(cn); };
            }

            // Description Label
            SmartLinkLabel description = new SmartLinkLabel();
            {
                description.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                description.AutoSizeVertical = true;
                description.SmartFont = new SmartFont(SmartFontSize.Small_1);

                description.MouseEnter += (a, b) => { dpb.StartGrow(); };
                description.MouseLeave += (a, b) => { dpb.StartShrink(); };
                // Unlike the title, the description holds several links. fn reads the target from
                // the clicked link's data rather than from cn.
                description.LinkClicked += fn;
            }
            
            AddCatagoriesToLink(description, cn);
            
            // Example: for the second category, RowCount is 2, so the icon sits at column 0, row 2
            // and spans rows 2–3. The title goes in row 2, the description in row 3, and RowCount
            // becomes 4.
            tlp.Controls.Add(dpb, 0, tlp.RowCount);
            tlp.SetRowSpan(dpb, 2);

            tlp.Controls.Add(title, 1, tlp.RowCount + 0);
            tlp.Controls.Add(description, 1, tlp.RowCount + 1);

            tlp.RowCount += 2;
            // Both new rows get the same percentage weight, so the table shares its height evenly
            // across all rows.
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        }

        /// <summary>
        /// Gathers link targets into a SortedDictionary keyed by display text, so the links appear
        /// sorted by that text. Each value is a device type object or a CategoryNode, and it
        /// becomes the link's data.
        /// </summary>
        private void AddCatagoriesToLink(SmartLinkLabel slLinks, CategoryNode parent) {
            
            // Sorted dictionary for devices
            SortedDictionary<string, object> links = new SortedDictionary<string, object>();

            // Many devices of one type share a description, so only the first of them makes a
            // link.
            foreach(DeviceNode dn in CategorizerUtility.GetListOfTopLevelNodes(parent).OfType<DeviceNode>()) {
                // We only care about one item per device.
                if(links.ContainsKey(dn.device().deviceType().localizedDescription()) == false) {
                    links.Add(dn.device().deviceType().localizedDescription(), dn.device().deviceType());
                }
            }

            // Categories could have UI nodes with states beneath them.
            foreach(UIElementNode un in CategorizerUtility.GetListOfTopLevelNodes(parent).OfType<UIElementNode>()) {
                // A UI child links to its parent, this category. Its name shares the key space with device descriptions, so a clash keeps the earlier
                // entry.
                if(links.ContainsKey(parent.name()) == false) {
                    links.Add(parent.name(), parent);
                }
            }

            // Build the category links.
            foreach(CategoryNode cn in CategorizerUtility.GetListOfTopLevelNodes(parent).OfType<CategoryNode>()) {
                // Subcategories are keyed by name in the same key space, so a name that matches an
                // earlier key is dropped.
                if(links.ContainsKey(cn.name()) == false) {
                    links.Add(cn.name(), cn);
                }
            }

            // When there are no targets, the description text is left as it was and gets no links.
            if(links.Count == 0) {
                return;
            }

            // So we can add separation between the links.
            char space = ' ';

            // The selected device type goes last. If it's found, hold it back.
            KeyValuePair<string, object>? selection = null;
            // Only the first entry whose device type matches the command-line device type is held
            // back. Its text is appended after this loop, and in its place the loop writes at most
            // a comma.
            for(int i = 0; i < links.Count; ++i) {
                
                // Separate the links
                if(i != 0) {
                    // A space goes before every entry except the first.
                    slLinks.Text += space;
                }

                // This is the entry we are adding.
                KeyValuePair<string, object> kvp = links.ElementAt(i);

                // Is this the link we are selecting?
                if(selection == null &&
                   kvp.Value is DeviceCapability &&
                   (kvp.Value as DeviceCapability).operatorEquals(SelectedDeviceCapability())) {

                    // Hold back this link
                    selection = kvp;

                    // Add a comma?
                    if(links.Count > 1) {
                        // Ignore trailing commas.
                        slLinks.Text += ',';
                    }
                    continue;
                }

                // The link range is measured before the key is appended. Example: if Text is
                // "Disk, " (length 6) and the key is "Tape", the link covers characters 6 through
                // 9.
                int start = slLinks.Text.Length;
                int length = kvp.Key.Length;

                slLinks.Text += kvp.Key;

                if(kvp.Value is DeviceCapability) {
                    // The link data carries the target that fn later passes to ShowDevicePage.
                    slLinks.Links.Add(start, length, kvp.Value as DeviceCapability);
                } else if(kvp.Value is CategoryNode) {
                    slLinks.Links.Add(start, length, kvp.Value as CategoryNode);
                }

                // Add a comma?
                if(i != (links.Count - 1)) {
                    // Every entry except the last is followed by a comma.
                    slLinks.Text += ',';
                }
            }
            // With no held-back entry, the text and links built in the loop are final.
            if(selection == null) {
                return;
            }
            {
                // As in the loop, the start is taken before the append, so the link covers exactly
                // the held-back key at the end of the text.
                int start = slLinks.Text.Length;
                int length = selection.Value.Key.Length;
                slLinks.Text = slLinks.Text + selection.Value.Key;

                // Insert the link into the work array.
                if(selection.Value.Value is DeviceCapability) {
                    slLinks.Links.Add(start, length, selection.Value.Value as DeviceCapability);
                } else if(selection.Value.Value is CategoryNode) {
                    slLinks.Links.Add(start, length, selection.Value.Value as CategoryNode);
                }
            }
        }


        /// <summary>The top-level category of the link panel's tree with this key, or null.</summary>
        private static CategoryNode FindCategory(string key) {
            // Matching uses key(), not the displayed name, and the first match wins.
            return CategorizerUtility.GetListOfTopLevelNodes().OfType<CategoryNode>().FirstOrDefault(c => c.key() == key);
        }

        /// <summary>
        /// The device type the program was started for, with the help-and-support option; INVALID
        /// when it was not given.
        /// </summary>
        private static DeviceCapability SelectedDeviceCapability() {
            var option = MainController.Instance.CommandLineManager.GetGivenOptionFromString(meldanix.apps.diskutilityapp.disutil.hasCommandLine);
            // The option's argument is wrapped in a new DeviceCapability; AddCatagoriesToLink
            // compares it with operatorEquals.
            return option == null ? DeviceCapability.INVALID() : new DeviceCapability(option.Argument);
        }

        /// <summary>
        /// Orders two pairs by their keys using string.CompareTo.
        /// </summary>
        private static int fo(KeyValuePair<string, object> x, KeyValuePair<string, object> y) { return x.Key.CompareTo(y.Key); }

        /// <summary>
        /// Routes a clicked description link to the ShowDevicePage overload that matches its data
        /// type. Data of any other type does nothing.
        /// </summary>
        private void fn(object o, LinkLabelLinkClickedEventArgs e) {
            if(e.Link.LinkData is DeviceCapability) {
                ShowDevicePage(e.Link.LinkData as DeviceCapability);
            } else if(e.Link.LinkData is CategoryNode) {
                ShowDevicePage(e.Link.LinkData as CategoryNode);
            }
        }

        private void ShowDevicePage(CategoryNode cn) {
            // The action runs through the single shared ActionManager on MainController.Instance,
            // for both categories and device types.
            MainController.Instance.ActionManager.Execute(new ShowDevicePage(cn));
        }

        private void ShowDevicePage(DeviceCapability dc) {
            MainController.Instance.ActionManager.Execute(new ShowDevicePage(dc));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container is created in InitializeComponent and holds the base panel,
            // so it is disposed only on the managed path.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container, registers the base panel in it, and docks the panel to
        /// fill the page. The 675 by 338 sizes are design-time values.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.basePanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Dock = DockStyle.Fill;
            this.basePanel.Location = new Point(0, 0);
            this.basePanel.Name = "basePanel";
            this.basePanel.Size = new Size(675, 338);
            this.basePanel.TabIndex = 0;
            // 
            // DeviceLandingPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.basePanel);

            this.Name = "DeviceLandingPage";
            this.Size = new System.Drawing.Size(675, 338);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
