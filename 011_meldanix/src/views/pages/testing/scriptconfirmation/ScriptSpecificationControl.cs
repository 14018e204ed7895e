/*
 * Builds a WinForms panel of radio buttons and check boxes from a ScriptSpecification and keeps
 * one shared asapi Script in step with what the user selects. The constructor walks the
 * specification's script groups and creates one control for each container that has test run specs
 * usable on the given device. It then selects the first check box and the first radio button when
 * none were preselected. Picking a radio button replaces the script's test run specs with that
 * container's specs. A check box change rebuilds the script from the global containers plus every
 * checked box and raises OnScriptChanged, unless a bulk check or uncheck is in progress.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using meldanix.views.custom.controls;
using meldanix.models.script.conditionalscripts;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
using System.Drawing;

using asapi;

namespace meldanix.views.pages.testing.scriptconfirmation
{
    public class ScriptSpecificationControl : UserControl
    {
        /// <summary>
        /// Receives the shared Script instance and the current time-based flag.
        /// </summary>
        public delegate void ScriptChanged(Script newScript, bool timeBased);

        /// <summary>
        /// Set to the name of a radio container that was preselected in the specification.
        /// </summary>
        private string checkboxScriptName;

        private static readonly ILog LOG = LogManager.GetLogger(typeof(ScriptSpecificationControl));

        /// <summary>
        /// Containers flagged Global get no check box; their specs are put into the script on every
        /// check box rebuild, ahead of the checked boxes.
        /// </summary>
        private List<ScriptContainer> globalScripts = new List<ScriptContainer>();
        /// <summary>
        /// Every created check box, in creation order; each Tag holds its ScriptContainer, which is
        /// read when the script is rebuilt.
        /// </summary>
        private List<CheckBox> checkBoxSpecifications = new List<CheckBox>();
        /// <summary>
        /// Every created radio button; each Tag holds its ScriptContainer, which the CheckedChanged
        /// handler reads.
        /// </summary>
        private List<SmartRadioButton> radioButtonSpecifications = new List<SmartRadioButton>();

        private ScriptSpecification scriptSpec;

        /// <summary>
        /// Device used to filter containers marked LockToDevice; when it is null, locked containers
        /// contribute nothing.
        /// </summary>
        private asapi.Device device;

        /// <summary>
        /// Cleared during check-all and uncheck-all so that each per-box rebuild skips the event
        /// and one event is raised at the end.
        /// </summary>
        private bool updatesEnabled = true;

        /// <summary>
        /// Assigned once in the constructor and only mutated afterwards, so Script always returns
        /// the same instance.
        /// </summary>
        private asapi.Script script;
        public asapi.Script Script
        {
            get
            {
                return this.script;
            }
        }

        /// <summary>
        /// Only the radio path updates this; check box changes leave it at its last radio value.
        /// </summary>
        private bool timeBased;
        public bool TimeBased
        {
            get
            {
                return this.timeBased;
            }
        }
    
        private bool windowed;
        public bool Windowed
        {
            get
            {
                return this.windowed;
            }
        }

        private bool displayPanel = true;
        public bool DisplayPanel
        {
            get
            {
                return displayPanel;
            }
            private set
            {
                displayPanel = value;
            }
        }

        /// <summary>
        /// Radio selection replaces it with the button text, while check box and global names are
        /// appended with no separator.
        /// </summary>
        private string displayString = "";
        public string DisplayString
        {
            get { return displayString; }
        }

        /// <summary>
        /// Raised only from the check box path and the bulk check or uncheck links, never by radio
        /// selection.
        /// </summary>
        public event ScriptChanged OnScriptChanged;

        public ScriptSpecificationControl(ScriptSpecification scriptSpecification, asapi.Device device)
        {
            // Must run first because it creates mainTableLayout, which every later step fills.
            InitializeComponent();

            scriptSpec = scriptSpecification;
            
            this.device = device;
            
            // Starts empty; preselected containers fill it while the groups are processed.
            this.script = new Script();
            
            // Discards the rows and styles set up by the designer so the rows added below are
            // counted from zero.
            this.mainTableLayout.RowCount = 0;
            this.mainTableLayout.RowStyles.Clear();

            this.mainTableLayout.SuspendLayout();

            string specKey = scriptSpecification.Key;

            if (scriptSpecification.ShowCheckAll)
            {
                AddCheckUncheckLinkLabels(this.mainTableLayout);
            }
            foreach (IScriptSpecificationElement specificationElement in scriptSpecification.Children)
            {
                if (specificationElement is ScriptGroup)
                {
                    HandleScriptGroup((ScriptGroup)specificationElement);
                }
            }
            // If the specification preselected no box, the first one is checked. Its
            // CheckedChanged handler runs and rebuilds the script, but no subscriber can be
            // attached inside the constructor, so no event reaches outside.
            bool anythingChecked = false;
            foreach (CheckBox checkbox in checkBoxSpecifications)
            {
                if (checkbox.Checked)
                {
                    anythingChecked = true;
                }
            }
            if (!anythingChecked && checkBoxSpecifications.Count > 0)
            {
                checkBoxSpecifications[0].Checked = true;
            }

            // The same default applies to radio buttons. Checking the first one runs its handler,
            // which loads that container's flags, text and test run specs.
            bool radioAnythingChecked = false;
            foreach (RadioButton radiobutton in radioButtonSpecifications)
            {
                if (radiobutton.Checked)
                {
                    radioAnythingChecked = true;
                }
            }
            if (!radioAnythingChecked && radioButtonSpecifications.Count > 0)
            {
                radioButtonSpecifications[0].Checked = true;
            }
            this.mainTableLayout.ResumeLayout();
        }

        /// <summary>
        /// Adds a one-row header holding the check-all link, a divider label and the uncheck-all
        /// link in columns 0 to 2.
        /// </summary>
        private void AddCheckUncheckLinkLabels(DoubleBufferedTableLayoutPanel mainTable)
        {
            DoubleBufferedTableLayoutPanel headerLayoutPanel = new DoubleBufferedTableLayoutPanel();

            headerLayoutPanel.ColumnCount = 3;
            headerLayoutPanel.RowCount = 1;
            headerLayoutPanel.Padding = new Padding(0, 3, 3, 3);
            headerLayoutPanel.AutoSize = true;

            SmartLinkLabel checkAllLink = new SmartLinkLabel();
            checkAllLink.Text = Localization.GetString(strings.options_check_all);

            checkAllLink.LinkClicked += new LinkLabelLinkClickedEventHandler(CheckAllClicked);

            checkAllLink.AutoSize = true;
            checkAllLink.SmartFont = new SmartFont(SmartFontSize.Normal);

            headerLayoutPanel.Controls.Add(checkAllLink, 0, 0);
            headerLayoutPanel.Controls.Add(checkAllLink);

            SmartLabel divider = new SmartLabel();

            divider.Text = strings.options_divider;
            divider.AutoSize = true;
            divider.SmartFont = new SmartFont(SmartFontSize.Normal);

            headerLayoutPanel.Controls.Add(divider, 1, 0);

            SmartLinkLabel unCheckAllLink = new SmartLinkLabel();

            unCheckAllLink.Text = Localization.GetString(strings.options_uncheck_all);

            unCheckAllLink.AutoSize = true;
            unCheckAllLink.LinkClicked += new LinkLabelLinkClickedEventHandler(UncheckAllClicked);

            unCheckAllLink.SmartFont = new SmartFont(SmartFontSize.Normal);

            headerLayoutPanel.Controls.Add(unCheckAllLink, 2, 0);

            // The header occupies a new row of the main table.
            mainTable.RowCount++;
            mainTable.Controls.Add(headerLayoutPanel, 0, mainTable.RowCount);


        }

        /// <summary>
        /// Checks every SmartCheckBox under the main table. Each change still rebuilds the script
        /// through its own handler, but with updatesEnabled false only the final
        /// FireScriptChangedEvent reaches subscribers.
        /// </summary>
        private void CheckAllClicked(object sender, EventArgs e)
        {
            updatesEnabled = false;

            SetAllChildCheckBoxValues(true, this.mainTableLayout);

            updatesEnabled = true;

            FireScriptChangedEvent();
        }

        /// <summary>
        /// Recurses depth-first through nested panels such as the header. Only SmartCheckBox
        /// instances are changed; radio buttons and other controls are only searched.
        /// </summary>
        private void SetAllChildCheckBoxValues(bool value, Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (control is SmartCheckBox)
                {
                    ((SmartCheckBox)control).Checked = value;
                }
                else
                {
                    SetAllChildCheckBoxValues(value, control);
                }
            }
        }

        /// <summary>
        /// Mirror of CheckAllClicked, clearing every box. The script is left holding only the
        /// global containers' specs.
        /// </summary>
        private void UncheckAllClicked(object sender, EventArgs e)
        {
            updatesEnabled = false;

            SetAllChildCheckBoxValues(false, this.mainTableLayout);

            updatesEnabled = true;

            FireScriptChangedEvent();
        }

        /// <summary>
        /// Dispatches on the group type. SmartGroupBox and NONE groups reach empty handlers, and
        /// any other type is ignored, so none of these adds a control.
        /// </summary>
        private void HandleScriptGroup(ScriptGroup scriptGroup)
        {
            if (scriptGroup.Type == ScriptGroup.ScriptGroupType.RADIOBUTTON)
            {
                HandleRadioScriptSpecElement(scriptGroup, this.mainTableLayout);
            }
            else if (scriptGroup.Type == ScriptGroup.ScriptGroupType.CHECKBOX)
            {
                HandleCheckBoxScriptSpecElement(scriptGroup, this.mainTableLayout);
            }
            else if (scriptGroup.Type == ScriptGroup.ScriptGroupType.SmartGroupBox)
            {
                HandleGroupScriptSpecElement(scriptGroup);
            }
            else if (scriptGroup.Type == ScriptGroup.ScriptGroupType.NONE)
            {
                HandleRegularScriptElement(scriptGroup);
            }
        }

        private void HandleRegularScriptElement(ScriptGroup sgelement)
        {
        }

        /// <summary>
        /// Creates one radio button for each container in Scripts that passes HasTests. All of them
        /// share the main table as parent.
        /// </summary>
        private void HandleRadioScriptSpecElement(ScriptGroup sgelement, TableLayoutPanel currentPanel)
        {
            foreach (ScriptContainer scriptContainer in sgelement.Scripts)
            {
                if (this.HasTests(scriptContainer))
                {
                    SmartRadioButton radioButton = new SmartRadioButton();
                    radioButton.AutoSize = true;
                    radioButton.Text = scriptContainer.Name;
                    radioButton.Tag = scriptContainer;
                    this.radioButtonSpecifications.Add(radioButton);
                    // The state is applied before the handler is attached, so this initial check
                    // does not also run ScriptRadioButton_CheckedChanged.
                    if (scriptContainer.Checked)
                    {
                        radioButton.Checked = true;
                        this.checkboxScriptName = scriptContainer.Name;
                        this.displayString += radioButton.Text;
                        this.timeBased = scriptContainer.TimeBased;
                        this.windowed = scriptContainer.Windowed;
                        this.ReplaceScriptWith(scriptContainer.Script, scriptContainer.LockToDevice);
                    }

                    radioButton.CheckedChanged += new EventHandler(this.ScriptRadioButton_CheckedChanged);

                    currentPanel.RowCount++;
                    currentPanel.Controls.Add(radioButton, 0, currentPanel.RowCount);
                }
            }
        }

        /// <summary>
        /// Direct containers become check boxes. Sub-groups are handled by
        /// HandleCheckBoxSubScriptGroup and are not searched deeper.
        /// </summary>
        private void HandleCheckBoxScriptSpecElement(ScriptGroup sgelement, TableLayoutPanel currentPanel)
        {
            foreach (IScriptSpecificationElement se in sgelement.SpecificationElements)
            {
                if (se is ScriptGroup)
                {
                    ScriptGroup scriptGroup = (ScriptGroup)se;
                    HandleCheckBoxSubScriptGroup(scriptGroup, currentPanel);
                }
                else if (se is ScriptContainer)
                {
                    ScriptContainer scriptContainer = (ScriptContainer)se;
                    HandleCheckBoxScriptContainer(scriptContainer, currentPanel);
                }
            }
        }

        /// <summary>
        /// A sub-group contributes a check box only when it holds exactly one element and that
        /// element is a ScriptContainer; any other sub-group is skipped.
        /// </summary>
        private void HandleCheckBoxSubScriptGroup(ScriptGroup scriptGroup, TableLayoutPanel currentPanel)
        {
            if (scriptGroup.SpecificationElements.Count == 1)
            {
                if (scriptGroup.SpecificationElements[0] is ScriptContainer)
                {
                    ScriptContainer scriptContainer = (ScriptContainer)scriptGroup.SpecificationElements[0];
                    HandleCheckBoxScriptContainer(scriptContainer, currentPanel);
                }
            }
        }

        /// <summary>
        /// Skips containers with no usable test run specs. Global containers go straight into the
        /// script; the others become check boxes.
        /// </summary>
        private void HandleCheckBoxScriptContainer(ScriptContainer scriptContainer, TableLayoutPanel currentPanel)
        {
            if (!this.HasTests(scriptContainer))
            {
                return;
            }

            if (scriptContainer.Global == true)
            {
                globalScripts.Add(scriptContainer);
                UpdateCheckBoxScripts();
                return;
            }

            SmartCheckBox uiScriptSpecElementCheckBox = new SmartCheckBox();

            uiScriptSpecElementCheckBox.AutoSize = true;

            // Index 0 is safe here because HasTests passing means the script has at least one test
            // run spec.
            if (scriptContainer.Name == "")
            {
                uiScriptSpecElementCheckBox.Text = scriptContainer.Script.testRunSpecAtIndex((uint)0).test().localizedName();
            }
            else
            {
                uiScriptSpecElementCheckBox.Text = scriptContainer.Name;
            }

            uiScriptSpecElementCheckBox.Tag = scriptContainer;
            this.checkBoxSpecifications.Add(uiScriptSpecElementCheckBox);

            // Checked before the handler is attached, so the script is rebuilt once explicitly
            // here rather than through CheckedChanged.
            if (scriptContainer.Checked)
            {
                uiScriptSpecElementCheckBox.Checked = true;
                this.displayString += uiScriptSpecElementCheckBox.Text;
                this.UpdateCheckBoxScripts();
            }

            uiScriptSpecElementCheckBox.CheckedChanged += new EventHandler(this.ScriptCheckBox_CheckedChanged);

            currentPanel.RowCount++;
            currentPanel.Controls.Add(uiScriptSpecElementCheckBox, 0, currentPanel.RowCount);

        }

        private void HandleGroupScriptSpecElement(ScriptGroup sgelement)
        {

        }

        /// <summary>
        /// Runs for both the button being cleared and the one being set, and only the newly checked
        /// button acts. The new state is read through Script, TimeBased, Windowed and
        /// DisplayString.
        /// </summary>
        private void ScriptRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            if (rb.Checked)
            {
                this.timeBased = ((ScriptContainer)(rb.Tag)).TimeBased;
                this.windowed = ((ScriptContainer)(rb.Tag)).Windowed;
                this.displayString = rb.Text;

                ReplaceScriptWith(((ScriptContainer)(rb.Tag)).Script, ((ScriptContainer)(rb.Tag)).LockToDevice);
            }
        }

        private void ScriptCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateCheckBoxScripts();
        }

        /// <summary>
        /// Globals are appended first, then each checked box in creation order. For example, with
        /// one global G and boxes A and B where only B is checked, the script holds G's specs
        /// followed by B's.
        /// </summary>
        private void UpdateCheckBoxScripts()
        {
            this.script.clearTestRunSpecs();

            foreach (ScriptContainer script in globalScripts)
            {
                AddToScript(this.script, script.Script, script.LockToDevice);

                this.displayString += script.Name;
            }
            foreach (CheckBox checkbox in checkBoxSpecifications)
            {

                if (checkbox.Checked)
                {
                    AddToScript(this.script, ((ScriptContainer)(checkbox.Tag)).Script, ((ScriptContainer)checkbox.Tag).LockToDevice);
                }
            }

            FireScriptChangedEvent();
        }

        /// <summary>
        /// For an unlocked container, true whenever it has at least one test run spec. For a locked
        /// one, true only if some spec's device GUID equals this control's device GUID, and always
        /// false when device is null.
        /// </summary>
        private bool HasTests(ScriptContainer scriptContainer)
        {
            Script script = scriptContainer.Script;
            bool lockToDevice = scriptContainer.LockToDevice;
            for (uint i = 0; i < script.testRunSpecCount(); i++)
            {
                if (lockToDevice == false)
                {
                    return true;
                }
                {
                    if ((this.device != null) && (script.testRunSpecAtIndex(i).device().guid() == this.device.guid()))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Clears before appending so that the script holds only the selected container's filtered
        /// specs.
        /// </summary>
        private void ReplaceScriptWith(Script Source, bool lockToDevice)
        {
            script.clearTestRunSpecs();

            AddToScript(this.script, Source, lockToDevice);
        }

        /// <summary>
        /// Uses the same filter as HasTests. For example, a locked source with specs for devices X
        /// and Y, when this control's device is Y, appends only the Y spec and keeps source order.
        /// </summary>
        private void AddToScript(Script Destination, Script Source, bool lockToDevice)
        {
            for (uint i = 0; i < Source.testRunSpecCount(); i++)
            {
                if (lockToDevice == false)
                {
                    Destination.append(Source.testRunSpecAtIndex(i));
                    continue;
                }
                {
                    if ((this.device != null) && (Source.testRunSpecAtIndex(i).device().guid() == device.guid()))
                    {
                        Destination.append(Source.testRunSpecAtIndex(i));
                    }
                }
            }
        }

        /// <summary>
        /// Passes the shared script instance, so a subscriber that keeps it will see later rebuilds
        /// as well.
        /// </summary>
        private void FireScriptChangedEvent()
        {
            if ((updatesEnabled == true) && (OnScriptChanged != null))
            {
                OnScriptChanged(this.script, timeBased);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainTableLayout = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.SuspendLayout();
            // 
            // mainTableLayout
            // 
            this.mainTableLayout.AutoSize = true;
            this.mainTableLayout.ColumnCount = 1;
            this.mainTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayout.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayout.Name = "mainTableLayout";
            this.mainTableLayout.RowCount = 1;
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainTableLayout.Size = new System.Drawing.Size(0, 0);
            this.mainTableLayout.TabIndex = 1;
            // 
            // ScriptSpecificationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainTableLayout);
            this.Name = "ScriptSpecificationControl";
            this.Size = new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Single-column table that holds every row this control builds.
        /// </summary>
        private DoubleBufferedTableLayoutPanel mainTableLayout;
    }
}
