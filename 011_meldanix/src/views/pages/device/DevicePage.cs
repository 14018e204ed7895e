/*
 * Builds a scrollable WinForms page that shows device controls, and on category pages also
 * external tool controls, under a header with an icon, a title and a description. The capability
 * constructor takes each device from asapicsharp that supports the capability and has a first
 * test. The category constructor either walks the category tree recursively, collecting
 * non-functional testable devices and tools, or shows a single CategoryControl when the category
 * has an explicit script. Collected controls wait in devicePageControlList until
 * addDeviceListToPage sorts them by Name and lays them into a grid after a separator. Tools whose
 * command is found on disk go straight into their own grid. A warning panel stands in when no
 * control qualifies, and resize handlers switch the device grid between three and four columns and
 * refresh the scroll area through a short timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using asapi;

using log4net;

using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.device
{
    public class DevicePage : UserControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(DevicePage));
     
        /// <summary>
        /// Orders page controls by their Name with string CompareTo, the same ordering as the
        /// lambda that addDeviceListToPage sorts with.
        /// </summary>
        class DevicePageControlComparerByName : IComparer<IDevicePageControl>
        {
            public int Compare(IDevicePageControl x, IDevicePageControl y)
            {
                return x.Name.CompareTo(y.Name);
            }
        }
        
        /// <summary>
        /// Filled by the constructors and addCategoryToList, then sorted and placed in
        /// deviceLayoutPanel by addDeviceListToPage; its count decides whether the warning is
        /// shown.
        /// </summary>
        private System.Collections.Generic.List<IDevicePageControl> devicePageControlList = new System.Collections.Generic.List<IDevicePageControl>();
       
        /// <summary>
        /// Placed in the device grid by DisplayWarning only when no device or category control was
        /// collected.
        /// </summary>
        EmptyDeviceWarningDoubleBufferedFlowLayoutPanel DeviceWarning = new EmptyDeviceWarningDoubleBufferedFlowLayoutPanel();
        /// <summary>
        /// Next free column in deviceLayoutPanel; it wraps to 0 and the grid gains a row once it
        /// reaches ColumnCount.
        /// </summary>
        private int deviceColumn = 0;
        /// <summary>
        /// Next free column in toolLayoutPanel, advanced only when a tool control is actually
        /// added.
        /// </summary>
        private int toolColumn = 0;
        /// <summary>
        /// Keys of tools already handled, so a tool reached through several subcategories is
        /// processed once; the category constructor also hides the tool title when this stays
        /// empty.
        /// </summary>
        private List<string> toolKeys = new List<string>();
        
        /// <summary>
        /// Runs the designer setup and assigns the header fonts; both other constructors chain
        /// here, so the labels exist before they set text.
        /// </summary>
        public DevicePage()
        {
            InitializeComponent();

            toolTitle.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold);
            deviceTitle.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold);
            categoryTitle.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);
        }

        public DevicePage(asapi.DeviceCapability capability)
            : this()
        {
            
            this.categoryDescription.Text = Localization.GetString(Properties.Resources.HELPTEXT_DEVICE_PAGE);
            this.categoryImage.Image = ImageManager.GetImage48(capability.iconName());
            this.categoryTitle.Text = Localization.GetString(Properties.Resources.TEXT_DEVICES) + Constants.SPACE_DASH_SPACE + capability.localizedDescription();

            // Walks every device known to asapicsharp by index; unlike the category walk, this
            // filter keeps FUNCTIONAL devices.
            for (uint i = 0; i < asapicsharp.deviceCount(); ++i)
            {
                asapi.Device d = asapicsharp.deviceByIndex(i);
                if (d.capabilities().isCapable(capability) && d.firstTest() != null)
                {
                    IDevicePageControl control = new DeviceControl(d);
                    control.Dock = DockStyle.Fill;
                    devicePageControlList.Add(control);
                }
            }
            // Controls must all be collected first, because addDeviceListToPage sorts the whole
            // list before placing it.
            addDeviceListToPage();
            
            this.toolTitle.Text = Localization.GetString(Properties.Resources.TEXT_TOOLS);
            this.deviceTitle.Text = Localization.GetString(Properties.Resources.TEXT_DETAILS);
            // This path never adds tools, so the tool title is always hidden.
            this.toolTitle.Visible = false;

         	if (devicePageControlList.Count == 0) {
                DisplayWarning();
            }
           
            resetScrollSize();
        }
        
        /// <summary>
        /// Chooses between a full recursive listing of the category and a single CategoryControl
        /// when hasExplicitScript is true; in the scripted case no warning is shown.
        /// </summary>
        public DevicePage(asapi.CategoryNode category)
            : this()
        {
            if (!category.hasExplicitScript())
            {
                this.categoryDescription.Text = Localization.GetString(Properties.Resources.HELPTEXT_DEVICE_PAGE);
                this.categoryImage.Image = ImageManager.GetImage48(category.icon());
                this.categoryTitle.Text = category.title();

                // Collects devices into the list and adds tool controls directly, before the
                // device grid is laid out.
                this.addCategoryToList(category);

                this.addDeviceListToPage();
                if (devicePageControlList.Count == 0) {
                    DisplayWarning();
                }
            }
            else
            {
                this.categoryDescription.Text = Localization.GetString(Properties.Resources.HELPTEXT_DEVICE_PAGE);
                this.categoryImage.Image = ImageManager.GetImage48(category.icon());
                this.categoryTitle.Text = Localization.GetString(Properties.Resources.TEXT_DEVICES) + Constants.SPACE_DASH_SPACE + category.title();

                CategoryControl control = new CategoryControl(category);
                control.Dock = DockStyle.Fill;
                devicePageControlList.Add(control);

                this.addDeviceListToPage();
            }

            this.toolTitle.Text = Localization.GetString(Properties.Resources.TEXT_TOOLS);
            this.deviceTitle.Text = Localization.GetString(Properties.Resources.TEXT_DETAILS);
          
            // toolKeys also holds tools whose command was not found, so the title stays visible
            // for those even without any tool control.
            if (toolKeys.Count == 0) {
                //No tools are associated with this device
                this.toolTitle.Visible = false;
            }
            
            resetScrollSize();
        }

        /// <summary>
        /// Depth-first walk of the category's children: device nodes become DeviceControls, tool
        /// nodes go to addToolToPage, and subcategories recurse, so devices from all levels end up
        /// in one flat list.
        /// </summary>
        private void addCategoryToList(CategoryNode category)
        {
            int total = (int)category.childrenCount();
            for (uint i = 0; i < total; ++i)
            {
                object b = category.childAt(i);
                if (b is DeviceNode)
                {
                    Device device = ((DeviceNode)b).device();
                    // A device needs a first test and any state other than FUNCTIONAL to be listed
                    // here.
                    if (device.firstTest() != null && device.deviceState().operatorNotEquals(asapi.DeviceState.FUNCTIONAL()))
                    {
                        //FUNCTIONAL devices are handled by the Fully Functional Devices category page
                        IDevicePageControl control = null;
                        control = new DeviceControl(((DeviceNode)b).device());
                        control.Dock = DockStyle.Fill;
                        devicePageControlList.Add(control);
                    }
                }
                else if (b is ToolNode)
                {
                    addToolToPage((ToolNode)b);
                }
                else if (b is CategoryNode)
                {
                    //Append the subcategory Node's children
                    addCategoryToList((CategoryNode)b);
                }
            }
        }
        
        /// <summary>
        /// Places the collected controls into deviceLayoutPanel: separator first, then the controls
        /// in Name order, filling columns left to right. With four columns and five controls the
        /// separator goes in row 0, the controls go in row 1 columns 0–3 and row 2 column 0, and
        /// deviceColumn ends at 1.
        /// </summary>
        private void addDeviceListToPage()
        {
            // Resets the designer's two rows to one so the separator takes row 0 and the controls
            // start in row 1.
            if (devicePageControlList.Count > 0)
            {
                this.deviceLayoutPanel.RowCount = 1;
            }
            
            // Applies only when a previous call left the column cursor at the end of a row.
            if (deviceColumn >= deviceLayoutPanel.ColumnCount)
            {
                deviceColumn = 0;
                deviceLayoutPanel.RowCount += (deviceLayoutPanel.RowCount == 1) ? 2 : 1;
            }

            //Sort the device control list by Name before adding to the UI
            devicePageControlList.Sort((a, b) => a.Name.CompareTo(b.Name));
            if (devicePageControlList != null && devicePageControlList.Count > 0)
            {
                //Add a divider between the Devices Section and the Tools section
                TableLayoutPanel p = new DoubleBufferedTableLayoutPanel(); 
                p.Name = Constants.DEVICE_SEPARATOR_LINE;
                p.SetColumnSpan(p, 4);
                p.Dock = DockStyle.Fill;
                p.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
                SeparatorLine sl = new SeparatorLine(); 
                sl.Dock = DockStyle.Fill;
                p.Controls.Add(sl);
                
                // The separator takes the current last row; the row count is then raised so the
                // controls start on the next row.
                deviceLayoutPanel.Controls.Add(p, 0, deviceLayoutPanel.RowCount - 1);
                ++deviceLayoutPanel.RowCount;
            }
            
            foreach (IDevicePageControl p in devicePageControlList)
            {
                deviceLayoutPanel.Controls.Add((Control)p, deviceColumn++, deviceLayoutPanel.RowCount - 1);
                
                if (deviceColumn >= deviceLayoutPanel.ColumnCount)
                {
                    deviceColumn = 0;
                    deviceLayoutPanel.RowCount++;
                }
            }
        }

        /// <summary>
        /// Any tool node makes the tool title visible, even one whose command later turns out to be
        /// missing.
        /// </summary>
        private void addToolToPage(ToolNode t)
        {
            toolTitle.Visible = true;
            if (!toolKeys.Contains(t.key()))
            {
                toolKeys.Add(t.key());
                // The wrap happens before placing, so a fifth tool in a four-column grid opens a
                // new row and lands in column 0.
                if (toolColumn == toolLayoutPanel.ColumnCount)
                {
                    toolLayoutPanel.RowCount++;
                    toolColumn = 0;
                }

                // A tool whose executable cannot be found keeps its key in toolKeys but gets no
                // control.
                if (CommandExistsInPathEnvironment(t.execCommand()))
                {
                    IDevicePageControl control = new ExternalToolControl(t);
                    toolLayoutPanel.Controls.Add((Control)control, toolColumn++, toolLayoutPanel.RowCount - 1);
                    control.Dock = DockStyle.Fill;
                }
            }
        }
        
        /// <summary>
        /// Looks for the command as a file under the current directory, then under each entry of
        /// the environment variable named by Constants.PATH, split on semicolons after expansion;
        /// returns true on the first file found and false if none match.
        /// </summary>
        private bool CommandExistsInPathEnvironment(string command)
        {
            if (System.IO.File.Exists(System.Environment.CurrentDirectory + Constants.SLASH + command))
            {
                return true;
            }
            
            String path = System.Environment.GetEnvironmentVariable(Constants.PATH);
            path = System.Environment.ExpandEnvironmentVariables(path);
            string[] paths = path.Split(new char[]{';'});

            if (System.IO.File.Exists((System.Environment.CurrentDirectory + Constants.SLASH + command)))
            {
                return true;
            }

            for (uint i = 0; i < paths.Length; i++)
            {
                String fullpath = paths[i] + Constants.SLASH + command;
                if (System.IO.File.Exists(fullpath))
                    return true;

            }
            
            return false;
        }
        /// <summary>
        /// Category visitor that finds the category directly holding a child whose name equals the
        /// orphan's name.
        /// </summary>
        private class ParentFinderHandler : asapi.ICategoryHandler
        {
            private ICategoryNode orphan;
            private ICategoryNode lostParent;
            
            public ParentFinderHandler(ICategoryNode orphan)
            {
                this.orphan = orphan;
            }
            
            public ICategoryNode Parent
            {
                get
                {
                    return lostParent;
                }
            }
            
            /// <summary>
            /// On a match it records the category in lostParent and returns false; with no match it
            /// returns true.
            /// </summary>
            public override bool handleCategory(CategoryNode c)
            {
                for (uint idx = 0; idx < c.childrenCount(); idx++)
                {
                    if (c.childAt(idx).name() == orphan.name())
                    {
                        lostParent = c;
                        return false;
                    }
                }
                return true;
            }
            
            public override bool handleDevice(asapi.DeviceNode d)
            {
                return true;
            }
            
            public override bool handleTool(asapi.ToolNode d)
            {
                return base.handleTool(d);
            }
        }
        
        /// <summary>
        /// Runs ParentFinderHandler over the whole tree from the root of MainController's
        /// LinkPanelCategorizer; the result is null when no category has a child with the node's
        /// name.
        /// </summary>
        private ICategoryNode findParent(ICategoryNode node)
        {
            ParentFinderHandler handler = new ParentFinderHandler(node);
            
            meldanix.controllers.MainController.Instance.LinkPanelCategorizer.root().iterate(handler);
            
            return handler.Parent;
        }
        
        private void toolDevicePanel_Resize(object sender, System.EventArgs e)
        {
            resetScrollSize();
        }
        
        /// <summary>
        /// Sets AutoScrollMinSize to toolDevicePanel's size on the first tick of a 50 ms WinForms
        /// timer, not at call time; each call creates its own timer, which stops itself after one
        /// tick.
        /// </summary>
        private void resetScrollSize()
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += delegate(object sender, EventArgs eventArgs)
                          {
                              t.Stop();
                              this.AutoScrollMinSize = new System.Drawing.Size(toolDevicePanel.Size.Width, toolDevicePanel.Size.Height);
                          };
            t.Start();
        }
        
        /// <summary>
        /// The warning spans every column of the device grid and sits in its last row; with the
        /// designer's two rows that is row 1, under the title.
        /// </summary>
        private void DisplayWarning() {
            int noDeviceColumn = 0;
            deviceLayoutPanel.SetColumnSpan(DeviceWarning, deviceLayoutPanel.ColumnCount);
            deviceLayoutPanel.Controls.Add(DeviceWarning, noDeviceColumn, deviceLayoutPanel.RowCount - 1);
            DeviceWarning.Dock = DockStyle.Fill;
        }
        
        /// <summary>
        /// Uses three columns below 690 px and four at or above it, but ignores widths within 15 px
        /// of 690, so a width from 676 to 704 keeps the current count. When the count changes,
        /// every control that is not a SmartLabel, the separator and warning included, is reflowed
        /// from row 2 column 0 in Controls order; the title label keeps its cell.
        /// </summary>
        private void deviceLayoutPanel_Resize(object sender, EventArgs e)
        {
            int minColumnWidth = 690;
            int resizeThreshold = 15;
            // do not handle width changes below the resizeThreshold
            if (Math.Abs(deviceLayoutPanel.Width - minColumnWidth) < resizeThreshold) {
                return;
            }

            int oldColumnCount = deviceLayoutPanel.ColumnCount;
            if (deviceLayoutPanel.Width < minColumnWidth) {
                deviceLayoutPanel.ColumnCount = 3;
            } else {
                deviceLayoutPanel.ColumnCount = 4;
            }

            if (oldColumnCount != deviceLayoutPanel.ColumnCount) {
                int column = 0;
                int row = 2;
                foreach (Control c in deviceLayoutPanel.Controls) {
                    if (!(c is SmartLabel)) {
                        deviceLayoutPanel.SetRow(c, row);
                        deviceLayoutPanel.SetColumn(c, column);
                        ++column;
                        if (column >= deviceLayoutPanel.ColumnCount) {
                            column = 0;
                            ++row;
                        }
                    }
                }
                // Gets the row index the reflow ended on, which is the last occupied row only when
                // the final row was completely filled.
                deviceLayoutPanel.RowCount = row;
            }
        }
        
        /// <summary>
        /// Releases the designer's component container along with the base control when disposing.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.bodyLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.headerLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.categoryImage = new System.Windows.Forms.PictureBox();
            this.titleLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.categoryTitle = new meldanix.views.custom.controls.SmartLabel();
            this.categoryDescription = new meldanix.views.custom.controls.SmartLabel();
            this.separatorLine1 = new meldanix.views.custom.controls.SeparatorLine();
            this.toolDevicePanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.deviceLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.deviceTitle = new meldanix.views.custom.controls.SmartLabel();
            this.toolLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.toolTitle = new meldanix.views.custom.controls.SmartLabel();
            this.bodyLayoutPanel.SuspendLayout();
            this.headerLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryImage)).BeginInit();
            this.titleLayoutPanel.SuspendLayout();
            this.toolDevicePanel.SuspendLayout();
            this.deviceLayoutPanel.SuspendLayout();
            this.toolLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyLayoutPanel
            // 
            this.bodyLayoutPanel.ColumnCount = 1;
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.Controls.Add(this.headerLayoutPanel, 0, 0);
            this.bodyLayoutPanel.Controls.Add(this.separatorLine1, 0, 1);
            this.bodyLayoutPanel.Controls.Add(this.toolDevicePanel, 0, 2);
            this.bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyLayoutPanel.Name = "bodyLayoutPanel";
            this.bodyLayoutPanel.RowCount = 3;
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.bodyLayoutPanel.Size = new System.Drawing.Size(500, 400);
            this.bodyLayoutPanel.TabIndex = 0;
            // 
            // headerLayoutPanel
            // 
            this.headerLayoutPanel.AutoSize = true;
            this.headerLayoutPanel.ColumnCount = 2;
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.Controls.Add(this.categoryImage, 0, 0);
            this.headerLayoutPanel.Controls.Add(this.titleLayoutPanel, 1, 0);
            this.headerLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.headerLayoutPanel.Name = "headerLayoutPanel";
            this.headerLayoutPanel.RowCount = 1;
            this.headerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayoutPanel.Size = new System.Drawing.Size(494, 54);
            this.headerLayoutPanel.TabIndex = 2;
            // 
            // categoryImage
            // 
            this.categoryImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.categoryImage.Location = new System.Drawing.Point(3, 3);
            this.categoryImage.Name = "categoryImage";
            this.categoryImage.Size = new System.Drawing.Size(48, 48);
            this.categoryImage.TabIndex = 0;
            this.categoryImage.TabStop = false;
            // 
            // titleLayoutPanel
            // 
            this.titleLayoutPanel.AutoSize = true;
            this.titleLayoutPanel.ColumnCount = 1;
            this.titleLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.Controls.Add(this.categoryTitle, 0, 0);
            this.titleLayoutPanel.Controls.Add(this.categoryDescription, 0, 1);
            this.titleLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLayoutPanel.Location = new System.Drawing.Point(57, 3);
            this.titleLayoutPanel.Name = "titleLayoutPanel";
            this.titleLayoutPanel.RowCount = 2;
            this.titleLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.Size = new System.Drawing.Size(434, 48);
            this.titleLayoutPanel.TabIndex = 1;
            // 
            // categoryTitle
            // 
            this.categoryTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.categoryTitle.ApplyDialogStyle = true;
            this.categoryTitle.AutoSize = true;
            this.categoryTitle.Location = new System.Drawing.Point(15, 5);
            this.categoryTitle.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.categoryTitle.Name = "categoryTitle";
            this.categoryTitle.Size = new System.Drawing.Size(68, 13);
            this.categoryTitle.TabIndex = 0;
            this.categoryTitle.Text = "categoryTitle";
            // 
            // categoryDescription
            // 
            this.categoryDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.categoryDescription.ApplyDialogStyle = true;
            this.categoryDescription.AutoSizeVertical = true;
            this.categoryDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryDescription.Location = new System.Drawing.Point(15, 29);
            this.categoryDescription.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.categoryDescription.Name = "categoryDescription";
            this.categoryDescription.PostResizeParentLayout = true;
            this.categoryDescription.Size = new System.Drawing.Size(101, 13);
            this.categoryDescription.TabIndex = 1;
            this.categoryDescription.Text = "categoryDescription";
            // 
            // separatorLine1
            // 
            this.separatorLine1.AutoSize = true;
            this.separatorLine1.BackColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorLine1.ForeColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Location = new System.Drawing.Point(0, 60);
            this.separatorLine1.Margin = new System.Windows.Forms.Padding(0);
            this.separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Size = new System.Drawing.Size(500, 3);
            this.separatorLine1.TabIndex = 3;
            // 
            // toolDevicePanel
            // 
            this.toolDevicePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolDevicePanel.AutoScroll = true;
            this.toolDevicePanel.Controls.Add(this.deviceLayoutPanel);
            this.toolDevicePanel.Controls.Add(this.toolLayoutPanel);
            this.toolDevicePanel.Location = new System.Drawing.Point(3, 66);
            this.toolDevicePanel.Name = "toolDevicePanel";
            this.toolDevicePanel.Size = new System.Drawing.Size(494, 331);
            this.toolDevicePanel.TabIndex = 0;
            this.toolDevicePanel.ThisThumbScroll = true;
            this.toolDevicePanel.Resize += new System.EventHandler(this.toolDevicePanel_Resize);
            // 
            // deviceLayoutPanel
            // 
            this.deviceLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceLayoutPanel.AutoSize = true;
            this.deviceLayoutPanel.ColumnCount = 4;
            this.deviceLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.deviceLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.deviceLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.deviceLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.deviceLayoutPanel.Controls.Add(this.deviceTitle, 0, 0);
            this.deviceLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.deviceLayoutPanel.Name = "deviceLayoutPanel";
            this.deviceLayoutPanel.RowCount = 2;
            this.deviceLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.deviceLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.deviceLayoutPanel.Size = new System.Drawing.Size(488, 50);
            this.deviceLayoutPanel.TabIndex = 4;
            this.deviceLayoutPanel.Resize += new System.EventHandler(this.deviceLayoutPanel_Resize);
            // 
            // deviceTitle
            // 
            this.deviceTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceTitle.ApplyDialogStyle = true;
            this.deviceTitle.AutoSize = true;
            this.deviceTitle.AutoSizeVertical = true;
            this.deviceLayoutPanel.SetColumnSpan(this.deviceTitle, 4);
            this.deviceTitle.Location = new System.Drawing.Point(3, 0);
            this.deviceTitle.Name = "deviceTitle";
            this.deviceTitle.Size = new System.Drawing.Size(482, 13);
            this.deviceTitle.TabIndex = 0;
            this.deviceTitle.Text = "deviceTitle";
            // 
            // toolLayoutPanel
            // 
            this.toolLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolLayoutPanel.AutoSize = true;
            this.toolLayoutPanel.ColumnCount = 4;
            this.toolLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.toolLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.toolLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.toolLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.toolLayoutPanel.Controls.Add(this.toolTitle, 0, 0);
            this.toolLayoutPanel.Location = new System.Drawing.Point(3, 278);
            this.toolLayoutPanel.Name = "toolLayoutPanel";
            this.toolLayoutPanel.RowCount = 2;
            this.toolLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.toolLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.toolLayoutPanel.Size = new System.Drawing.Size(488, 50);
            this.toolLayoutPanel.TabIndex = 5;
            // 
            // toolTitle
            // 
            this.toolTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolTitle.ApplyDialogStyle = true;
            this.toolTitle.AutoSize = true;
            this.toolTitle.AutoSizeVertical = true;
            this.toolLayoutPanel.SetColumnSpan(this.toolTitle, 4);
            this.toolTitle.Location = new System.Drawing.Point(3, 0);
            this.toolTitle.Name = "toolTitle";
            this.toolTitle.Size = new System.Drawing.Size(482, 13);
            this.toolTitle.TabIndex = 0;
            this.toolTitle.Text = "toolTitle";
            // 
            // CategoryPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bodyLayoutPanel);
            this.Name = "CategoryPage";
            this.Size = new System.Drawing.Size(500, 400);
            this.bodyLayoutPanel.ResumeLayout(false);
            this.bodyLayoutPanel.PerformLayout();
            this.headerLayoutPanel.ResumeLayout(false);
            this.headerLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryImage)).EndInit();
            this.titleLayoutPanel.ResumeLayout(false);
            this.titleLayoutPanel.PerformLayout();
            this.toolDevicePanel.ResumeLayout(false);
            this.toolDevicePanel.PerformLayout();
            this.deviceLayoutPanel.ResumeLayout(false);
            this.deviceLayoutPanel.PerformLayout();
            this.toolLayoutPanel.ResumeLayout(false);
            this.toolLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        
        /// <summary>
        /// Designer container that owns the double-buffered panels created with it, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private DoubleBufferedTableLayoutPanel headerLayoutPanel;
        private System.Windows.Forms.PictureBox categoryImage;
        private DoubleBufferedTableLayoutPanel titleLayoutPanel;
        private SmartLabel categoryTitle;
        private SmartLabel categoryDescription;
        private SeparatorLine separatorLine1;
        /// <summary>
        /// Row 0 holds deviceTitle across all columns; separator, device controls or warning are
        /// added in later rows at runtime and moved by deviceLayoutPanel_Resize.
        /// </summary>
        private DoubleBufferedTableLayoutPanel deviceLayoutPanel;
        private SmartLabel deviceTitle;
        /// <summary>
        /// Row 0 holds toolTitle; tool controls are appended by addToolToPage starting in row 1.
        /// </summary>
        private DoubleBufferedTableLayoutPanel toolLayoutPanel;
        private SmartLabel toolTitle;
        private DoubleBufferedPanel toolDevicePanel;
    }
}
