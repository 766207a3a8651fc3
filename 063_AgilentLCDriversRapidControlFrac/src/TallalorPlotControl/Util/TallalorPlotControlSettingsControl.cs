/*
 * A WinForms panel that edits plot settings. Assigning Settings stores a new
 * TallalorPlotControlSettings built from the value and fills the radio buttons, check boxes and
 * combo boxes from it. OK writes every control's state back into that object, sets Result to OK
 * and raises Closing. Cancel sets Result to Cancel and raises Closing without writing anything
 * back. A Closing handler can then read Result and, after OK, Settings. The Link y-Axis box is
 * enabled only while Individual or All scaling is chosen, both when settings load and when a
 * scaling button is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Util
{
    public class TallalorPlotControlSettingsControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Holds the Closing subscribers and is null until one is added, so both raising sites
        /// check for null first.
        /// </summary>
        private EventHandler m_ClosingHandler;
        private TallalorPlotControlSettings m_settings;
        /// <summary>
        /// Stays DialogResult.None until OK or Cancel is clicked.
        /// </summary>
        private DialogResult m_DialogResult;

        private IContainer components;
        private GroupBox m_scalingGroupBox;
        private RadioButton m_scaleIndividualRadioButton;
        private RadioButton m_scaleAllRadioButton;
        private RadioButton m_scaleAllInPaneRadioButton;
        private GroupBox m_axisLinkageGroupBox;
        private GroupBox m_decorationGroupBox;
        private GroupBox m_layoutGroupBox;
        private CheckBox m_linkYAxisCheckBox;
        private CheckBox m_linkXAxisCheckBox;
        private Label m_legendModeLabel;
        private ComboBox m_legendModeComboBox;
        private CheckBox m_showLegendCheckBox;
        private CheckBox m_showAxisAnnotationsCheckBox;
        private CheckBox m_showHintsCheckBox;
        private Label m_visibleColumnsLabel;
        private Label m_visibleRowsLabel;
        private ComboBox m_visibleColumnsComboBox;
        private ComboBox m_visibleRowsComboBox;
        private Button m_okButton;
        private Button m_CancelButton;
        private CheckBox m_stackedCheckBox;
        private RadioButton m_scaleCustomRadioButton;

        #endregion

        #region Events

        /// <summary>
        /// Raised by both buttons, so handlers must read Result to tell OK from Cancel.
        /// </summary>
        public event EventHandler Closing
        {
            add
            {
                m_ClosingHandler = (EventHandler)System.Delegate.Combine(m_ClosingHandler, value);
            }
            remove
            {
                m_ClosingHandler = (EventHandler)System.Delegate.Remove(m_ClosingHandler, value);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The getter returns the object that OnOkClicked changes in place. Settings must be
        /// assigned before OK is clicked, because OnOkClicked writes into m_settings.
        /// </summary>
        public TallalorPlotControlSettings Settings
        {
            get
            {
                return m_settings;
            }
            set
            {
                m_settings = new TallalorPlotControlSettings(value);
                UpdateUIElements();
            }
        }

        public DialogResult Result
        {
            get { return m_DialogResult; }
        }

        #endregion

        #region Constructor
        public TallalorPlotControlSettingsControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps ScaleMode.None to the "All in Pane" button. Any mode other than All, None or Each
        /// selects Custom.
        /// </summary>
        private void UpdateUIElements()
        {
            // Update Scaling group
            if (m_settings.ScaleMode == ScaleMode.All)
            {
                m_scaleAllRadioButton.Checked = true;
            }
            else if (m_settings.ScaleMode == ScaleMode.None)
            {
                m_scaleAllInPaneRadioButton.Checked = true;
            }
            else if (m_settings.ScaleMode == ScaleMode.Each)
            {
                m_scaleIndividualRadioButton.Checked = true;
            }
            else
            {
                m_scaleCustomRadioButton.Checked = true;
            }

            m_stackedCheckBox.Checked = m_settings.Stacked;

            // Update Axis Linkage group
            m_linkXAxisCheckBox.Checked = m_settings.LinkXAxis;
            m_linkYAxisCheckBox.Checked = m_settings.LinkYAxis;
            // Setting Checked in code does not raise the Click event that ScalingChanged listens
            // to. The enabled state must therefore be worked out here, after the radio buttons
            // have been set.
            m_linkYAxisCheckBox.Enabled = m_scaleIndividualRadioButton.Checked || m_scaleAllRadioButton.Checked;

            // Update Decoration group
            m_showHintsCheckBox.Checked = m_settings.ShowHints;
            m_showAxisAnnotationsCheckBox.Checked = m_settings.ShowAxisAnnotations;
            m_showLegendCheckBox.Checked = m_settings.ShowLegend;

            // Clearing first keeps each new Settings assignment from adding the four modes again.
            m_legendModeComboBox.Items.Clear();
            m_legendModeComboBox.Items.Add(TallalorPlotControl.LegendMode.LeftNonOverlaid);
            m_legendModeComboBox.Items.Add(TallalorPlotControl.LegendMode.RightNonOverlaid);
            m_legendModeComboBox.Items.Add(TallalorPlotControl.LegendMode.LeftOverlaid);
            m_legendModeComboBox.Items.Add(TallalorPlotControl.LegendMode.RightOverlaid);

            // This must come after the Add calls, because the selection can only match an item
            // that is already in the list.
            m_legendModeComboBox.SelectedItem = m_settings.LegendMode;

            // Update Layout group
            m_visibleColumnsComboBox.Items.Clear();
            m_visibleRowsComboBox.Items.Clear();

            // Adds the ints 1 to 9 as items. A stored count outside that range, such as 12,
            // matches no item.
            for (int i = 1; i < 10; i++)
            {
                m_visibleColumnsComboBox.Items.Add(i);
                m_visibleRowsComboBox.Items.Add(i);
            }

            m_visibleColumnsComboBox.SelectedItem = m_settings.NumberOfVisibleCols;
            m_visibleRowsComboBox.SelectedItem = m_settings.NumberOfVisibleRows;
        }

        /// <summary>
        /// The reverse of UpdateUIElements, with the same button-to-mode mapping. If no radio
        /// button is checked, the else branch stores Custom.
        /// </summary>
        private void OnOkClicked(object sender, EventArgs e)
        {
            // Update Scaling group
            if (m_scaleAllRadioButton.Checked)
            {
                m_settings.ScaleMode = ScaleMode.All;
            }
            else if (m_scaleAllInPaneRadioButton.Checked)
            {
                m_settings.ScaleMode = ScaleMode.None;
            }
            else if (m_scaleIndividualRadioButton.Checked)
            {
                m_settings.ScaleMode = ScaleMode.Each;
            }
            else
            {
                m_settings.ScaleMode = ScaleMode.Custom;
            }

            m_settings.Stacked = m_stackedCheckBox.Checked;

            // Update Axis Linkage group
            m_settings.LinkXAxis = m_linkXAxisCheckBox.Checked;
            m_settings.LinkYAxis = m_linkYAxisCheckBox.Checked;

            // Update Decoration group
            m_settings.ShowHints = m_showHintsCheckBox.Checked;
            m_settings.ShowAxisAnnotations = m_showAxisAnnotationsCheckBox.Checked;
            m_settings.ShowLegend = m_showLegendCheckBox.Checked;
            // Without one of the four modes selected, the stored mode is kept.
            if (m_legendModeComboBox.SelectedItem is TallalorPlotControl.LegendMode)
                m_settings.LegendMode = (TallalorPlotControl.LegendMode)m_legendModeComboBox.SelectedItem;

            // Update Layout group
            int count;
            // Reads Text rather than SelectedItem because the combo box accepts typed input. Typed
            // "12" is stored as 12 even though it is not in the list. Text like "abc" fails to
            // parse, so the stored count stays as it was.
            if (Int32.TryParse(m_visibleColumnsComboBox.Text, out count))
                m_settings.NumberOfVisibleCols = count;
            if (Int32.TryParse(m_visibleRowsComboBox.Text, out count))
                m_settings.NumberOfVisibleRows = count;

            // Set before Closing is raised so that handlers see OK.
            m_DialogResult = DialogResult.OK;

            if (m_ClosingHandler != null)
                m_ClosingHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles Click on all four scaling radio buttons. Its rule matches the one in
        /// UpdateUIElements.
        /// </summary>
        private void ScalingChanged(object sender, EventArgs e)
        {
            m_linkYAxisCheckBox.Enabled = m_scaleIndividualRadioButton.Checked || m_scaleAllRadioButton.Checked;
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            // Set before Closing is raised. m_settings is left as it was last assigned.
            m_DialogResult = DialogResult.Cancel;

            if (m_ClosingHandler != null)
                m_ClosingHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only base.Dispose does work
        /// here. The child controls are disposed through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Places the four radio buttons in one group box, which makes them mutually exclusive.
        /// Wires their Click events to ScalingChanged and the two buttons to OnOkClicked and
        /// OnCancelClicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_scalingGroupBox = new GroupBox();
            this.m_stackedCheckBox = new CheckBox();
            this.m_scaleCustomRadioButton = new RadioButton();
            this.m_scaleIndividualRadioButton = new RadioButton();
            this.m_scaleAllRadioButton = new RadioButton();
            this.m_scaleAllInPaneRadioButton = new RadioButton();
            this.m_axisLinkageGroupBox = new GroupBox();
            this.m_linkYAxisCheckBox = new CheckBox();
            this.m_linkXAxisCheckBox = new CheckBox();
            this.m_decorationGroupBox = new GroupBox();
            this.m_legendModeLabel = new Label();
            this.m_legendModeComboBox = new ComboBox();
            this.m_showLegendCheckBox = new CheckBox();
            this.m_showAxisAnnotationsCheckBox = new CheckBox();
            this.m_showHintsCheckBox = new CheckBox();
            this.m_layoutGroupBox = new GroupBox();
            this.m_visibleColumnsComboBox = new ComboBox();
            this.m_visibleRowsComboBox = new ComboBox();
            this.m_visibleColumnsLabel = new Label();
            this.m_visibleRowsLabel = new Label();
            this.m_okButton = new Button();
            this.m_CancelButton = new Button();
            this.m_scalingGroupBox.SuspendLayout();
            this.m_axisLinkageGroupBox.SuspendLayout();
            this.m_decorationGroupBox.SuspendLayout();
            this.m_layoutGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_scalingGroupBox
            // 
            this.m_scalingGroupBox.Controls.Add(this.m_stackedCheckBox);
            this.m_scalingGroupBox.Controls.Add(this.m_scaleCustomRadioButton);
            this.m_scalingGroupBox.Controls.Add(this.m_scaleIndividualRadioButton);
            this.m_scalingGroupBox.Controls.Add(this.m_scaleAllRadioButton);
            this.m_scalingGroupBox.Controls.Add(this.m_scaleAllInPaneRadioButton);
            this.m_scalingGroupBox.Location = new Point(3, 3);
            this.m_scalingGroupBox.Name = "m_scalingGroupBox";
            this.m_scalingGroupBox.Size = new Size(200, 138);
            this.m_scalingGroupBox.TabIndex = 0;
            this.m_scalingGroupBox.TabStop = false;
            this.m_scalingGroupBox.Text = "Scaling";
            // 
            // m_stackedCheckBox
            // 
            this.m_stackedCheckBox.AutoSize = true;
            this.m_stackedCheckBox.Location = new Point(6, 115);
            this.m_stackedCheckBox.Name = "m_stackedCheckBox";
            this.m_stackedCheckBox.Size = new Size(66, 17);
            this.m_stackedCheckBox.TabIndex = 4;
            this.m_stackedCheckBox.Text = "Stacked";
            this.m_stackedCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_scaleCustomRadioButton
            // 
            this.m_scaleCustomRadioButton.AutoSize = true;
            this.m_scaleCustomRadioButton.Location = new Point(6, 88);
            this.m_scaleCustomRadioButton.Name = "m_scaleCustomRadioButton";
            this.m_scaleCustomRadioButton.Size = new Size(60, 17);
            this.m_scaleCustomRadioButton.TabIndex = 3;
            this.m_scaleCustomRadioButton.TabStop = true;
            this.m_scaleCustomRadioButton.Text = "Custom";
            this.m_scaleCustomRadioButton.UseVisualStyleBackColor = true;
            this.m_scaleCustomRadioButton.Click += new EventHandler(this.ScalingChanged);
            // 
            // m_scaleIndividualRadioButton
            // 
            this.m_scaleIndividualRadioButton.AutoSize = true;
            this.m_scaleIndividualRadioButton.Location = new Point(6, 65);
            this.m_scaleIndividualRadioButton.Name = "m_scaleIndividualRadioButton";
            this.m_scaleIndividualRadioButton.Size = new Size(70, 17);
            this.m_scaleIndividualRadioButton.TabIndex = 2;
            this.m_scaleIndividualRadioButton.TabStop = true;
            this.m_scaleIndividualRadioButton.Text = "Individual";
            this.m_scaleIndividualRadioButton.UseVisualStyleBackColor = true;
            this.m_scaleIndividualRadioButton.Click += new EventHandler(this.ScalingChanged);
            // 
            // m_scaleAllRadioButton
            // 
            this.m_scaleAllRadioButton.AutoSize = true;
            this.m_scaleAllRadioButton.Location = new Point(6, 42);
            this.m_scaleAllRadioButton.Name = "m_scaleAllRadioButton";
            this.m_scaleAllRadioButton.Size = new Size(36, 17);
            this.m_scaleAllRadioButton.TabIndex = 1;
            this.m_scaleAllRadioButton.TabStop = true;
            this.m_scaleAllRadioButton.Text = "All";
            this.m_scaleAllRadioButton.UseVisualStyleBackColor = true;
            this.m_scaleAllRadioButton.Click += new EventHandler(this.ScalingChanged);
            // 
            // m_scaleAllInPaneRadioButton
            // 
            this.m_scaleAllInPaneRadioButton.AutoSize = true;
            this.m_scaleAllInPaneRadioButton.Location = new Point(6, 19);
            this.m_scaleAllInPaneRadioButton.Name = "m_scaleAllInPaneRadioButton";
            this.m_scaleAllInPaneRadioButton.Size = new Size(75, 17);
            this.m_scaleAllInPaneRadioButton.TabIndex = 0;
            this.m_scaleAllInPaneRadioButton.TabStop = true;
            this.m_scaleAllInPaneRadioButton.Text = "All in Pane";
            this.m_scaleAllInPaneRadioButton.UseVisualStyleBackColor = true;
            this.m_scaleAllInPaneRadioButton.Click += new EventHandler(this.ScalingChanged);
            // 
            // m_axisLinkageGroupBox
            // 
            this.m_axisLinkageGroupBox.Controls.Add(this.m_linkYAxisCheckBox);
            this.m_axisLinkageGroupBox.Controls.Add(this.m_linkXAxisCheckBox);
            this.m_axisLinkageGroupBox.Location = new Point(3, 147);
            this.m_axisLinkageGroupBox.Name = "m_axisLinkageGroupBox";
            this.m_axisLinkageGroupBox.Size = new Size(200, 70);
            this.m_axisLinkageGroupBox.TabIndex = 1;
            this.m_axisLinkageGroupBox.TabStop = false;
            this.m_axisLinkageGroupBox.Text = "Axis Linkage";
            // 
            // m_linkYAxisCheckBox
            // 
            this.m_linkYAxisCheckBox.AutoSize = true;
            this.m_linkYAxisCheckBox.Location = new Point(6, 42);
            this.m_linkYAxisCheckBox.Name = "m_linkYAxisCheckBox";
            this.m_linkYAxisCheckBox.Size = new Size(76, 17);
            this.m_linkYAxisCheckBox.TabIndex = 1;
            this.m_linkYAxisCheckBox.Text = "Link y-Axis";
            this.m_linkYAxisCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_linkXAxisCheckBox
            // 
            this.m_linkXAxisCheckBox.AutoSize = true;
            this.m_linkXAxisCheckBox.Location = new Point(6, 19);
            this.m_linkXAxisCheckBox.Name = "m_linkXAxisCheckBox";
            this.m_linkXAxisCheckBox.Size = new Size(76, 17);
            this.m_linkXAxisCheckBox.TabIndex = 0;
            this.m_linkXAxisCheckBox.Text = "Link x-Axis";
            this.m_linkXAxisCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_decorationGroupBox
            // 
            this.m_decorationGroupBox.Controls.Add(this.m_legendModeLabel);
            this.m_decorationGroupBox.Controls.Add(this.m_legendModeComboBox);
            this.m_decorationGroupBox.Controls.Add(this.m_showLegendCheckBox);
            this.m_decorationGroupBox.Controls.Add(this.m_showAxisAnnotationsCheckBox);
            this.m_decorationGroupBox.Controls.Add(this.m_showHintsCheckBox);
            this.m_decorationGroupBox.Location = new Point(3, 223);
            this.m_decorationGroupBox.Name = "m_decorationGroupBox";
            this.m_decorationGroupBox.Size = new Size(200, 117);
            this.m_decorationGroupBox.TabIndex = 1;
            this.m_decorationGroupBox.TabStop = false;
            this.m_decorationGroupBox.Text = "Decoration";
            // 
            // m_legendModeLabel
            // 
            this.m_legendModeLabel.AutoSize = true;
            this.m_legendModeLabel.Location = new Point(3, 91);
            this.m_legendModeLabel.Name = "m_legendModeLabel";
            this.m_legendModeLabel.Size = new Size(73, 13);
            this.m_legendModeLabel.TabIndex = 4;
            this.m_legendModeLabel.Text = "Legend Mode";
            // 
            // m_legendModeComboBox
            // 
            this.m_legendModeComboBox.FormattingEnabled = true;
            this.m_legendModeComboBox.Location = new Point(84, 88);
            this.m_legendModeComboBox.Name = "m_legendModeComboBox";
            this.m_legendModeComboBox.Size = new Size(110, 21);
            this.m_legendModeComboBox.TabIndex = 3;
            // 
            // m_showLegendCheckBox
            // 
            this.m_showLegendCheckBox.AutoSize = true;
            this.m_showLegendCheckBox.Location = new Point(6, 65);
            this.m_showLegendCheckBox.Name = "m_showLegendCheckBox";
            this.m_showLegendCheckBox.Size = new Size(97, 17);
            this.m_showLegendCheckBox.TabIndex = 2;
            this.m_showLegendCheckBox.Text = "Show Legends";
            this.m_showLegendCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_showAxisAnnotationsCheckBox
            // 
            this.m_showAxisAnnotationsCheckBox.AutoSize = true;
            this.m_showAxisAnnotationsCheckBox.Location = new Point(6, 42);
            this.m_showAxisAnnotationsCheckBox.Name = "m_showAxisAnnotationsCheckBox";
            this.m_showAxisAnnotationsCheckBox.Size = new Size(134, 17);
            this.m_showAxisAnnotationsCheckBox.TabIndex = 1;
            this.m_showAxisAnnotationsCheckBox.Text = "Show Axis Annotations";
            this.m_showAxisAnnotationsCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_showHintsCheckBox
            // 
            this.m_showHintsCheckBox.AutoSize = true;
            this.m_showHintsCheckBox.Location = new Point(6, 19);
            this.m_showHintsCheckBox.Name = "m_showHintsCheckBox";
            this.m_showHintsCheckBox.Size = new Size(80, 17);
            this.m_showHintsCheckBox.TabIndex = 0;
            this.m_showHintsCheckBox.Text = "Show Hints";
            this.m_showHintsCheckBox.UseVisualStyleBackColor = true;
            // 
            // m_layoutGroupBox
            // 
            this.m_layoutGroupBox.Controls.Add(this.m_visibleColumnsComboBox);
            this.m_layoutGroupBox.Controls.Add(this.m_visibleRowsComboBox);
            this.m_layoutGroupBox.Controls.Add(this.m_visibleColumnsLabel);
            this.m_layoutGroupBox.Controls.Add(this.m_visibleRowsLabel);
            this.m_layoutGroupBox.Location = new Point(3, 346);
            this.m_layoutGroupBox.Name = "m_layoutGroupBox";
            this.m_layoutGroupBox.Size = new Size(200, 77);
            this.m_layoutGroupBox.TabIndex = 2;
            this.m_layoutGroupBox.TabStop = false;
            this.m_layoutGroupBox.Text = "Layout";
            // 
            // m_visibleColumnsComboBox
            // 
            this.m_visibleColumnsComboBox.FormattingEnabled = true;
            this.m_visibleColumnsComboBox.Location = new Point(84, 47);
            this.m_visibleColumnsComboBox.Name = "m_visibleColumnsComboBox";
            this.m_visibleColumnsComboBox.Size = new Size(110, 21);
            this.m_visibleColumnsComboBox.TabIndex = 3;
            // 
            // m_visibleRowsComboBox
            // 
            this.m_visibleRowsComboBox.FormattingEnabled = true;
            this.m_visibleRowsComboBox.Location = new Point(84, 19);
            this.m_visibleRowsComboBox.Name = "m_visibleRowsComboBox";
            this.m_visibleRowsComboBox.Size = new Size(110, 21);
            this.m_visibleRowsComboBox.TabIndex = 2;
            // 
            // m_visibleColumnsLabel
            // 
            this.m_visibleColumnsLabel.AutoSize = true;
            this.m_visibleColumnsLabel.Location = new Point(3, 50);
            this.m_visibleColumnsLabel.Name = "m_visibleColumnsLabel";
            this.m_visibleColumnsLabel.Size = new Size(80, 13);
            this.m_visibleColumnsLabel.TabIndex = 1;
            this.m_visibleColumnsLabel.Text = "Visible Columns";
            // 
            // m_visibleRowsLabel
            // 
            this.m_visibleRowsLabel.AutoSize = true;
            this.m_visibleRowsLabel.Location = new Point(3, 22);
            this.m_visibleRowsLabel.Name = "m_visibleRowsLabel";
            this.m_visibleRowsLabel.Size = new Size(67, 13);
            this.m_visibleRowsLabel.TabIndex = 0;
            this.m_visibleRowsLabel.Text = "Visible Rows";
            // 
            // m_okButton
            // 
            this.m_okButton.Location = new Point(47, 429);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new Size(75, 23);
            this.m_okButton.TabIndex = 3;
            this.m_okButton.Text = "Ok";
            this.m_okButton.UseVisualStyleBackColor = true;
            this.m_okButton.Click += new EventHandler(this.OnOkClicked);
            // 
            // m_CancelButton
            // 
            this.m_CancelButton.Location = new Point(128, 429);
            this.m_CancelButton.Name = "m_CancelButton";
            this.m_CancelButton.Size = new Size(75, 23);
            this.m_CancelButton.TabIndex = 4;
            this.m_CancelButton.Text = "Cancel";
            this.m_CancelButton.UseVisualStyleBackColor = true;
            this.m_CancelButton.Click += new EventHandler(this.OnCancelClicked);
            // 
            // TallalorPlotControlSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.m_CancelButton);
            this.Controls.Add(this.m_okButton);
            this.Controls.Add(this.m_layoutGroupBox);
            this.Controls.Add(this.m_decorationGroupBox);
            this.Controls.Add(this.m_axisLinkageGroupBox);
            this.Controls.Add(this.m_scalingGroupBox);
            this.Name = "TallalorPlotControlSettingsControl";
            this.Size = new Size(301, 617);
            this.m_scalingGroupBox.ResumeLayout(false);
            this.m_scalingGroupBox.PerformLayout();
            this.m_axisLinkageGroupBox.ResumeLayout(false);
            this.m_axisLinkageGroupBox.PerformLayout();
            this.m_decorationGroupBox.ResumeLayout(false);
            this.m_decorationGroupBox.PerformLayout();
            this.m_layoutGroupBox.ResumeLayout(false);
            this.m_layoutGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
