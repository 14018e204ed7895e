namespace meldanix.views.pages.home
{
    partial class SandBoxPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new meldanix.views.custom.controls.SmartTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.iconSliderControl1 = new meldanix.views.custom.controls.iconslider.IconSliderControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.smartLabel6 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel5 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel4 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel3 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel2 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel1 = new meldanix.views.custom.controls.SmartLabel();
            this.panel1 = new meldanix.views.custom.controls.DoubleBufferedPanel();
            this.smartLabel18 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel17 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel12 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel11 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel16 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel10 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel15 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel9 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel14 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel8 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel13 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel7 = new meldanix.views.custom.controls.SmartLabel();
            this.dynamicPictureBox1 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.smartLabel36 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel35 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel24 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel23 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel34 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel22 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel33 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel21 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel32 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel20 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel31 = new meldanix.views.custom.controls.SmartLabel();
            this.smartLabel19 = new meldanix.views.custom.controls.SmartLabel();
            this.dynamicPictureBox9 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox8 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox6 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox5 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox7 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox3 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox4 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.dynamicPictureBox2 = new meldanix.views.custom.controls.DynamicPictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.detailedSysinfoTreeControl1 = new meldanix.views.pages.sysinfo.treeview.DetailedSysinfoTreeControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.regularImageButton = new meldanix.views.custom.controls.SmartButton();
            this.scaledImageButton = new meldanix.views.custom.controls.ScaledImageButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.smartCheckBox1 = new meldanix.views.custom.controls.SmartCheckBox();
            this.smartRadioButton1 = new meldanix.views.custom.controls.SmartRadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.reloadButton = new meldanix.views.custom.controls.SmartButton();
            this.fillLogSysinfoButton = new meldanix.views.custom.controls.SmartButton();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.doubleBufferedPanel1 = new meldanix.views.custom.controls.DoubleBufferedPanel();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.solutionViewer = new System.Windows.Forms.FlowLayoutPanel();
            this.progressPath = new System.Windows.Forms.Label();
            this.progressBar = new meldanix.views.custom.controls.SmartProgressBar();
            this.scanButton = new meldanix.views.custom.controls.SmartButton();
            this.driveComboBox = new System.Windows.Forms.ComboBox();
            this.textBox = new System.Windows.Forms.TextBox();
            this.button1 = new meldanix.views.custom.controls.SmartButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.doubleBufferedPanel1.SuspendLayout();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(995, 831);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.iconSliderControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(987, 805);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "iconslide";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // iconSliderControl1
            // 
            this.iconSliderControl1.AllowDrop = true;
            this.iconSliderControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconSliderControl1.Location = new System.Drawing.Point(3, 3);
            this.iconSliderControl1.Name = "iconSliderControl1";
            this.iconSliderControl1.Size = new System.Drawing.Size(981, 799);
            this.iconSliderControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.smartLabel6);
            this.tabPage2.Controls.Add(this.smartLabel5);
            this.tabPage2.Controls.Add(this.smartLabel4);
            this.tabPage2.Controls.Add(this.smartLabel3);
            this.tabPage2.Controls.Add(this.smartLabel2);
            this.tabPage2.Controls.Add(this.smartLabel1);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.dynamicPictureBox1);
            this.tabPage2.Controls.Add(this.smartLabel36);
            this.tabPage2.Controls.Add(this.smartLabel35);
            this.tabPage2.Controls.Add(this.smartLabel24);
            this.tabPage2.Controls.Add(this.smartLabel23);
            this.tabPage2.Controls.Add(this.smartLabel34);
            this.tabPage2.Controls.Add(this.smartLabel22);
            this.tabPage2.Controls.Add(this.smartLabel33);
            this.tabPage2.Controls.Add(this.smartLabel21);
            this.tabPage2.Controls.Add(this.smartLabel32);
            this.tabPage2.Controls.Add(this.smartLabel20);
            this.tabPage2.Controls.Add(this.smartLabel31);
            this.tabPage2.Controls.Add(this.smartLabel19);
            this.tabPage2.Controls.Add(this.dynamicPictureBox9);
            this.tabPage2.Controls.Add(this.dynamicPictureBox8);
            this.tabPage2.Controls.Add(this.dynamicPictureBox6);
            this.tabPage2.Controls.Add(this.dynamicPictureBox5);
            this.tabPage2.Controls.Add(this.dynamicPictureBox7);
            this.tabPage2.Controls.Add(this.dynamicPictureBox3);
            this.tabPage2.Controls.Add(this.dynamicPictureBox4);
            this.tabPage2.Controls.Add(this.dynamicPictureBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(987, 805);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "mediabuttons";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // smartLabel6
            // 
            this.smartLabel6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel6.AutoSize = true;
            this.smartLabel6.Location = new System.Drawing.Point(105, 556);
            this.smartLabel6.Name = "smartLabel6";
            this.smartLabel6.Size = new System.Drawing.Size(30, 13);
            this.smartLabel6.TabIndex = 31;
            this.smartLabel6.Text = "shop";
            // 
            // smartLabel5
            // 
            this.smartLabel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel5.AutoSize = true;
            this.smartLabel5.Location = new System.Drawing.Point(18, 556);
            this.smartLabel5.Name = "smartLabel5";
            this.smartLabel5.Size = new System.Drawing.Size(49, 13);
            this.smartLabel5.TabIndex = 30;
            this.smartLabel5.Text = "download";
            // 
            // smartLabel4
            // 
            this.smartLabel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel4.AutoSize = true;
            this.smartLabel4.Location = new System.Drawing.Point(18, 441);
            this.smartLabel4.Name = "smartLabel4";
            this.smartLabel4.Size = new System.Drawing.Size(22, 13);
            this.smartLabel4.TabIndex = 29;
            this.smartLabel4.Text = "end";
            // 
            // smartLabel3
            // 
            this.smartLabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel3.AutoSize = true;
            this.smartLabel3.Location = new System.Drawing.Point(18, 326);
            this.smartLabel3.Name = "smartLabel3";
            this.smartLabel3.Size = new System.Drawing.Size(29, 13);
            this.smartLabel3.TabIndex = 28;
            this.smartLabel3.Text = "next";
            // 
            // smartLabel2
            // 
            this.smartLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel2.AutoSize = true;
            this.smartLabel2.Location = new System.Drawing.Point(18, 211);
            this.smartLabel2.Name = "smartLabel2";
            this.smartLabel2.Size = new System.Drawing.Size(34, 13);
            this.smartLabel2.TabIndex = 27;
            this.smartLabel2.Text = "start";
            // 
            // smartLabel1
            // 
            this.smartLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel1.AutoSize = true;
            this.smartLabel1.Location = new System.Drawing.Point(18, 96);
            this.smartLabel1.Name = "smartLabel1";
            this.smartLabel1.Size = new System.Drawing.Size(43, 13);
            this.smartLabel1.TabIndex = 26;
            this.smartLabel1.Text = "default";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel1.Location = new System.Drawing.Point(13, 24);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(130, 680);
            this.panel1.TabIndex = 25;
            // 
            // smartLabel18
            // 
            this.smartLabel18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel18.AutoSize = true;
            this.smartLabel18.Location = new System.Drawing.Point(148, 556);
            this.smartLabel18.Name = "smartLabel18";
            this.smartLabel18.Size = new System.Drawing.Size(30, 13);
            this.smartLabel18.TabIndex = 24;
            this.smartLabel18.Text = "check";
            // 
            // smartLabel17
            // 
            this.smartLabel17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel17.AutoSize = true;
            this.smartLabel17.Location = new System.Drawing.Point(148, 441);
            this.smartLabel17.Name = "smartLabel17";
            this.smartLabel17.Size = new System.Drawing.Size(22, 13);
            this.smartLabel17.TabIndex = 23;
            this.smartLabel17.Text = "end";
            // 
            // smartLabel12
            // 
            this.smartLabel12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel12.AutoSize = true;
            this.smartLabel12.Location = new System.Drawing.Point(148, 326);
            this.smartLabel12.Name = "smartLabel12";
            this.smartLabel12.Size = new System.Drawing.Size(29, 13);
            this.smartLabel12.TabIndex = 22;
            this.smartLabel12.Text = "next";
            // 
            // smartLabel11
            // 
            this.smartLabel11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel11.AutoSize = true;
            this.smartLabel11.Location = new System.Drawing.Point(148, 211);
            this.smartLabel11.Name = "smartLabel11";
            this.smartLabel11.Size = new System.Drawing.Size(34, 13);
            this.smartLabel11.TabIndex = 21;
            this.smartLabel11.Text = "start";
            // 
            // smartLabel16
            // 
            this.smartLabel16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel16.AutoSize = true;
            this.smartLabel16.Location = new System.Drawing.Point(105, 441);
            this.smartLabel16.Name = "smartLabel16";
            this.smartLabel16.Size = new System.Drawing.Size(26, 13);
            this.smartLabel16.TabIndex = 19;
            this.smartLabel16.Text = "pass";
            // 
            // smartLabel10
            // 
            this.smartLabel10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel10.AutoSize = true;
            this.smartLabel10.Location = new System.Drawing.Point(105, 326);
            this.smartLabel10.Name = "smartLabel10";
            this.smartLabel10.Size = new System.Drawing.Size(34, 13);
            this.smartLabel10.TabIndex = 18;
            this.smartLabel10.Text = "eject";
            // 
            // smartLabel15
            // 
            this.smartLabel15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel15.AutoSize = true;
            this.smartLabel15.Location = new System.Drawing.Point(105, 211);
            this.smartLabel15.Name = "smartLabel15";
            this.smartLabel15.Size = new System.Drawing.Size(36, 13);
            this.smartLabel15.TabIndex = 17;
            this.smartLabel15.Text = "flash";
            // 
            // smartLabel9
            // 
            this.smartLabel9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel9.AutoSize = true;
            this.smartLabel9.Location = new System.Drawing.Point(105, 96);
            this.smartLabel9.Name = "smartLabel9";
            this.smartLabel9.Size = new System.Drawing.Size(22, 13);
            this.smartLabel9.TabIndex = 16;
            this.smartLabel9.Text = "info";
            // 
            // smartLabel14
            // 
            this.smartLabel14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel14.AutoSize = true;
            this.smartLabel14.Location = new System.Drawing.Point(18, 671);
            this.smartLabel14.Name = "smartLabel14";
            this.smartLabel14.Size = new System.Drawing.Size(27, 13);
            this.smartLabel14.TabIndex = 15;
            this.smartLabel14.Text = "wifi";
            // 
            // smartLabel8
            // 
            this.smartLabel8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel8.AutoSize = true;
            this.smartLabel8.Location = new System.Drawing.Point(18, 671);
            this.smartLabel8.Name = "smartLabel8";
            this.smartLabel8.Size = new System.Drawing.Size(28, 13);
            this.smartLabel8.TabIndex = 14;
            this.smartLabel8.Text = "exit";
            // 
            // smartLabel13
            // 
            this.smartLabel13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel13.AutoSize = true;
            this.smartLabel13.Location = new System.Drawing.Point(105, 671);
            this.smartLabel13.Name = "smartLabel13";
            this.smartLabel13.Size = new System.Drawing.Size(28, 13);
            this.smartLabel13.TabIndex = 13;
            this.smartLabel13.Text = "help";
            // 
            // smartLabel7
            // 
            this.smartLabel7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel7.AutoSize = true;
            this.smartLabel7.Location = new System.Drawing.Point(18, 96);
            this.smartLabel7.Name = "smartLabel7";
            this.smartLabel7.Size = new System.Drawing.Size(36, 13);
            this.smartLabel7.TabIndex = 12;
            this.smartLabel7.Text = "image";
            // 
            // dynamicPictureBox1
            // 
            this.dynamicPictureBox1.Location = new System.Drawing.Point(25, 113);
            this.dynamicPictureBox1.Name = "dynamicPictureBox1";
            this.dynamicPictureBox1.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox1.TabIndex = 11;
            // 
            // smartLabel36
            // 
            this.smartLabel36.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel36.AutoSize = true;
            this.smartLabel36.Location = new System.Drawing.Point(191, 671);
            this.smartLabel36.Name = "smartLabel36";
            this.smartLabel36.Size = new System.Drawing.Size(23, 13);
            this.smartLabel36.TabIndex = 9;
            this.smartLabel36.Text = "bar";
            // 
            // smartLabel35
            // 
            this.smartLabel35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel35.AutoSize = true;
            this.smartLabel35.Location = new System.Drawing.Point(191, 441);
            this.smartLabel35.Name = "smartLabel35";
            this.smartLabel35.Size = new System.Drawing.Size(25, 13);
            this.smartLabel35.TabIndex = 8;
            this.smartLabel35.Text = "worm";
            // 
            // smartLabel24
            // 
            this.smartLabel24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel24.AutoSize = true;
            this.smartLabel24.Location = new System.Drawing.Point(191, 556);
            this.smartLabel24.Name = "smartLabel24";
            this.smartLabel24.Size = new System.Drawing.Size(21, 13);
            this.smartLabel24.TabIndex = 7;
            this.smartLabel24.Text = "oĞ";
            // 
            // smartLabel23
            // 
            this.smartLabel23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel23.AutoSize = true;
            this.smartLabel23.Location = new System.Drawing.Point(191, 326);
            this.smartLabel23.Name = "smartLabel23";
            this.smartLabel23.Size = new System.Drawing.Size(35, 13);
            this.smartLabel23.TabIndex = 6;
            this.smartLabel23.Text = "apple";
            // 
            // smartLabel34
            // 
            this.smartLabel34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel34.AutoSize = true;
            this.smartLabel34.Location = new System.Drawing.Point(191, 211);
            this.smartLabel34.Name = "smartLabel34";
            this.smartLabel34.Size = new System.Drawing.Size(25, 13);
            this.smartLabel34.TabIndex = 5;
            this.smartLabel34.Text = "dots";
            // 
            // smartLabel22
            // 
            this.smartLabel22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel22.AutoSize = true;
            this.smartLabel22.Location = new System.Drawing.Point(191, 96);
            this.smartLabel22.Name = "smartLabel22";
            this.smartLabel22.Size = new System.Drawing.Size(15, 13);
            this.smartLabel22.TabIndex = 4;
            this.smartLabel22.Text = "lc";
            // 
            // smartLabel33
            // 
            this.smartLabel33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel33.AutoSize = true;
            this.smartLabel33.Location = new System.Drawing.Point(105, 556);
            this.smartLabel33.Name = "smartLabel33";
            this.smartLabel33.Size = new System.Drawing.Size(14, 13);
            this.smartLabel33.TabIndex = 3;
            this.smartLabel33.Text = "IE";
            // 
            // smartLabel21
            // 
            this.smartLabel21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel21.AutoSize = true;
            this.smartLabel21.Location = new System.Drawing.Point(148, 96);
            this.smartLabel21.Name = "smartLabel21";
            this.smartLabel21.Size = new System.Drawing.Size(18, 13);
            this.smartLabel21.TabIndex = 3;
            this.smartLabel21.Text = "Cmj";
            // 
            // smartLabel32
            // 
            this.smartLabel32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel32.AutoSize = true;
            this.smartLabel32.Location = new System.Drawing.Point(191, 556);
            this.smartLabel32.Name = "smartLabel32";
            this.smartLabel32.Size = new System.Drawing.Size(35, 13);
            this.smartLabel32.TabIndex = 2;
            this.smartLabel32.Text = "lamp";
            // 
            // smartLabel20
            // 
            this.smartLabel20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel20.AutoSize = true;
            this.smartLabel20.Location = new System.Drawing.Point(191, 326);
            this.smartLabel20.Name = "smartLabel20";
            this.smartLabel20.Size = new System.Drawing.Size(40, 13);
            this.smartLabel20.TabIndex = 2;
            this.smartLabel20.Text = "press";
            // 
            // smartLabel31
            // 
            this.smartLabel31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel31.AutoSize = true;
            this.smartLabel31.Location = new System.Drawing.Point(191, 211);
            this.smartLabel31.Name = "smartLabel31";
            this.smartLabel31.Size = new System.Drawing.Size(37, 13);
            this.smartLabel31.TabIndex = 1;
            this.smartLabel31.Text = "time";
            // 
            // smartLabel19
            // 
            this.smartLabel19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smartLabel19.AutoSize = true;
            this.smartLabel19.Location = new System.Drawing.Point(191, 96);
            this.smartLabel19.Name = "smartLabel19";
            this.smartLabel19.Size = new System.Drawing.Size(21, 13);
            this.smartLabel19.TabIndex = 1;
            this.smartLabel19.Text = "box";
            // 
            // dynamicPictureBox9
            // 
            this.dynamicPictureBox9.Location = new System.Drawing.Point(25, 687);
            this.dynamicPictureBox9.Name = "dynamicPictureBox9";
            this.dynamicPictureBox9.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox9.TabIndex = 10;
            // 
            // dynamicPictureBox8
            // 
            this.dynamicPictureBox8.Location = new System.Drawing.Point(25, 687);
            this.dynamicPictureBox8.Name = "dynamicPictureBox8";
            this.dynamicPictureBox8.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox8.TabIndex = 9;
            // 
            // dynamicPictureBox6
            // 
            this.dynamicPictureBox6.Location = new System.Drawing.Point(25, 572);
            this.dynamicPictureBox6.Name = "dynamicPictureBox6";
            this.dynamicPictureBox6.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox6.TabIndex = 8;
            // 
            // dynamicPictureBox5
            // 
            this.dynamicPictureBox5.Location = new System.Drawing.Point(25, 572);
            this.dynamicPictureBox5.Name = "dynamicPictureBox5";
            this.dynamicPictureBox5.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox5.TabIndex = 7;
            // 
            // dynamicPictureBox7
            // 
            this.dynamicPictureBox7.Location = new System.Drawing.Point(25, 687);
            this.dynamicPictureBox7.Name = "dynamicPictureBox7";
            this.dynamicPictureBox7.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox7.TabIndex = 6;
            // 
            // dynamicPictureBox3
            // 
            this.dynamicPictureBox3.Location = new System.Drawing.Point(25, 342);
            this.dynamicPictureBox3.Name = "dynamicPictureBox3";
            this.dynamicPictureBox3.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox3.TabIndex = 5;
            // 
            // dynamicPictureBox4
            // 
            this.dynamicPictureBox4.Location = new System.Drawing.Point(25, 457);
            this.dynamicPictureBox4.Name = "dynamicPictureBox4";
            this.dynamicPictureBox4.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox4.TabIndex = 4;
            // 
            // dynamicPictureBox2
            // 
            this.dynamicPictureBox2.Location = new System.Drawing.Point(25, 227);
            this.dynamicPictureBox2.Name = "dynamicPictureBox2";
            this.dynamicPictureBox2.Size = new System.Drawing.Size(80, 80);
            this.dynamicPictureBox2.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.detailedSysinfoTreeControl1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(987, 805);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "treeview";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // detailedSysinfoTreeControl1
            // 
            this.detailedSysinfoTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailedSysinfoTreeControl1.Location = new System.Drawing.Point(0, 0);
            this.detailedSysinfoTreeControl1.Name = "detailedSysinfoTreeControl1";
            this.detailedSysinfoTreeControl1.Size = new System.Drawing.Size(987, 805);
            this.detailedSysinfoTreeControl1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.regularImageButton);
            this.tabPage4.Controls.Add(this.scaledImageButton);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(987, 805);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "images";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // regularImageButton
            // 
            this.regularImageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.regularImageButton.Location = new System.Drawing.Point(219, 12);
            this.regularImageButton.Name = "regularImageButton";
            this.regularImageButton.Size = new System.Drawing.Size(164, 32);
            this.regularImageButton.TabIndex = 1;
            this.regularImageButton.Text = "sysinfo";
            // 
            // scaledImageButton
            // 
            this.scaledImageButton.Location = new System.Drawing.Point(49, 17);
            this.scaledImageButton.Name = "scaledImageButton";
            this.scaledImageButton.ScaledImage = null;
            this.scaledImageButton.ScaledImageHeight = 24;
            this.scaledImageButton.ScaledImageMaintainAspectRatio = true;
            this.scaledImageButton.ScaledImageWidth = 24;
            this.scaledImageButton.Size = new System.Drawing.Size(113, 20);
            this.scaledImageButton.TabIndex = 0;
            this.scaledImageButton.Text = "sysinfo";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.button1);
            this.tabPage5.Controls.Add(this.progressPath);
            this.tabPage5.Controls.Add(this.progressBar);
            this.tabPage5.Controls.Add(this.scanButton);
            this.tabPage5.Controls.Add(this.driveComboBox);
            this.tabPage5.Controls.Add(this.textBox);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(987, 805);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "logicialscreens";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.radioButton1);
            this.tabPage6.Controls.Add(this.checkBox1);
            this.tabPage6.Controls.Add(this.smartCheckBox1);
            this.tabPage6.Controls.Add(this.smartRadioButton1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(987, 805);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "behaviours";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(119, 81);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 17);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(119, 53);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // smartCheckBox1
            // 
            this.smartCheckBox1.AutoSize = true;
            this.smartCheckBox1.IsStateIndeterminate = false;
            this.smartCheckBox1.Location = new System.Drawing.Point(21, 53);
            this.smartCheckBox1.Name = "smartCheckBox1";
            this.smartCheckBox1.ReadOnly = false;
            this.smartCheckBox1.Size = new System.Drawing.Size(71, 13);
            this.smartCheckBox1.TabIndex = 0;
            this.smartCheckBox1.Tag = null;
            this.smartCheckBox1.Text = "check box";
            this.smartCheckBox1.UseVisualStyleBackColor = true;
            this.smartCheckBox1.Value = true;
            // 
            // smartRadioButton1
            // 
            this.smartRadioButton1.AutoSize = true;
            this.smartRadioButton1.IsStateIndeterminate = false;
            this.smartRadioButton1.Location = new System.Drawing.Point(21, 81);
            this.smartRadioButton1.Name = "smartRadioButton1";
            this.smartRadioButton1.ReadOnly = false;
            this.smartRadioButton1.Size = new System.Drawing.Size(79, 13);
            this.smartRadioButton1.TabIndex = 1;
            this.smartRadioButton1.Tag = null;
            this.smartRadioButton1.Text = "radio button";
            this.smartRadioButton1.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.reloadButton);
            this.tabPage7.Controls.Add(this.fillLogSysinfoButton);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(987, 805);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "logs";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // reloadButton
            // 
            this.reloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.reloadButton.Location = new System.Drawing.Point(209, 12);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(164, 39);
            this.reloadButton.TabIndex = 1;
            this.reloadButton.Text = "refresh";
            this.reloadButton.Click += new System.EventHandler(this.reloadButton_Click);
            // 
            // fillLogSysinfoButton
            // 
            this.fillLogSysinfoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.fillLogSysinfoButton.Location = new System.Drawing.Point(29, 12);
            this.fillLogSysinfoButton.Name = "fillLogSysinfoButton";
            this.fillLogSysinfoButton.Size = new System.Drawing.Size(164, 38);
            this.fillLogSysinfoButton.TabIndex = 0;
            this.fillLogSysinfoButton.Text = "fill the log with data";
            this.fillLogSysinfoButton.Click += new System.EventHandler(this.fillLogSysinfoButton_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.doubleBufferedPanel1);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(987, 805);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "solutions";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(987, 805);
            this.doubleBufferedPanel1.TabIndex = 0;
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 7;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.solutionViewer, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(987, 805);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // solutionViewer
            // 
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.solutionViewer, 5);
            this.solutionViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.solutionViewer.Location = new System.Drawing.Point(88, 3);
            this.solutionViewer.Name = "solutionViewer";
            this.solutionViewer.Size = new System.Drawing.Size(809, 799);
            this.solutionViewer.TabIndex = 0;
            // 
            // progressPath
            // 
            this.progressPath.AutoSize = true;
            this.progressPath.Location = new System.Drawing.Point(174, 48);
            this.progressPath.Name = "progressPath";
            this.progressPath.Size = new System.Drawing.Size(0, 13);
            this.progressPath.TabIndex = 10;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(317, 10);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(655, 34);
            this.progressBar.TabIndex = 9;
            // 
            // scanButton
            // 
            this.scanButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.scanButton.Location = new System.Drawing.Point(3, 10);
            this.scanButton.Name = "scanButton";
            this.scanButton.Size = new System.Drawing.Size(163, 33);
            this.scanButton.TabIndex = 8;
            this.scanButton.Text = "scan";
            this.scanButton.Click += new System.EventHandler(this.scanButton_Click);
            // 
            // driveComboBox
            // 
            this.driveComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.driveComboBox.FormattingEnabled = true;
            this.driveComboBox.Location = new System.Drawing.Point(3, 45);
            this.driveComboBox.Name = "driveComboBox";
            this.driveComboBox.Size = new System.Drawing.Size(163, 21);
            this.driveComboBox.TabIndex = 6;
            // 
            // textBox
            // 
            this.textBox.AcceptsReturn = true;
            this.textBox.AcceptsTab = true;
            this.textBox.Location = new System.Drawing.Point(3, 601);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox.Size = new System.Drawing.Size(430, 82);
            this.textBox.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.button1.Location = new System.Drawing.Point(3, 688);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(164, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "calculate";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SandBoxPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "SandBoxPage";
            this.Size = new System.Drawing.Size(995, 831);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private meldanix.views.custom.controls.SmartTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private meldanix.views.custom.controls.iconslider.IconSliderControl iconSliderControl1;
        private meldanix.views.pages.sysinfo.treeview.DetailedSysinfoTreeControl detailedSysinfoTreeControl1;
        private meldanix.views.custom.controls.SmartLabel smartLabel6;
        private meldanix.views.custom.controls.SmartLabel smartLabel5;
        private meldanix.views.custom.controls.SmartLabel smartLabel4;
        private meldanix.views.custom.controls.SmartLabel smartLabel3;
        private meldanix.views.custom.controls.SmartLabel smartLabel2;
        private meldanix.views.custom.controls.SmartLabel smartLabel1;
        private meldanix.views.custom.controls.DoubleBufferedPanel panel1;
        private meldanix.views.custom.controls.SmartLabel smartLabel18;
        private meldanix.views.custom.controls.SmartLabel smartLabel17;
        private meldanix.views.custom.controls.SmartLabel smartLabel12;
        private meldanix.views.custom.controls.SmartLabel smartLabel11;
        private meldanix.views.custom.controls.SmartLabel smartLabel16;
        private meldanix.views.custom.controls.SmartLabel smartLabel10;
        private meldanix.views.custom.controls.SmartLabel smartLabel15;
        private meldanix.views.custom.controls.SmartLabel smartLabel9;
        private meldanix.views.custom.controls.SmartLabel smartLabel14;
        private meldanix.views.custom.controls.SmartLabel smartLabel8;
        private meldanix.views.custom.controls.SmartLabel smartLabel13;
        private meldanix.views.custom.controls.SmartLabel smartLabel7;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox1;
        private meldanix.views.custom.controls.SmartLabel smartLabel36;
        private meldanix.views.custom.controls.SmartLabel smartLabel35;
        private meldanix.views.custom.controls.SmartLabel smartLabel24;
        private meldanix.views.custom.controls.SmartLabel smartLabel23;
        private meldanix.views.custom.controls.SmartLabel smartLabel34;
        private meldanix.views.custom.controls.SmartLabel smartLabel22;
        private meldanix.views.custom.controls.SmartLabel smartLabel33;
        private meldanix.views.custom.controls.SmartLabel smartLabel21;
        private meldanix.views.custom.controls.SmartLabel smartLabel32;
        private meldanix.views.custom.controls.SmartLabel smartLabel20;
        private meldanix.views.custom.controls.SmartLabel smartLabel31;
        private meldanix.views.custom.controls.SmartLabel smartLabel19;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox9;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox8;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox6;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox5;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox7;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox3;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox4;
        private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox2;
        private meldanix.views.custom.controls.SmartButton regularImageButton;
        private meldanix.views.custom.controls.ScaledImageButton scaledImageButton;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox1;
        private meldanix.views.custom.controls.SmartCheckBox smartCheckBox1;
        private meldanix.views.custom.controls.SmartRadioButton smartRadioButton1;
        private meldanix.views.custom.controls.SmartButton fillLogSysinfoButton;
        private meldanix.views.custom.controls.DoubleBufferedPanel doubleBufferedPanel1;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel solutionViewer;
        private System.Windows.Forms.Label progressPath;
        private meldanix.views.custom.controls.SmartProgressBar progressBar;
        private meldanix.views.custom.controls.SmartButton scanButton;
        private System.Windows.Forms.ComboBox driveComboBox;
        private System.Windows.Forms.TextBox textBox;
        private meldanix.views.custom.controls.SmartButton button1;
        private meldanix.views.custom.controls.SmartButton reloadButton;
    }
}
