/*
 * A user-control row for a confirmation list that shows one test's name and description next to a
 * help icon. The private constructor fills the labels and tooltip from the TestRunSpec and sizes
 * the icon for the current page style. The public constructors chain to it, then either set
 * alternating row colours or store a background image that OnPaint draws. Clicking the icon, or
 * pressing Return on it, opens the help window for that test, and focus changes swap its image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.models.properties;
using meldanix.models.test;
using asapi;
using meldanix.views.custom.controls;
using meldanix.apps;

namespace meldanix.views.pages.testing.scriptconfirmation
{
  public class TestConfirmationRow : UserControl, ITestNameHolder
  {

    /// <summary>
    /// Kept so the help handlers can open help for the same test shown in the row.
    /// </summary>
    private TestRunSpec tSpec;
    private System.Drawing.Image backgroundImage;

    private TestConfirmationRow(TestRunSpec spec)
    {
      InitializeComponent();
      // With user painting and double buffering, OnPaint draws the background image off-screen,
      // which avoids flicker.
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);

      // Only the four system_tools styles turn off PostResizeParentLayout on the description
      // label; every other style turns it on.
      if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd
          || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools
          || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
          || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
      {
        testDescription.PostResizeParentLayout = false;
      }
      else
      {
        testDescription.PostResizeParentLayout = true;
      }

      helpPictureBox.ToolTipText = spec.test().localizedDescription() + diskutilityapp.APP_NEWLINE + Localization.GetString(diskutilityapp.SEE_HELP_FOR_MORE_DETAILS);

      tSpec = spec;
      testName.Text = spec.test().localizedName();
      testDescription.Text = spec.test().localizedDescription();

      // Touch style uses a 24-pixel icon with a 5-pixel margin; other styles keep the designer's
      // 16 pixels. The Enter and Leave handlers must choose the same size.
      if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
      {
        helpPictureBox.Size = new Size(24, 24);
        helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image24Value;
        helpPictureBox.Margin = new Padding(5);
      }
      else
      {
        helpPictureBox.Size = new Size(16, 16);
        helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image16Value;
      }
    }

    /// <summary>
    /// When AlternateRow is true the row takes the alternate colour pair, so neighbouring rows can
    /// differ.
    /// </summary>
    public TestConfirmationRow(TestRunSpec spec, bool AlternateRow)
      : this(spec)
    {
      if (AlternateRow)
      {
        BackColor = AppSetting.COLOR_TESTROW_BACKCOLOR_ALT.ColorValue;
        ForeColor = AppSetting.COLOR_TESTROW_FORECOLOR_TEXT_ALT.ColorValue;
      }
      else
      {
        BackColor = AppSetting.COLOR_TESTROW_BACKCOLOR.ColorValue;
        ForeColor = AppSetting.COLOR_TESTROW_FORECOLOR_TEXT.ColorValue;
      }
    }
    /// <summary>
    /// BackColor stays Transparent from InitializeComponent here, so nothing is painted over the
    /// image.
    /// </summary>
    public TestConfirmationRow(TestRunSpec spec, Image backgroundImage)
      : this(spec)
    {
      this.backgroundImage = backgroundImage;
    }


    protected override void OnPaint(PaintEventArgs e)
    {
      if (backgroundImage != null)
      {
        // The image is stretched to the row's width but keeps its own height, so a 300-wide row
        // with a 20-high image draws at 300×20. Drawing before base.OnPaint lets Paint handlers
        // draw on top.
        e.Graphics.DrawImage(this.backgroundImage, 0, 0, Width, backgroundImage.Height);        
      }
      base.OnPaint(e);
    }

    #region ITestNameHolder Members

    public string TestName
    {
      get { return testName.Text; }
      set { testName.Text = value; }
    }

    #endregion

    private void helpPictureBox_Click(object sender, EventArgs e)
    {
      MainController.Instance.ActionManager.Execute(new ShowHelpWindow(tSpec.test()));
    }

    private void helpPictureBox_Enter(object sender, EventArgs e)
    {
      // The focused icon is used while the icon has keyboard focus, and Refresh redraws it at
      // once.
      if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
      {
        helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP_FOCUSED.Image24Value;
      }
      else
      {
        helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP_FOCUSED.Image16Value;
      }
      helpPictureBox.Refresh();
    }

    private void helpPictureBox_Leave(object sender, EventArgs e)
    {
      if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
      {
        helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image24Value;
      }
      else
      {
        helpPictureBox.Image = AppSetting.IMAGES_TESTROW_HELP.Image16Value;
      }
      helpPictureBox.Refresh();
    }

    private void helpPictureBox_KeyDown(object sender, KeyEventArgs e)
    {
      // Return acts like a click, and setting Handled stops further handling of the key.
      if (e.KeyCode == Keys.Return)
      {
        e.Handled = true;
        helpPictureBox_Click(null, EventArgs.Empty);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the table panel created with it in InitializeComponent.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

	/// <summary>
	/// Column 0 sizes to the help icon, column 1 is fixed at 200 pixels for the name, and column 2
	/// gives the description the remaining width.
	/// </summary>
	private void InitializeComponent()
	{

		this.components = new System.ComponentModel.Container();
		this.tableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
		this.testName = new SmartLabel();
		this.testDescription = new SmartLabel();
		this.helpPictureBox = new DynamicPictureBox();
		this.tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		//
		//tableLayoutPanel1
		//
		this.tableLayoutPanel1.AutoSize = true;
		this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.tableLayoutPanel1.ColumnCount = 3;
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200f));
		this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		this.tableLayoutPanel1.Controls.Add(this.testName, 1, 0);
		this.tableLayoutPanel1.Controls.Add(this.testDescription, 2, 0);
		this.tableLayoutPanel1.Controls.Add(this.helpPictureBox, 0, 0);
		this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.tableLayoutPanel1.Name = "tableLayoutPanel1";
		this.tableLayoutPanel1.RowCount = 1;
		this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		this.tableLayoutPanel1.Size = new System.Drawing.Size(303, 20);
		this.tableLayoutPanel1.TabIndex = 0;
		//
		//testName
		//
		this.testName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.testName.ApplyDialogStyle = true;
		this.testName.AutoSize = true;
		this.testName.Location = new System.Drawing.Point(19, 3);
		this.testName.Margin = new System.Windows.Forms.Padding(3);
		this.testName.Name = "testName";
		this.testName.Size = new System.Drawing.Size(194, 13);
		this.testName.TabIndex = 0;
		this.testName.Text = "";
		//
		//testDescription
		//
		this.testDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.testDescription.ApplyDialogStyle = true;
		this.testDescription.AutoSizeVertical = true;
		this.testDescription.Location = new System.Drawing.Point(219, 3);
		this.testDescription.Margin = new System.Windows.Forms.Padding(3);
		this.testDescription.Name = "testDescription";
		this.testDescription.Size = new System.Drawing.Size(81, 13);
		this.testDescription.TabIndex = 1;
		this.testDescription.Text = "";
		//
		//helpPictureBox
		//
		this.helpPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.helpPictureBox.AnimationInterval = 25;
		this.helpPictureBox.BackColor = System.Drawing.Color.Transparent;
		this.helpPictureBox.CurrentStep = 0;
		this.helpPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
		this.helpPictureBox.Image = null;
		this.helpPictureBox.Location = new System.Drawing.Point(0, 2);
		this.helpPictureBox.Margin = new System.Windows.Forms.Padding(0);
		this.helpPictureBox.Name = "helpPictureBox";
		this.helpPictureBox.PercentageFinal = 100D;
		this.helpPictureBox.PercentageInitial = 80D;
		this.helpPictureBox.PictureAlignment = PictureAlignments.TOP_RIGHT;
		this.helpPictureBox.Size = new System.Drawing.Size(16, 16);
		this.helpPictureBox.TabIndex = 0;
		this.helpPictureBox.TimeToFinishAnimation = 0D;
		this.helpPictureBox.ToolTipText = "";
		this.helpPictureBox.Click += new System.EventHandler(this.helpPictureBox_Click);
		this.helpPictureBox.Leave += new System.EventHandler(this.helpPictureBox_Leave);
		this.helpPictureBox.Enter += new System.EventHandler(this.helpPictureBox_Enter);
		this.helpPictureBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.helpPictureBox_KeyDown);
		//
		//TestConfirmationRow
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.BackColor = System.Drawing.Color.Transparent;
		Controls.Add(this.tableLayoutPanel1);
		this.MinimumSize = new System.Drawing.Size(0, 20);
		this.Name = "TestConfirmationRow";
		this.Size = new System.Drawing.Size(303, 20);
		this.tableLayoutPanel1.ResumeLayout(false);
		this.tableLayoutPanel1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private System.ComponentModel.IContainer components;
	private SmartLabel testName;
	private SmartLabel testDescription;
	private DoubleBufferedTableLayoutPanel tableLayoutPanel1;
	private DynamicPictureBox helpPictureBox;

  }
}
