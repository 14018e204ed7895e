/*
 * Builds a clickable summary of one category node: a header with the category's icon and name, and
 * below it a flowing list of link labels, one per child category or child device type. The
 * constructor reads the node, fills the header and calls DrawLinks to build and place the links.
 * Every click, on the header or on a link, goes to the main controller's action manager as a
 * ShowDevicePage action. For a link, its Tag decides what that page shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using asapi;
using meldanix.controllers;
using meldanix.models;
using log4net;
using meldanix.models.properties;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.views.custom.utilities;
using System.Drawing;
namespace meldanix.views.custom.controls
{
    /// <summary>
    /// the user snot interacting with an item in a category.  just
    /// grabs an icon and text so as to provide a reference to a category.
    /// </summary>
    public class GroupCategory : UserControl
    {
        private static ILog LOG = LogManager.GetLogger(typeof(GroupCategory));
        private List<string> capabilities = new List<string>();
        private string name;
        private string tipText;
        private string iconName;
        /// <summary>
        /// Kept so that clicks on the header icon or name open the page for this whole category.
        /// </summary>
        private CategoryNode parentNode;
        /// <summary>
        /// Holds every link built by DrawLinks, in label-text order; only the first 40 are placed
        /// on screen.
        /// </summary>
        private List<SmartLinkLabel> links = new List<SmartLinkLabel>();
        private System.ComponentModel.IContainer components;
        private SmartLinkLabel categoryName;
        private FlowLayoutPanel categoryItemHolder;
        private DoubleBufferedTableLayoutPanel tableLayoutPanel1;
        private DynamicPictureBox groupImage;
        public GroupCategory(CategoryNode node)
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); 
            name = node.name();
            tipText = node.description();
            iconName = node.icon();
            this.categoryName.Text = name;
            this.categoryName.ToolTipText = tipText;
            this.groupImage.ToolTipText = tipText;
            this.groupImage.Image = ImageManager.GetImage64(iconName);
            parentNode = node;
            // Needs categoryItemHolder, which InitializeComponent creates, so this call must stay
            // after it.
            DrawLinks(node);
        }
 
        /// <summary>
        /// Splits the node's children into devices and subcategories, makes one link per child,
        /// sorts all links by label text and adds them to the flow panel. Each child that is not a
        /// DeviceNode must be a CategoryNode, since the cast would otherwise throw.
        /// </summary>
        private void DrawLinks(CategoryNode node)
        {
            List<DeviceNode> deviceNodes = new List<DeviceNode>();
            List<CategoryNode> categoryNodes = new List<CategoryNode>();

            foreach (ASAPI_Node childNode in node.childNodes())
            {
                if (childNode is DeviceNode)
                {
                    deviceNodes.Add((DeviceNode)childNode);
                }
                else
                {
                    categoryNodes.Add((CategoryNode)childNode);
                }
            }
            // Orders devices by the localized description of their device type; the text sort of
            // the combined list further down orders all links again.
            deviceNodes.Sort(new Comparison<DeviceNode>(delegate(DeviceNode a, DeviceNode b){
                Device deviceA = a.device();
                Device deviceB = b.device();
                Test testA = deviceA.firstTest();
                Test testB = deviceB.firstTest();
                return deviceA.deviceType().localizedDescription().CompareTo(deviceB.deviceType().localizedDescription());
            }));
            
            categoryNodes.Sort(new Comparison<CategoryNode>(delegate(CategoryNode a, CategoryNode b)
            {
                return a.name().CompareTo(b.name());
            }));
           

            foreach (CategoryNode child in categoryNodes)
            {
                SmartLinkLabel childLinkLabel = new SmartLinkLabel();
                childLinkLabel.Name = node.name();
                childLinkLabel.AutoSize = true;
                childLinkLabel.Text = child.name() ;
                // The subcategory node itself is the tag, so CategoryItemClicked can tell it apart
                // from a device link.
                childLinkLabel.Tag = child;
                childLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(CategoryItemClicked);
                links.Add(childLinkLabel);
            }
            foreach (DeviceNode child in deviceNodes)
            {
                Device device = child.device();
                SmartLinkLabel childLinkLabel = new SmartLinkLabel();

                childLinkLabel.Name =  node.name() +"_"+ device.deviceType().localizedDescription();
                childLinkLabel.AutoSize = true;
                DeviceCapability deviceCapability = device.deviceType();
                childLinkLabel.Text = deviceCapability.localizedDescription();
                // The tag holds the device type rather than the device, so a click opens the page
                // for that capability.
                childLinkLabel.Tag = deviceCapability;
                childLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(CategoryItemClicked);
               
               
                links.Add(childLinkLabel);

            }
            links.Sort(new LinkLabelComparerByText());
            // Adds links in rows of four across ten rows, so at most 40 appear. For example, with
            // 6 links, row 0 adds indices 0-3, row 1 adds 4-5, and the j < links.Count check skips
            // every later index.
            int lines = 10;
            for (int i = 0; i < lines; i++)
            {
                    
                for (int j = 0 + i*4; j < 4*(i+1); j++)
                {
                    if (j < links.Count)
                    {
                        this.categoryItemHolder.Controls.Add(links[j]);
                        links[j].Margin = new Padding(10, 1, 10, 1);
                    }
                }
            }
            this.categoryItemHolder.AutoScroll = false;

        }

        /// <summary>
        /// Shared click handler for every child link. The Tag set in DrawLinks picks which
        /// ShowDevicePage overload runs, and a tag of neither type does nothing.
        /// </summary>
        protected void CategoryItemClicked(Object source, LinkLabelLinkClickedEventArgs e)
        {
            SmartLinkLabel sourceLink = source as SmartLinkLabel;
            if (sourceLink.Tag is DeviceCapability)
            {
                MainController.Instance.ActionManager.Execute(new ShowDevicePage((sourceLink.Tag as DeviceCapability)));
            }
            else if (sourceLink.Tag is CategoryNode)
            {
                MainController.Instance.ActionManager.Execute(new ShowDevicePage((sourceLink.Tag as CategoryNode)));
            }
        }

        /// <summary>
        /// Wired to both the header image and the name label, so clicking either one opens this
        /// category's page.
        /// </summary>
        private void category_Click(object sender, EventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowDevicePage(this.parentNode));
        }

        /// <summary>
        /// Also wired to the name label, so hovering over the text grows the icon as well.
        /// </summary>
        private void groupImage_MouseEnter(object sender, EventArgs e)
        {
            this.groupImage.StartGrow();
        }

        private void groupImage_MouseLeave(object sender, EventArgs e)
        {           
            this.groupImage.StartShrink();            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.categoryName = new SmartLinkLabel();
            this.categoryItemHolder = new FlowLayoutPanel();
            this.tableLayoutPanel1 = new DoubleBufferedTableLayoutPanel();
            this.groupImage = new DynamicPictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoryName
            // 
            this.categoryName.AutoSize = true;
            this.categoryName.LinkBehavior = LinkBehavior.HoverUnderline;
            this.categoryName.Location = new Point(73, 0);
            this.categoryName.Name = "categoryName";
            this.categoryName.Size = new Size(145, 24);
            this.categoryName.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);
            this.categoryName.TabIndex = 0;
            this.categoryName.TabStop = true;
            this.categoryName.Text = "categoryName";
            this.categoryName.ToolTipText = "";
            this.categoryName.MouseLeave += new EventHandler(this.groupImage_MouseLeave);
            this.categoryName.Click += new EventHandler(this.category_Click);
            this.categoryName.MouseEnter += new EventHandler(this.groupImage_MouseEnter);
            // 
            // categoryItemHolder
            // 
            this.categoryItemHolder.AutoSize = true;
            this.categoryItemHolder.Dock = DockStyle.Fill;
            this.categoryItemHolder.Location = new Point(73, 34);
            this.categoryItemHolder.Margin = new Padding(3, 10, 3, 3);
            this.categoryItemHolder.MaximumSize = new Size(600, 0);
            this.categoryItemHolder.Name = "categoryItemHolder";
            this.categoryItemHolder.Size = new Size(189, 33);
            this.categoryItemHolder.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.categoryItemHolder, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.categoryName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupImage, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(265, 70);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupImage
            // 
            this.groupImage.AnimationInterval = 25;
            this.groupImage.BackColor = Color.Transparent;
            this.groupImage.Cursor = Cursors.Hand;
            this.groupImage.Image = null;
            this.groupImage.Location = new Point(3, 3);
            this.groupImage.Name = "groupImage";
            this.groupImage.PercentageFinal = 100D;
            this.groupImage.PercentageInitial = 75D;
            this.groupImage.PictureAlignment = PictureAlignments.TOP_RIGHT;
            this.tableLayoutPanel1.SetRowSpan(this.groupImage, 2);
            this.groupImage.Size = new Size(64, 64);
            this.groupImage.TabIndex = 1;
            this.groupImage.Text = "";
            this.groupImage.TimeToFinishAnimation = 0.2;
            this.groupImage.ToolTipText = "";
            this.groupImage.MouseLeave += new EventHandler(this.groupImage_MouseLeave);
            this.groupImage.Click += new EventHandler(this.category_Click);
            this.groupImage.MouseEnter += new EventHandler(this.groupImage_MouseEnter);
            // 
            // GroupCategory
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "GroupCategory";
            this.Size = new Size(265, 70);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Orders links by their displayed text using culture-sensitive String.Compare.
        /// </summary>
        private class LinkLabelComparerByText : IComparer<SmartLinkLabel>
        {
            public int Compare(SmartLinkLabel x, SmartLinkLabel y)
            {
                return String.Compare(x.Text, y.Text);
            }
        }
    }
}
