using System;


namespace meldanix.views.pages.home
{
	using System.Windows.Forms;
	
	using meldanix.apps.diskutilityapp.constants;

	public partial class SandBoxPage : System.Windows.Forms.UserControl
	{
		private meldanix.views.custom.controls.SmartTabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox7;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox3;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox4;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox2;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox1;
		private meldanix.views.pages.sysinfo.treeview.DetailedSysinfoTreeControl detailedSysinfoTreeControl1;
		private meldanix.views.custom.controls.DoubleBufferedPanel panel1;
		private meldanix.views.custom.controls.SmartLabel smartLabel36;
		private meldanix.views.custom.controls.SmartLabel smartLabel35;
		private meldanix.views.custom.controls.SmartLabel smartLabel24;
		private meldanix.views.custom.controls.SmartLabel smartLabel23;
		private meldanix.views.custom.controls.SmartLabel smartLabel18;
		private meldanix.views.custom.controls.SmartLabel smartLabel34;
		private meldanix.views.custom.controls.SmartLabel smartLabel17;
		private meldanix.views.custom.controls.SmartLabel smartLabel12;
		private meldanix.views.custom.controls.SmartLabel smartLabel22;
		private meldanix.views.custom.controls.SmartLabel smartLabel11;
		private meldanix.views.custom.controls.SmartLabel smartLabel33;
		private meldanix.views.custom.controls.SmartLabel smartLabel16;
		private meldanix.views.custom.controls.SmartLabel smartLabel1;
		private meldanix.views.custom.controls.SmartLabel smartLabel21;
		private meldanix.views.custom.controls.SmartLabel smartLabel10;
		private meldanix.views.custom.controls.SmartLabel smartLabel32;
		private meldanix.views.custom.controls.SmartLabel smartLabel15;
		private meldanix.views.custom.controls.SmartLabel smartLabel2;
		private meldanix.views.custom.controls.SmartLabel smartLabel20;
		private meldanix.views.custom.controls.SmartLabel smartLabel9;
		private meldanix.views.custom.controls.SmartLabel smartLabel31;
		private meldanix.views.custom.controls.SmartLabel smartLabel14;
		private meldanix.views.custom.controls.SmartLabel smartLabel6;
		private meldanix.views.custom.controls.SmartLabel smartLabel19;
		private meldanix.views.custom.controls.SmartLabel smartLabel8;
		private meldanix.views.custom.controls.SmartLabel smartLabel13;
		private meldanix.views.custom.controls.SmartLabel smartLabel3;
		private meldanix.views.custom.controls.SmartLabel smartLabel7;
		private meldanix.views.custom.controls.SmartLabel smartLabel5;
		private meldanix.views.custom.controls.SmartLabel smartLabel4;
		private meldanix.views.custom.controls.iconslider.IconSliderControl iconSliderControl1;
		private System.Windows.Forms.Label progressPath;
		private meldanix.views.custom.controls.SmartProgressBar progressBar;
		private meldanix.views.custom.controls.SmartButton scanButton;
		private System.Windows.Forms.ComboBox driveComboBox;
		private System.Windows.Forms.TextBox textBox;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox8;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox9;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox6;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox5;
		private System.Windows.Forms.TabPage tabPage4;
		private meldanix.views.custom.controls.SmartRadioButton smartRadioButton1;
		private System.Windows.Forms.RadioButton radioButton1;
		private meldanix.views.custom.controls.SmartCheckBox smartCheckBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private meldanix.views.custom.controls.SmartButton regularImageButton;
		private meldanix.views.custom.controls.ScaledImageButton scaledImageButton;
		private System.Windows.Forms.TabPage tabPage5;
		private meldanix.views.custom.controls.SmartButton reloadButton;
		private System.Windows.Forms.FlowLayoutPanel solutionViewer;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private meldanix.views.custom.controls.DoubleBufferedPanel doubleBufferedPanel1;
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private meldanix.views.custom.controls.SmartButton fillLogSysinfoButton;
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new meldanix.views.custom.controls.SmartTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.regularImageButton = new meldanix.views.custom.controls.SmartButton();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.reloadButton = new meldanix.views.custom.controls.SmartButton();
			this.solutionViewer = new System.Windows.Forms.FlowLayoutPanel();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.button1 = new meldanix.views.custom.controls.SmartButton();
			this.progressPath = new System.Windows.Forms.Label();
			this.progressBar = new meldanix.views.custom.controls.SmartProgressBar();
			this.scanButton = new meldanix.views.custom.controls.SmartButton();
			this.driveComboBox = new System.Windows.Forms.ComboBox();
			this.textBox = new System.Windows.Forms.TextBox();
			this.iconSliderControl1 = new meldanix.views.custom.controls.iconslider.IconSliderControl();
			this.detailedSysinfoTreeControl1 = new meldanix.views.pages.sysinfo.treeview.DetailedSysinfoTreeControl();
			this.panel1 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.smartLabel36 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel35 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel24 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel23 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel18 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel34 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel17 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel12 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel22 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel11 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel33 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel16 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel1 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel21 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel10 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel32 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel15 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel2 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel20 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel9 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel31 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel14 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel6 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel19 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel8 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel13 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel3 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel7 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel5 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel4 = new meldanix.views.custom.controls.SmartLabel();
			this.dynamicPictureBox9 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox8 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox6 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox5 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox7 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox3 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox4 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox2 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox1 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.smartRadioButton1 = new meldanix.views.custom.controls.SmartRadioButton();
			this.smartCheckBox1 = new meldanix.views.custom.controls.SmartCheckBox();
			this.scaledImageButton = new meldanix.views.custom.controls.ScaledImageButton();
			this.doubleBufferedPanel1 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.fillLogSysinfoButton = new meldanix.views.custom.controls.SmartButton();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.panel1.SuspendLayout();
			this.doubleBufferedPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = DiskUtilityAppConstants.TABCONTROL1NAME;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(590, 501);
			this.tabControl1.TabIndex = 6;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.iconSliderControl1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = DiskUtilityAppConstants.TABPAGE1NAME;
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(582, 475);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = DiskUtilityAppConstants.TABPAGE1NAME;
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.detailedSysinfoTreeControl1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = DiskUtilityAppConstants.TABPAGE2NAME;
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(582, 475);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = DiskUtilityAppConstants.TABPAGE2NAME;
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel1);
			this.tabPage3.Controls.Add(this.dynamicPictureBox9);
			this.tabPage3.Controls.Add(this.dynamicPictureBox8);
			this.tabPage3.Controls.Add(this.dynamicPictureBox6);
			this.tabPage3.Controls.Add(this.dynamicPictureBox5);
			this.tabPage3.Controls.Add(this.dynamicPictureBox7);
			this.tabPage3.Controls.Add(this.dynamicPictureBox3);
			this.tabPage3.Controls.Add(this.dynamicPictureBox4);
			this.tabPage3.Controls.Add(this.dynamicPictureBox2);
			this.tabPage3.Controls.Add(this.dynamicPictureBox1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = DiskUtilityAppConstants.TABPAGE3NAME;
			this.tabPage3.Size = new System.Drawing.Size(582, 475);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = DiskUtilityAppConstants.TABPAGE3NAME;
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.smartRadioButton1);
			this.tabPage4.Controls.Add(this.smartCheckBox1);
			this.tabPage4.Controls.Add(this.radioButton1);
			this.tabPage4.Controls.Add(this.checkBox1);
			this.tabPage4.Controls.Add(this.regularImageButton);
			this.tabPage4.Controls.Add(this.scaledImageButton);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = DiskUtilityAppConstants.TABPAGE4NAME;
			this.tabPage4.Padding = new Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(582, 475);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = DiskUtilityAppConstants.TABPAGE4NAME;
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(306, 57);
			this.radioButton1.Name = DiskUtilityAppConstants.RADIOBUTTON1NAME;
			this.radioButton1.Size = new System.Drawing.Size(226, 17);
			this.radioButton1.TabIndex = 4;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = DiskUtilityAppConstants.RADIOBUTTON1NAME;
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(306, 34);
			this.checkBox1.Name = DiskUtilityAppConstants.CHECKBOX1NAME;
			this.checkBox1.Size = new System.Drawing.Size(80, 17);
			this.checkBox1.TabIndex = 3;
			this.checkBox1.Text = DiskUtilityAppConstants.CHECKBOX1NAME;
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// regularImageButton
			// 
			this.regularImageButton.Location = new System.Drawing.Point(79, 46);
			this.regularImageButton.Name = DiskUtilityAppConstants.REGULARIMAGEBUTTONNAME;
			this.regularImageButton.Size = new System.Drawing.Size(38, 38);
			this.regularImageButton.TabIndex = 2;
			this.regularImageButton.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.reloadButton);
			this.tabPage5.Controls.Add(this.solutionViewer);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name =  DiskUtilityAppConstants.TABPAGE5NAME;
			this.tabPage5.Padding = new Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(582, 475);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = DiskUtilityAppConstants.TABPAGE5NAME;
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// reloadButton
			// 
			this.reloadButton.Location = new System.Drawing.Point(460, 3);
			this.reloadButton.Name =  DiskUtilityAppConstants.RELOADBUTTONNAME;
			this.reloadButton.Size = new System.Drawing.Size(116, 33);
			this.reloadButton.TabIndex = 5;
			this.reloadButton.Text =  DiskUtilityAppConstants.RELOADBUTTONNAME;
			this.reloadButton.UseVisualStyleBackColor = true;
			this.reloadButton.Click += new EventHandler(reloadButton_Click);
			// 
			// solutionViewer
			// 
			this.solutionViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.solutionViewer.AutoScroll = true;
			this.solutionViewer.FlowDirection = FlowDirection.TopDown;
			this.solutionViewer.Location = new System.Drawing.Point(2, 39);
			this.solutionViewer.Name =  DiskUtilityAppConstants.SOLUTIONVIEWERNAME;
			this.solutionViewer.Size = new System.Drawing.Size(576, 438);
			this.solutionViewer.TabIndex = 4;
			// 
			// tabPage6
			// 
			this.tabPage6.BackColor = System.Drawing.Color.Transparent;
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "Diagnostics";
			this.tabPage6.Padding = new Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(582, 475);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = DiskUtilityAppConstants.TABPAGE6NAME;
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.doubleBufferedPanel1);
			this.tabPage7.Controls.Add(this.fillLogSysinfoButton);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = DiskUtilityAppConstants.TABPAGE7NAME;
			this.tabPage7.Padding = new Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(582, 475);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = DiskUtilityAppConstants.TABPAGE7NAME;
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.button1);
			this.tabPage8.Controls.Add(this.progressPath);
			this.tabPage8.Controls.Add(this.progressBar);
			this.tabPage8.Controls.Add(this.scanButton);
			this.tabPage8.Controls.Add(this.driveComboBox);
			this.tabPage8.Controls.Add(this.textBox);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = DiskUtilityAppConstants.TABPAGE8NAME;
			this.tabPage8.Size = new System.Drawing.Size(582, 475);
			this.tabPage8.TabIndex = 7;
			this.tabPage8.Text = DiskUtilityAppConstants.TABPAGE8NAME;
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(309, 3);
			this.button1.Name =  DiskUtilityAppConstants.TESTSVIRUSBUTTONNAME;
			this.button1.Size = new System.Drawing.Size(267, 76);
			this.button1.TabIndex = 15;
			this.button1.Text =  DiskUtilityAppConstants.TESTSVIRUSBUTTONNAME;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(button1_Click);
			// 
			// progressPath
			// 
			this.progressPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.progressPath.Location = new System.Drawing.Point(306, 132);
			this.progressPath.Name = "progressPath";
			this.progressPath.Size = new System.Drawing.Size(270, 42);
			this.progressPath.TabIndex = 14;
			this.progressPath.Text = DiskUtilityAppConstants.DRIVEPATH;
			this.progressPath.Visible = false;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(306, 114);
			this.progressBar.Name = DiskUtilityAppConstants.PROGRESSBARNAME;
			this.progressBar.Size = new System.Drawing.Size(270, 15);
			this.progressBar.TabIndex = 13;
			this.progressBar.Visible = false;
			//
			// scanButton
			//
			this.scanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.scanButton.Location = new System.Drawing.Point(488, 85);
			this.scanButton.Name = DiskUtilityAppConstants.LABELBUTTONNAME;
			this.scanButton.Size = new System.Drawing.Size(88, 23);
			this.scanButton.TabIndex = 12;
			this.scanButton.Text = DiskUtilityAppConstants.LABELBUTTONNAME;
			this.scanButton.UseVisualStyleBackColor = true;
			this.scanButton.Click += new System.EventHandler(this.scanButton_Click);
			// 
			// driveComboBox
			// 
			this.driveComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.driveComboBox.FormattingEnabled = true;
			this.driveComboBox.Location = new System.Drawing.Point(306, 87);
			this.driveComboBox.Name = DiskUtilityAppConstants.DRIVECOMBOBOXNAME;
			this.driveComboBox.Size = new System.Drawing.Size(176, 21);
			this.driveComboBox.TabIndex = 11;
			// 
			// textBox
			// 
			this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox.Location = new System.Drawing.Point(3, 3);
			this.textBox.Multiline = true;
			this.textBox.Name =  DiskUtilityAppConstants.TESTSANTIVIRUSTEXTBOXNAME;
			this.textBox.ReadOnly = true;
			this.textBox.ScrollBars = ScrollBars.Both;
			this.textBox.Size = new System.Drawing.Size(297, 469);
			this.textBox.TabIndex = 10;
			this.textBox.Text =  DiskUtilityAppConstants.ANTIVIRUSOPTIONS;
			// 
			// iconSliderControl1
			// 
			this.iconSliderControl1.BackColor = System.Drawing.Color.Transparent;
			this.iconSliderControl1.BackDropImage = null;
			this.iconSliderControl1.Location = new System.Drawing.Point(138, 162);
			this.iconSliderControl1.Name = DiskUtilityAppConstants.ICONSLIDERCONTROLNAME;
			this.iconSliderControl1.Size = new System.Drawing.Size(306, 138);
			this.iconSliderControl1.TabIndex = 0;
			this.iconSliderControl1.Text = DiskUtilityAppConstants.ICONSLIDERCONTROLNAME;
			// 
			// detailedSysinfoTreeControl1
			// 
			this.detailedSysinfoTreeControl1.Dock = DockStyle.Fill;
			this.detailedSysinfoTreeControl1.Location = new System.Drawing.Point(3, 3);
			this.detailedSysinfoTreeControl1.Name = DiskUtilityAppConstants.DETAILEDSYSINFOTREECONTROLNAME;
			this.detailedSysinfoTreeControl1.Size = new System.Drawing.Size(576, 469);
			this.detailedSysinfoTreeControl1.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.smartLabel36);
			this.panel1.Controls.Add(this.smartLabel35);
			this.panel1.Controls.Add(this.smartLabel24);
			this.panel1.Controls.Add(this.smartLabel23);
			this.panel1.Controls.Add(this.smartLabel18);
			this.panel1.Controls.Add(this.smartLabel34);
			this.panel1.Controls.Add(this.smartLabel17);
			this.panel1.Controls.Add(this.smartLabel12);
			this.panel1.Controls.Add(this.smartLabel22);
			this.panel1.Controls.Add(this.smartLabel11);
			this.panel1.Controls.Add(this.smartLabel33);
			this.panel1.Controls.Add(this.smartLabel16);
			this.panel1.Controls.Add(this.smartLabel1);
			this.panel1.Controls.Add(this.smartLabel21);
			this.panel1.Controls.Add(this.smartLabel10);
			this.panel1.Controls.Add(this.smartLabel32);
			this.panel1.Controls.Add(this.smartLabel15);
			this.panel1.Controls.Add(this.smartLabel2);
			this.panel1.Controls.Add(this.smartLabel20);
			this.panel1.Controls.Add(this.smartLabel9);
			this.panel1.Controls.Add(this.smartLabel31);
			this.panel1.Controls.Add(this.smartLabel14);
			this.panel1.Controls.Add(this.smartLabel6);
			this.panel1.Controls.Add(this.smartLabel19);
			this.panel1.Controls.Add(this.smartLabel8);
			this.panel1.Controls.Add(this.smartLabel13);
			this.panel1.Controls.Add(this.smartLabel3);
			this.panel1.Controls.Add(this.smartLabel7);
			this.panel1.Controls.Add(this.smartLabel5);
			this.panel1.Controls.Add(this.smartLabel4);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = DiskUtilityAppConstants.DLIPANELNAME;
			this.panel1.Size = new System.Drawing.Size(226, 469);
			this.panel1.TabIndex = 2;
			// 
			// smartLabel36
			// 
			this.smartLabel36.ApplyDialogStyle = true;
			this.smartLabel36.AutoSize = true;
			this.smartLabel36.Location = new System.Drawing.Point(3, 595);
			this.smartLabel36.Margin = new Padding(3);
			this.smartLabel36.Name = DiskUtilityAppConstants.SMARTLABEL36NAME;
			this.smartLabel36.Size = new System.Drawing.Size(112, 29);
			this.smartLabel36.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_1, meldanix.views.custom.utilities.SmartFontStyle.Underline);
			this.smartLabel36.TabIndex = 0;
			this.smartLabel36.Text =  DiskUtilityAppConstants.HEADER1TEMPTITLE;
			this.smartLabel36.ToolTipText = "";
			// 
			// smartLabel35
			// 
			this.smartLabel35.ApplyDialogStyle = true;
			this.smartLabel35.AutoSize = true;
			this.smartLabel35.Location = new System.Drawing.Point(4, 630);
			this.smartLabel35.Margin = new Padding(3);
			this.smartLabel35.Name =  DiskUtilityAppConstants.SMARTLABEL35NAME;
			this.smartLabel35.Size = new System.Drawing.Size(88, 24);
			this.smartLabel35.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_2, meldanix.views.custom.utilities.SmartFontStyle.Underline);
			this.smartLabel35.TabIndex = 0;
			this.smartLabel35.Text =  DiskUtilityAppConstants.HEADER2TEMPTITLE;
			this.smartLabel35.ToolTipText = "";
			// 
			// smartLabel24
			// 
			this.smartLabel24.ApplyDialogStyle = true;
			this.smartLabel24.AutoSize = true;
			this.smartLabel24.Location = new System.Drawing.Point(3, 447);
			this.smartLabel24.Margin = new Padding(3);
			this.smartLabel24.Name = DiskUtilityAppConstants.SMARTLABEL24NAME;
			this.smartLabel24.Size = new System.Drawing.Size(112, 29);
			this.smartLabel24.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_1, meldanix.views.custom.utilities.SmartFontStyle.Strikeout);
			this.smartLabel24.TabIndex = 0;
			this.smartLabel24.Text =  DiskUtilityAppConstants.HEADER1TEMPTITLE;
			this.smartLabel24.ToolTipText = "";
			// 
			// smartLabel23
			// 
			this.smartLabel23.ApplyDialogStyle = true;
			this.smartLabel23.AutoSize = true;
			this.smartLabel23.Location = new System.Drawing.Point(4, 482);
			this.smartLabel23.Margin = new Padding(3);
			this.smartLabel23.Name = DiskUtilityAppConstants.SMARTLABEL23NAME;
			this.smartLabel23.Size = new System.Drawing.Size(88, 24);
			this.smartLabel23.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_2, meldanix.views.custom.utilities.SmartFontStyle.Strikeout);
			this.smartLabel23.TabIndex = 0;
			this.smartLabel23.Text =  DiskUtilityAppConstants.HEADER2TEMPTITLE;
			this.smartLabel23.ToolTipText = "";
			// 
			// smartLabel18
			// 
			this.smartLabel18.ApplyDialogStyle = true;
			this.smartLabel18.AutoSize = true;
			this.smartLabel18.Location = new System.Drawing.Point(3, 299);
			this.smartLabel18.Margin = new Padding(3);
			this.smartLabel18.Name = DiskUtilityAppConstants.SMARTLABEL18NAME;
			this.smartLabel18.Size = new System.Drawing.Size(112, 29);
			this.smartLabel18.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_1, meldanix.views.custom.utilities.SmartFontStyle.Italic);
			this.smartLabel18.TabIndex = 0;
			this.smartLabel18.Text =  DiskUtilityAppConstants.HEADER1TEMPTITLE;
			this.smartLabel18.ToolTipText = "";
			// 
			// smartLabel34
			// 
			this.smartLabel34.ApplyDialogStyle = true;
			this.smartLabel34.AutoSize = true;
			this.smartLabel34.Location = new System.Drawing.Point(6, 728);
			this.smartLabel34.Margin = new Padding(3);
			this.smartLabel34.Name = DiskUtilityAppConstants.SMARTLABEL34NAME;
			this.smartLabel34.Size = new System.Drawing.Size(32, 13);
			this.smartLabel34.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Small_2, meldanix.views.custom.utilities.SmartFontStyle.Underline);
			this.smartLabel34.TabIndex = 0;
			this.smartLabel34.Text =  DiskUtilityAppConstants.SMALLHEADERTITLE;
			this.smartLabel34.ToolTipText = "";
			// 
			// smartLabel17
			// 
			this.smartLabel17.ApplyDialogStyle = true;
			this.smartLabel17.AutoSize = true;
			this.smartLabel17.Location = new System.Drawing.Point(4, 334);
			this.smartLabel17.Margin = new Padding(3);
			this.smartLabel17.Name = DiskUtilityAppConstants.SMARTLABEL17NAME;
			this.smartLabel17.Size = new System.Drawing.Size(88, 24);
			this.smartLabel17.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_2, meldanix.views.custom.utilities.SmartFontStyle.Italic);
			this.smartLabel17.TabIndex = 0;
			this.smartLabel17.Text =  DiskUtilityAppConstants.HEADER2TEMPTITLE;
			this.smartLabel17.ToolTipText = "";
			// 
			// smartLabel12
			// 
			this.smartLabel12.ApplyDialogStyle = true;
			this.smartLabel12.AutoSize = true;
			this.smartLabel12.Location = new System.Drawing.Point(3, 151);
			this.smartLabel12.Margin = new Padding(3);
			this.smartLabel12.Name = DiskUtilityAppConstants.SMARTLABEL12NAME;
			this.smartLabel12.Size = new System.Drawing.Size(120, 29);
			this.smartLabel12.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_1, meldanix.views.custom.utilities.SmartFontStyle.Bold);
			this.smartLabel12.TabIndex = 0;
			this.smartLabel12.Text =  DiskUtilityAppConstants.HEADER1TEMPTITLE;
			this.smartLabel12.ToolTipText = "";
			// 
			// smartLabel22
			// 
			this.smartLabel22.ApplyDialogStyle = true;
			this.smartLabel22.AutoSize = true;
			this.smartLabel22.Location = new System.Drawing.Point(6, 580);
			this.smartLabel22.Margin = new Padding(3);
			this.smartLabel22.Name = DiskUtilityAppConstants.SMARTLABEL22NAME;
			this.smartLabel22.Size = new System.Drawing.Size(32, 13);
			this.smartLabel22.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Small_2, meldanix.views.custom.utilities.SmartFontStyle.Strikeout);
			this.smartLabel22.TabIndex = 0;
			this.smartLabel22.Text =  DiskUtilityAppConstants.SMALLHEADERTITLE;
			this.smartLabel22.ToolTipText = "";
			// 
			// smartLabel11
			// 
			this.smartLabel11.ApplyDialogStyle = true;
			this.smartLabel11.AutoSize = true;
			this.smartLabel11.Location = new System.Drawing.Point(4, 186);
			this.smartLabel11.Margin = new Padding(3);
			this.smartLabel11.Name =  DiskUtilityAppConstants.SMARTLABEL11NAME;
			this.smartLabel11.Size = new System.Drawing.Size(96, 24);
			this.smartLabel11.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_2, meldanix.views.custom.utilities.SmartFontStyle.Bold);
			this.smartLabel11.TabIndex = 0;
			this.smartLabel11.Text =  DiskUtilityAppConstants.HEADER2TEMPTITLE;
			this.smartLabel11.ToolTipText = "";
			// 
			// smartLabel33
			// 
			this.smartLabel33.ApplyDialogStyle = true;
			this.smartLabel33.AutoSize = true;
			this.smartLabel33.Location = new System.Drawing.Point(4, 660);
			this.smartLabel33.Margin = new Padding(3);
			this.smartLabel33.Name =  DiskUtilityAppConstants.SMARTLABEL33NAME;
			this.smartLabel33.Size = new System.Drawing.Size(75, 20);
			this.smartLabel33.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_3, meldanix.views.custom.utilities.SmartFontStyle.Underline);
			this.smartLabel33.TabIndex = 0;
			this.smartLabel33.Text =  DiskUtilityAppConstants.HEADERTITLE3;
			this.smartLabel33.ToolTipText = "";
			// 
			// smartLabel16
			// 
			this.smartLabel16.ApplyDialogStyle = true;
			this.smartLabel16.AutoSize = true;
			this.smartLabel16.Location = new System.Drawing.Point(6, 432);
			this.smartLabel16.Margin = new Padding(3);
			this.smartLabel16.Name = DiskUtilityAppConstants.SMARTLABEL16NAME;
			this.smartLabel16.Size = new System.Drawing.Size(32, 13);
			this.smartLabel16.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Small_2, meldanix.views.custom.utilities.SmartFontStyle.Italic);
			this.smartLabel16.TabIndex = 0;
			this.smartLabel16.Text =  DiskUtilityAppConstants.SMALLHEADERTITLE;
			this.smartLabel16.ToolTipText = "";
			// 
			// smartLabel1
			// 
			this.smartLabel1.ApplyDialogStyle = true;
			this.smartLabel1.AutoSize = true;
			this.smartLabel1.Location = new System.Drawing.Point(3, 3);
			this.smartLabel1.Margin = new Padding(3);
			this.smartLabel1.Name = DiskUtilityAppConstants.SMARTLABELNAME;
			this.smartLabel1.Size = new System.Drawing.Size(112, 29);
			this.smartLabel1.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_1);
			this.smartLabel1.TabIndex = 0;
			this.smartLabel1.Text =  DiskUtilityAppConstants.HEADER1TEMPTITLE;
			this.smartLabel1.ToolTipText = "";
			// 
			// smartLabel21
			// 
			this.smartLabel21.ApplyDialogStyle = true;
			this.smartLabel21.AutoSize = true;
			this.smartLabel21.Location = new System.Drawing.Point(4, 512);
			this.smartLabel21.Margin = new Padding(3);
			this.smartLabel21.Name =  DiskUtilityAppConstants.SMARTLABEL21NAME;
			this.smartLabel21.Size = new System.Drawing.Size(75, 20);
			this.smartLabel21.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_3, meldanix.views.custom.utilities.SmartFontStyle.Strikeout);
			this.smartLabel21.TabIndex = 0;
			this.smartLabel21.Text =  DiskUtilityAppConstants.HEADERTITLE3;
			this.smartLabel21.ToolTipText = "";
			// 
			// smartLabel10
			// 
			this.smartLabel10.ApplyDialogStyle = true;
			this.smartLabel10.AutoSize = true;
			this.smartLabel10.Location = new System.Drawing.Point(6, 284);
			this.smartLabel10.Margin = new Padding(3);
			this.smartLabel10.Name = DiskUtilityAppConstants.SMARTLABEL10NAME;
			this.smartLabel10.Size = new System.Drawing.Size(37, 13);
			this.smartLabel10.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Small_2, meldanix.views.custom.utilities.SmartFontStyle.Bold);
			this.smartLabel10.TabIndex = 0;
			this.smartLabel10.Text =  DiskUtilityAppConstants.SMALLHEADERTITLE;
			this.smartLabel10.ToolTipText = "";
			// 
			// smartLabel32
			// 
			this.smartLabel32.ApplyDialogStyle = true;
			this.smartLabel32.AutoSize = true;
			this.smartLabel32.Location = new System.Drawing.Point(5, 709);
			this.smartLabel32.Margin = new Padding(3);
			this.smartLabel32.Name = DiskUtilityAppConstants.SMARTLABEL32NAME;
			this.smartLabel32.Size = new System.Drawing.Size(53, 17);
			this.smartLabel32.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontStyle.Underline);
			this.smartLabel32.TabIndex = 0;
			this.smartLabel32.Text =  DiskUtilityAppConstants.NORMALTEXTTITLE;
			this.smartLabel32.ToolTipText = "";
			// 
			// smartLabel15
			// 
			this.smartLabel15.ApplyDialogStyle = true;
			this.smartLabel15.AutoSize = true;
			this.smartLabel15.Location = new System.Drawing.Point(4, 364);
			this.smartLabel15.Margin = new Padding(3);
			this.smartLabel15.Name = DiskUtilityAppConstants.SMARTLABEL15NAME;
			this.smartLabel15.Size = new System.Drawing.Size(75, 20);
			this.smartLabel15.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_3, meldanix.views.custom.utilities.SmartFontStyle.Italic);
			this.smartLabel15.TabIndex = 0;
			this.smartLabel15.Text =  DiskUtilityAppConstants.HEADERTITLE3;
			this.smartLabel15.ToolTipText = "";
			// 
			// smartLabel2
			// 
			this.smartLabel2.ApplyDialogStyle = true;
			this.smartLabel2.AutoSize = true;
			this.smartLabel2.Location = new System.Drawing.Point(4, 38);
			this.smartLabel2.Margin = new Padding(3);
			this.smartLabel2.Name =  DiskUtilityAppConstants.SMARTLABEL2NAME;
			this.smartLabel2.Size = new System.Drawing.Size(88, 24);
			this.smartLabel2.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_2);
			this.smartLabel2.TabIndex = 0;
			this.smartLabel2.Text =  DiskUtilityAppConstants.HEADER2TEMPTITLE;
			this.smartLabel2.ToolTipText = "";
			// 
			// smartLabel20
			// 
			this.smartLabel20.ApplyDialogStyle = true;
			this.smartLabel20.AutoSize = true;
			this.smartLabel20.Location = new System.Drawing.Point(5, 561);
			this.smartLabel20.Margin = new Padding(3);
			this.smartLabel20.Name =  DiskUtilityAppConstants.SMARTLABEL20NAME;
			this.smartLabel20.Size = new System.Drawing.Size(53, 17);
			this.smartLabel20.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontStyle.Strikeout);
			this.smartLabel20.TabIndex = 0;
			this.smartLabel20.Text =  DiskUtilityAppConstants.NORMALTEXTTITLE;
			this.smartLabel20.ToolTipText = "";
			// 
			// smartLabel9
			// 
			this.smartLabel9.ApplyDialogStyle = true;
			this.smartLabel9.AutoSize = true;
			this.smartLabel9.Location = new System.Drawing.Point(4, 216);
			this.smartLabel9.Margin = new Padding(3);
			this.smartLabel9.Name =  DiskUtilityAppConstants.SMARTLABEL9NAME;
			this.smartLabel9.Size = new System.Drawing.Size(83, 20);
			this.smartLabel9.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_3, meldanix.views.custom.utilities.SmartFontStyle.Bold);
			this.smartLabel9.TabIndex = 0;
			this.smartLabel9.Text =  DiskUtilityAppConstants.HEADERTITLE3;
			this.smartLabel9.ToolTipText = "";
			// 
			// smartLabel31
			// 
			this.smartLabel31.ApplyDialogStyle = true;
			this.smartLabel31.AutoSize = true;
			this.smartLabel31.Location = new System.Drawing.Point(5, 686);
			this.smartLabel31.Margin = new Padding(3);
			this.smartLabel31.Name = DiskUtilityAppConstants.SMARTLABEL31NAME;
			this.smartLabel31.Size = new System.Drawing.Size(68, 18);
			this.smartLabel31.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_4, meldanix.views.custom.utilities.SmartFontStyle.Underline);
			this.smartLabel31.TabIndex = 0;
			this.smartLabel31.Text =  DiskUtilityAppConstants.LINKHEADERTITLE;
			this.smartLabel31.ToolTipText = "";
			// 
			// smartLabel14
			// 
			this.smartLabel14.ApplyDialogStyle = true;
			this.smartLabel14.AutoSize = true;
			this.smartLabel14.Location = new System.Drawing.Point(5, 413);
			this.smartLabel14.Margin = new Padding(3);
			this.smartLabel14.Name = DiskUtilityAppConstants.SMARTLABEL14NAME;
			this.smartLabel14.Size = new System.Drawing.Size(53, 17);
			this.smartLabel14.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontStyle.Italic);
			this.smartLabel14.TabIndex = 0;
			this.smartLabel14.Text =  DiskUtilityAppConstants.NORMALTEXTTITLE;
			this.smartLabel14.ToolTipText = "";
			// 
			// smartLabel6
			// 
			this.smartLabel6.ApplyDialogStyle = true;
			this.smartLabel6.AutoSize = true;
			this.smartLabel6.Location = new System.Drawing.Point(6, 136);
			this.smartLabel6.Margin = new Padding(3);
			this.smartLabel6.Name =  DiskUtilityAppConstants.SMARTLABEL6NAME;
			this.smartLabel6.Size = new System.Drawing.Size(32, 13);
			this.smartLabel6.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Small_2);
			this.smartLabel6.TabIndex = 0;
			this.smartLabel6.Text =  DiskUtilityAppConstants.SMALLHEADERTITLE;
			this.smartLabel6.ToolTipText = "";
			// 
			// smartLabel19
			// 
			this.smartLabel19.ApplyDialogStyle = true;
			this.smartLabel19.AutoSize = true;
			this.smartLabel19.Location = new System.Drawing.Point(5, 538);
			this.smartLabel19.Margin = new Padding(3);
			this.smartLabel19.Name =  DiskUtilityAppConstants.SMARTLABEL19NAME;
			this.smartLabel19.Size = new System.Drawing.Size(68, 18);
			this.smartLabel19.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_4, meldanix.views.custom.utilities.SmartFontStyle.Strikeout);
			this.smartLabel19.TabIndex = 0;
			this.smartLabel19.Text =  DiskUtilityAppConstants.LINKHEADERTITLE;
			this.smartLabel19.ToolTipText = "";
			// 
			// smartLabel8
			// 
			this.smartLabel8.ApplyDialogStyle = true;
			this.smartLabel8.AutoSize = true;
			this.smartLabel8.Location = new System.Drawing.Point(5, 265);
			this.smartLabel8.Margin = new Padding(3);
			this.smartLabel8.Name =  DiskUtilityAppConstants.SMARTLABEL8NAME;
			this.smartLabel8.Size = new System.Drawing.Size(59, 17);
			this.smartLabel8.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontStyle.Bold);
			this.smartLabel8.TabIndex = 0;
			this.smartLabel8.Text =  DiskUtilityAppConstants.NORMALTEXTTITLE; 
			this.smartLabel8.ToolTipText = "";
			// 
			// smartLabel13
			// 
			this.smartLabel13.ApplyDialogStyle = true;
			this.smartLabel13.AutoSize = true;
			this.smartLabel13.Location = new System.Drawing.Point(5, 390);
			this.smartLabel13.Margin = new Padding(3);
			this.smartLabel13.Name = DiskUtilityAppConstants.SMARTLABEL13NAME;
			this.smartLabel13.Size = new System.Drawing.Size(68, 18);
			this.smartLabel13.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_4, meldanix.views.custom.utilities.SmartFontStyle.Italic);
			this.smartLabel13.TabIndex = 0;
			this.smartLabel13.Text =  DiskUtilityAppConstants.LINKHEADERTITLE;
			this.smartLabel13.ToolTipText = "";
			// 
			// smartLabel3
			// 
			this.smartLabel3.ApplyDialogStyle = true;
			this.smartLabel3.AutoSize = true;
			this.smartLabel3.Location = new System.Drawing.Point(4, 68);
			this.smartLabel3.Margin = new Padding(3);
			this.smartLabel3.Name =  DiskUtilityAppConstants.SMARTLABEL3NAME;
			this.smartLabel3.Size = new System.Drawing.Size(75, 20);
			this.smartLabel3.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_3);
			this.smartLabel3.TabIndex = 0;
			this.smartLabel3.Text = DiskUtilityAppConstants.HEADERTITLE3;
			this.smartLabel3.ToolTipText = "";
			// 
			// smartLabel7
			// 
			this.smartLabel7.ApplyDialogStyle = true;
			this.smartLabel7.AutoSize = true;
			this.smartLabel7.Location = new System.Drawing.Point(5, 242);
			this.smartLabel7.Margin = new Padding(3);
			this.smartLabel7.Name =  DiskUtilityAppConstants.SMARTLABEL7NAME;
			this.smartLabel7.Size = new System.Drawing.Size(76, 18);
			this.smartLabel7.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_4, meldanix.views.custom.utilities.SmartFontStyle.Bold);
			this.smartLabel7.TabIndex = 0;
			this.smartLabel7.Text =  DiskUtilityAppConstants.LINKHEADERTITLE;
			this.smartLabel7.ToolTipText = "";
			// 
			// smartLabel5
			// 
			this.smartLabel5.ApplyDialogStyle = true;
			this.smartLabel5.AutoSize = true;
			this.smartLabel5.Location = new System.Drawing.Point(5, 117);
			this.smartLabel5.Margin = new Padding(3);
			this.smartLabel5.Name =  DiskUtilityAppConstants.SMARTLABEL5NAME;
			this.smartLabel5.Size = new System.Drawing.Size(53, 17);
			this.smartLabel5.TabIndex = 0;
			this.smartLabel5.Text =  DiskUtilityAppConstants.NORMALTEXTTITLE;
			this.smartLabel5.ToolTipText = "";
			// 
			// smartLabel4
			// 
			this.smartLabel4.ApplyDialogStyle = true;
			this.smartLabel4.AutoSize = true;
			this.smartLabel4.Location = new System.Drawing.Point(5, 94);
			this.smartLabel4.Margin = new Padding(3);
			this.smartLabel4.Name =  DiskUtilityAppConstants.SMARTLABEL4NAME;
			this.smartLabel4.Size = new System.Drawing.Size(68, 18);
			this.smartLabel4.SmartFont = new meldanix.views.custom.utilities.SmartFont(meldanix.views.custom.utilities.SmartFontSize.Header_4);
			this.smartLabel4.TabIndex = 0;
			this.smartLabel4.Text =  DiskUtilityAppConstants.LINKHEADERTITLE;
			this.smartLabel4.ToolTipText = "";
			// 
			// dynamicPictureBox9
			// 
			this.dynamicPictureBox9.AnimationInterval = 25;
			this.dynamicPictureBox9.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox9.Image = null;
			this.dynamicPictureBox9.Location = new System.Drawing.Point(360, 134);
			this.dynamicPictureBox9.Margin = new Padding(0);
			this.dynamicPictureBox9.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX9NAME;
			this.dynamicPictureBox9.PercentageFinal = 100;
			this.dynamicPictureBox9.PercentageInitial = 80;
			this.dynamicPictureBox9.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_LEFT;
			this.dynamicPictureBox9.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox9.TabIndex = 1;
			this.dynamicPictureBox9.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox9.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox9.ToolTipText = "";
			this.dynamicPictureBox9.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox9.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox8
			// 
			this.dynamicPictureBox8.AnimationInterval = 25;
			this.dynamicPictureBox8.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox8.Image = null;
			this.dynamicPictureBox8.Location = new System.Drawing.Point(296, 134);
			this.dynamicPictureBox8.Margin = new Padding(0);
			this.dynamicPictureBox8.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX8NAME;
			this.dynamicPictureBox8.PercentageFinal = 100;
			this.dynamicPictureBox8.PercentageInitial = 80;
			this.dynamicPictureBox8.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_CENTER;
			this.dynamicPictureBox8.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox8.TabIndex = 1;
			this.dynamicPictureBox8.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox8.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox8.ToolTipText = "";
			this.dynamicPictureBox8.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox8.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox6
			// 
			this.dynamicPictureBox6.AnimationInterval = 25;
			this.dynamicPictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox6.Image = null;
			this.dynamicPictureBox6.Location = new System.Drawing.Point(360, 70);
			this.dynamicPictureBox6.Margin = new Padding(0);
			this.dynamicPictureBox6.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX6NAME;
			this.dynamicPictureBox6.PercentageFinal = 100;
			this.dynamicPictureBox6.PercentageInitial = 80;
			this.dynamicPictureBox6.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_LEFT;
			this.dynamicPictureBox6.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox6.TabIndex = 1;
			this.dynamicPictureBox6.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox6.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox6.ToolTipText = "";
			this.dynamicPictureBox6.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox6.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox5
			// 
			this.dynamicPictureBox5.AnimationInterval = 25;
			this.dynamicPictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox5.Image = null;
			this.dynamicPictureBox5.Location = new System.Drawing.Point(296, 70);
			this.dynamicPictureBox5.Margin = new Padding(0);
			this.dynamicPictureBox5.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX5NAME;
			this.dynamicPictureBox5.PercentageFinal = 100;
			this.dynamicPictureBox5.PercentageInitial = 80;
			this.dynamicPictureBox5.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
			this.dynamicPictureBox5.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox5.TabIndex = 1;
			this.dynamicPictureBox5.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox5.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox5.ToolTipText = "";
			this.dynamicPictureBox5.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox5.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox7
			// 
			this.dynamicPictureBox7.AnimationInterval = 25;
			this.dynamicPictureBox7.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox7.Image = null;
			this.dynamicPictureBox7.Location = new System.Drawing.Point(232, 134);
			this.dynamicPictureBox7.Margin = new Padding(0);
			this.dynamicPictureBox7.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX7NAME;
			this.dynamicPictureBox7.PercentageFinal = 100;
			this.dynamicPictureBox7.PercentageInitial = 80;
			this.dynamicPictureBox7.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
			this.dynamicPictureBox7.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox7.TabIndex = 1;
			this.dynamicPictureBox7.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox7.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox7.ToolTipText = "";
			this.dynamicPictureBox7.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox7.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox3
			// 
			this.dynamicPictureBox3.AnimationInterval = 25;
			this.dynamicPictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox3.Image = null;
			this.dynamicPictureBox3.Location = new System.Drawing.Point(360, 6);
			this.dynamicPictureBox3.Margin = new Padding(0);
			this.dynamicPictureBox3.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX3NAME;
			this.dynamicPictureBox3.PercentageFinal = 100;
			this.dynamicPictureBox3.PercentageInitial = 80;
			this.dynamicPictureBox3.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.BOTTOM_LEFT;
			this.dynamicPictureBox3.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox3.TabIndex = 1;
			this.dynamicPictureBox3.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox3.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox3.ToolTipText = "";
			this.dynamicPictureBox3.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox3.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox4
			// 
			this.dynamicPictureBox4.AnimationInterval = 25;
			this.dynamicPictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox4.Image = null;
			this.dynamicPictureBox4.Location = new System.Drawing.Point(232, 70);
			this.dynamicPictureBox4.Margin = new Padding(0);
			this.dynamicPictureBox4.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX4NAME;
			this.dynamicPictureBox4.PercentageFinal = 100;
			this.dynamicPictureBox4.PercentageInitial = 80;
			this.dynamicPictureBox4.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
			this.dynamicPictureBox4.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox4.TabIndex = 1;
			this.dynamicPictureBox4.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox4.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox4.ToolTipText = "";
			this.dynamicPictureBox4.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox4.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox2
			// 
			this.dynamicPictureBox2.AnimationInterval = 25;
			this.dynamicPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox2.Image = null;
			this.dynamicPictureBox2.Location = new System.Drawing.Point(296, 6);
			this.dynamicPictureBox2.Margin = new Padding(0);
			this.dynamicPictureBox2.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX2NAME;
			this.dynamicPictureBox2.PercentageFinal = 100;
			this.dynamicPictureBox2.PercentageInitial = 80;
			this.dynamicPictureBox2.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox2.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox2.TabIndex = 1;
			this.dynamicPictureBox2.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox2.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox2.ToolTipText = "";
			this.dynamicPictureBox2.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox2.Grow += new System.EventHandler(Grow);
			// 
			// dynamicPictureBox1
			// 
			this.dynamicPictureBox1.AnimationInterval = 25;
			this.dynamicPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox1.Image = null;
			this.dynamicPictureBox1.Location = new System.Drawing.Point(232, 6);
			this.dynamicPictureBox1.Margin = new Padding(0);
			this.dynamicPictureBox1.Name =  DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox1.PercentageFinal = 100;
			this.dynamicPictureBox1.PercentageInitial = 80;
			this.dynamicPictureBox1.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.BOTTOM_RIGHT;
			this.dynamicPictureBox1.Size = new System.Drawing.Size(64, 64);
			this.dynamicPictureBox1.TabIndex = 1;
			this.dynamicPictureBox1.Text = DiskUtilityAppConstants.DYNAMICPICTUREBOX1NAME;
			this.dynamicPictureBox1.TimeToFinishAnimation = 0.17;
			this.dynamicPictureBox1.ToolTipText = "";
			this.dynamicPictureBox1.Shrink += new System.EventHandler(Shrink);
			this.dynamicPictureBox1.Grow += new System.EventHandler(Grow);
			// 
			// smartRadioButton1
			// 
			this.smartRadioButton1.AutoSize = true;
			this.smartRadioButton1.Location = new System.Drawing.Point(306, 96);
			this.smartRadioButton1.MinimumSize = new System.Drawing.Size(85, 28);
			this.smartRadioButton1.Name = DiskUtilityAppConstants.SMARTRADIOBUTTON1NAME;
			this.smartRadioButton1.Oversized = true;
			this.smartRadioButton1.Padding = new Padding(0, 0, 10, 0);
			this.smartRadioButton1.Size = new System.Drawing.Size(157, 28);
			this.smartRadioButton1.TabIndex = 6;
			this.smartRadioButton1.TabStop = true;
			this.smartRadioButton1.Text =  DiskUtilityAppConstants.SMARTRADIOBUTTON1NAME;
			this.smartRadioButton1.UseVisualStyleBackColor = true;
			// 
			// smartCheckBox1
			// 
			this.smartCheckBox1.AutoSize = true;
			this.smartCheckBox1.Location = new System.Drawing.Point(306, 130);
			this.smartCheckBox1.MinimumSize = new System.Drawing.Size(65, 28);
			this.smartCheckBox1.Name =  DiskUtilityAppConstants.SMARTCHECKBOX1NAME;
			this.smartCheckBox1.Oversized = true;
			this.smartCheckBox1.Padding = new Padding(0, 0, 10, 0);
			this.smartCheckBox1.Size = new System.Drawing.Size(203, 28);
			this.smartCheckBox1.TabIndex = 5;
			this.smartCheckBox1.Text = DiskUtilityAppConstants.SMARTCHECKBOX1NAME;
			this.smartCheckBox1.UseVisualStyleBackColor = true;
			// 
			// scaledImageButton
			// 
			this.scaledImageButton.Location = new System.Drawing.Point(35, 46);
			this.scaledImageButton.Name = DiskUtilityAppConstants.SCALEDIMAGEBUTTONNAME;
			this.scaledImageButton.ScaledImage = null;
			this.scaledImageButton.Size = new System.Drawing.Size(38, 38);
			this.scaledImageButton.TabIndex = 0;
			this.scaledImageButton.UseVisualStyleBackColor = true;
			// 
			// doubleBufferedPanel1
			// 
			this.doubleBufferedPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleBufferedPanel1.AutoScroll = true;
			this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedTableLayoutPanel1);
			this.doubleBufferedPanel1.Location = new System.Drawing.Point(6, 6);
			this.doubleBufferedPanel1.Name = DiskUtilityAppConstants.DOUBLEBUFFEREDPANEL1NAME;
			this.doubleBufferedPanel1.Size = new System.Drawing.Size(567,434);
			this.doubleBufferedPanel1.TabIndex = 2;
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.doubleBufferedTableLayoutPanel1.Name = DiskUtilityAppConstants.DOUBLEBUFFEREDTABLELAYOUTPANEL1NAME;
			this.doubleBufferedTableLayoutPanel1.RowCount = 1;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(0, 0);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
			// 
			// fillLogSysinfoButton
			// 
			this.fillLogSysinfoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.fillLogSysinfoButton.ApplyDialogStyle = true;
			this.fillLogSysinfoButton.Location = new System.Drawing.Point(19, 446);
			this.fillLogSysinfoButton.Name = DiskUtilityAppConstants.FILLLOGSYSINFOBUTTONNAME;
			this.fillLogSysinfoButton.Size = new System.Drawing.Size(112, 23);
			this.fillLogSysinfoButton.TabIndex = 1;
			this.fillLogSysinfoButton.Text = DiskUtilityAppConstants.FILLLOGSYSINFOBUTTONNAME;
			this.fillLogSysinfoButton.ToolTipText = "";
			this.fillLogSysinfoButton.UseVisualStyleBackColor = true;
			this.fillLogSysinfoButton.Click += new System.EventHandler(this.fillLogSysinfoButton_Click);
			// 
			// SandBoxPage
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tabControl1);
			this.Name = DiskUtilityAppConstants.SANBOXPAGE;
			this.Size = new System.Drawing.Size(590, 501);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();	
			this.tabPage5.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.doubleBufferedPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
