/*
 * A Windows Forms user control that shows a category's tools as one ToolBox per row in a
 * single-column table inside a group box. SetTools builds a box for each tool with its name and
 * command. A box is enabled only when the command file is found in the tool resource folder under
 * the working directory, or under that folder inside a PATH entry. Rows alternate between two
 * colors. The constructor must run InitializeComponent first, because SetTools adds boxes to the
 * panel it creates.
 */
using log4net;
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.views.custom.controls;
using System.Diagnostics;
using asapi;

namespace meldanix.views.pages.device.touch
{
    public class ToolsForCategoryControl : UserControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ToolsForCategoryControl));

        private IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private SmartGroupBox smartGroupBox1;
        
        public ToolsForCategoryControl()
        {
            InitializeComponent();
        }

        public void SetTools(CategoryNode category)
        {
            // A null tool list leaves the panel as it is. Boxes are appended to any already
            // present and never cleared here.
            if (category.tools() != null)
            {
                // i counts the boxes added so far and indexes tools() in step with the foreach.
                int i = 0;
                foreach (ToolNode tool in category.tools())
                {
                    String command = tool.execCommand();
                    
                    LOG.Debug(command);

                    // Create a picture button for the tool
                    ToolBox toolForCategoryBox = new ToolBox();
                    toolForCategoryBox.ToolButton.Text = category.tools()[i].name();
                    toolForCategoryBox.Command = command;
                    if (CommandExistsInPathEnvironment(command))
                    {
                        toolForCategoryBox.Enabled = true;
                        toolForCategoryBox.HasToolResources = true;
                    }
                    else
                    {
                        toolForCategoryBox.Enabled = false;
                        toolForCategoryBox.HasToolResources = false;
                    }
                    toolForCategoryBox.Dock = System.Windows.Forms.DockStyle.Fill;
                    toolForCategoryBox.Location = new System.Drawing.Point(3, 3);
                    toolForCategoryBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
                    // For example, the first tool (i = 0) gets OddColor and the second (i = 1)
                    // gets EvenColor.
                    toolForCategoryBox.Color = i % 2 == 0 ? ToolBox.OddColor : ToolBox.EvenColor;
                    // The category comes from the globally selected host and index, not from the
                    // category argument.
                    toolForCategoryBox.Category = SimantoDiskGlobals.Instance.APIAgent.SelectedHost.getCategory(SimantoDiskGlobals.Instance.SelectedCategoryIndex);

                    doubleBufferedTableLayoutPanel1.Controls.Add(toolForCategoryBox);
                    i++;
                    // Each new row gets an equal percent style, so the rows share the panel height
                    // in proportion.
                    doubleBufferedTableLayoutPanel1.RowCount = i;
                    doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                }
            }
        }
        
        /// <summary>
        /// Search order is the working-directory resource folder, then each ';'-separated PATH
        /// entry with the folder appended. It returns true on the first file found and false if
        /// none match.
        /// </summary>
        private bool CommandExistsInPathEnvironment(string command)
        {
            if (File.Exists(Environment.CurrentDirectory + ToolResourcesInformation.ToolResourceFolder + "\\" + command))
            {
                return true;
            }

            string pathEnvVariable = Environment.GetEnvironmentVariable("PATH");
            string expandedPath = Environment.ExpandEnvironmentVariables(pathEnvVariable);
            string[] pathElements = expandedPath.Split(';');

            if (File.Exists(Environment.CurrentDirectory + ToolResourcesInformation.ToolResourceFolder + "\\" + command))
            {
                return true;
            }

            for (uint i = 0; i < pathElements.Length; i++)
            {
                string fullCommand = pathElements[i] + ToolResourcesInformation.ToolResourceFolder + "\\" + command;
                if (File.Exists(fullCommand))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Disposes the container that owns the table panel, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is anchored to all four sides inside a group box that fills the control, with
        /// one full-width column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.smartGroupBox1 = new SmartGroupBox();
            this.smartGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(6, 13);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(910, 131);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // smartGroupBox1
            // 
            this.smartGroupBox1.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.smartGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.smartGroupBox1.Name = "smartGroupBox1";
            this.smartGroupBox1.Size = new System.Drawing.Size(922, 150);
            this.smartGroupBox1.TabIndex = 1;
            this.smartGroupBox1.TabStop = false;
            // 
            // ToolsForCategoryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.smartGroupBox1);
            this.DoubleBuffered = true;
            this.Name = "ToolsForCategoryControl";
            this.Size = new System.Drawing.Size(922, 150);
            this.smartGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
