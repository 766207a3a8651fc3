/*
 * Edits one wash pretreatment instruction of a sampler as a panel shown from the pretreatment
 * grid. The constructor builds the designer controls, points the help provider at a topic chosen
 * by sampler type, and then binds the editors to three binding sources: the instruction, its
 * Offset and its SamplerPosition. Value bindings write back on every property change. Panel
 * Visible and editor Enabled follow the instruction's *Specified flags and are bound read-only.
 * VisibleChanged then sizes the whole control from its panels and option count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// This class is derived from SamplerPTBase.
    /// It displays wash instruction editing control in the form of panel.
    /// </summary>
    public class PTWash : SamplerPTBase
    {
        /// <summary>
        /// Constructor for PTWash
        /// </summary>
        public PTWash(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
            : base(instruction, PretreatmentUltraGrid)
        {
            // Must run before anything else, since every binding below reaches controls that stay
            // null until the designer code creates them.
            InitializeComponent();
            BindingSource offsetData;
            // Every sampler that is not ALS falls to the HiPALS topic. These keywords are set
            // after InitializeComponent, so they replace the resource keywords it assigned to the
            // same controls.
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                this.InitializeHelp(helpProviderPTUI, @"LC_ALS_Pretreatment_Wash.htm");

                this.helpProviderPTUI.SetHelpKeyword(this, "LC_ALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWash, "LC_ALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorWashLocation, "LC_ALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, "LC_ALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFor, "LC_ALS_Pretreatment_Wash.htm");
                
            }
            else
            {

                this.InitializeHelp(helpProviderPTUI, @"LC_HiPALS_Pretreatment_Wash.htm");

                this.helpProviderPTUI.SetHelpKeyword(this, "LC_HiPALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWash, "LC_HiPALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorWashLocation, "LC_HiPALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, "LC_HiPALS_Pretreatment_Wash.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFor, "LC_HiPALS_Pretreatment_Wash.htm");
            
            }
            //this is the data for wash action
            BindingSource washData = CreateBindingSource(instruction);

            // The wash destination choices come from the device capability, so the options shown
            // depend on the sampler. Each entry shows its DisplayText member and stores its Value
            // member.
            this.ultraOptionSetWash.DataSource = Agilent.LCDrivers.Sampler.BusinessObjects.SamplerPretreatment.
                GetSamplerNeedleWashDestinationEnumStringList(DeviceCapability);
            this.ultraOptionSetWash.DisplayMember = "DisplayText";
            this.ultraOptionSetWash.ValueMember = "Value";
            // OnPropertyChanged pushes a new selection into WashSource at once, not only when
            // focus leaves the control.
            this.ultraOptionSetWash.DataBindings.Add("Value", washData, "WashSource", 
                true, DataSourceUpdateMode.OnPropertyChanged);
            
            this.ultraNumericEditorRepeat.DataBindings.Add("Value", washData, "Cycles", 
                true, DataSourceUpdateMode.OnPropertyChanged);
            // DataSourceUpdateMode.Never makes the flag drive the panel one way only. Hiding the
            // panel never writes false back into CyclesSpecified. The Time panel below works the
            // same way.
            this.panelRepeat.DataBindings.Add("Visible", washData, "CyclesSpecified", true, DataSourceUpdateMode.Never);

            this.ultraNumericEditorFor.DataBindings.Add("Value", washData, "Time", true, DataSourceUpdateMode.OnPropertyChanged);
            this.panelFor.DataBindings.Add("Visible", washData, "TimeSpecified", true, DataSourceUpdateMode.Never);

            //this is the data for offset action
            InstructionWash instWash = ((InstructionWash)(instruction));
            // The cast throws InvalidCastException if the instruction is not an InstructionWash.
            // The offset editors bind to the nested Offset object, not to the wash instruction.
            offsetData = CreateBindingSource(instWash.Offset);

            this.ultraOptionSetUseOffset.DataSource = Agilent.LCDrivers.Sampler.BusinessObjects.SamplerPretreatment.
                GetSamplerOffsetEnumStringList();
            this.ultraOptionSetUseOffset.DisplayMember = "DisplayText";
            this.ultraOptionSetUseOffset.ValueMember = "Value";
            this.ultraOptionSetUseOffset.DataBindings.Add("Value", offsetData, "OffsetMode", true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraNumericEditorUseOffset.DataBindings.Add("Value", offsetData, "OffsetValue",
                true, DataSourceUpdateMode.OnPropertyChanged);
            // Visibility uses OffsetSpecified from washData, while the offset values come from
            // offsetData. Both sources must therefore exist for the offset panel to work.
            this.panelOffset.DataBindings.Add("Visible", washData, "OffsetSpecified", true, DataSourceUpdateMode.Never);

            BindingSource samplerPosData = CreateBindingSource(instWash.SamplerPosition);
            this.ultraTextEditorWashLocation.DataBindings.Add("Value", samplerPosData, "UILocationString", true, DataSourceUpdateMode.OnPropertyChanged);
            // The location text comes from the SamplerPosition object. It stays editable only
            // while the wash instruction marks the position as specified.
            this.ultraTextEditorWashLocation.DataBindings.Add("Enabled", washData, "SamplerPositionSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Recomputes the size on every visibility change, both show and hide. The height is the
        /// option set's top, plus 25 pixels per option, plus four top margins. With a top of 20, 4
        /// items and a margin of 3, that gives 20 + 100 + 12 = 132.
        /// </summary>
        private void PTWash_VisibleChanged(object sender, EventArgs e)
        {
            //determine the width
            if (this.panelRepeat.Width > this.panelFor.Width)
            {
                // Only the wider of the Repeat and For panels is counted. With WashInto 150,
                // Repeat 100, For 80, Offset 120 and a margin of 3, the width is 150 + 100 + 120 +
                // 18 = 388.
                this.Width = this.panelWashInto.Width + this.panelRepeat.Width
                    + this.panelOffset.Width + 6 * this.tableLayoutPanel1.Margin.Left;
            }
            else
            {
                this.Width = this.panelWashInto.Width + this.panelFor.Width
                    + this.panelOffset.Width + 6 * this.tableLayoutPanel1.Margin.Left;
            }
            //determine the height by amount of optionset element
            this.Height = this.ultraOptionSetWash.Top
                + this.ultraOptionSetWash.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top; 
        }

        #region  Dispose implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose. The base call runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
        #region windows controls definition
        /// <summary>
        /// windows controls definition
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The group box holds tableLayoutPanel1, whose row 0 holds panelWashInto, panelRepeat,
        /// panelFor and panelOffset in columns 0 to 3.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWash;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetWash;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorWashLocation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelForUnit;
        /// <summary>
        /// Bound to Time. Its panel is shown only when TimeSpecified is true.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorFor;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFor;
        /// <summary>
        /// Bound to Cycles. Its panel is shown only when CyclesSpecified is true.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorRepeat;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRepeatUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRepeat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelRepeat;
        private System.Windows.Forms.Panel panelWashInto;
        private System.Windows.Forms.Panel panelFor;
        /// <summary>
        /// The constructor and InitializeComponent both use this provider. The later SetHelpKeyword
        /// call wins for each control.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderPTUI;
        private System.Windows.Forms.Panel panelOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffset;
        /// <summary>
        /// Bound to OffsetValue on the Offset object. The option set below selects OffsetMode.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorUseOffset;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetUseOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffsetUnit;
    
        #endregion

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTWash));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFor = new System.Windows.Forms.Panel();
            this.ultraLabelFor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.panelRepeat = new System.Windows.Forms.Panel();
            this.ultraLabelRepeat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRepeat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelRepeatUnit = new Infragistics.Win.Misc.UltraLabel();
            this.panelWashInto = new System.Windows.Forms.Panel();
            this.ultraLabelWash = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorWashLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraOptionSetWash = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelOffset = new System.Windows.Forms.Panel();
            this.ultraLabelUseOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorUseOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetUseOffset = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelUseOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelFor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
            this.panelRepeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).BeginInit();
            this.panelWashInto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorWashLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWash)).BeginInit();
            this.panelOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularMaxRoundEdges;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.panelFor, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelRepeat, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWashInto, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelOffset, 3, 0);
            this.helpProviderPTUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // panelFor
            // 
            resources.ApplyResources(this.panelFor, "panelFor");
            this.panelFor.Controls.Add(this.ultraLabelFor);
            this.panelFor.Controls.Add(this.ultraLabelForUnit);
            this.panelFor.Controls.Add(this.ultraNumericEditorFor);
            this.panelFor.Name = "panelFor";
            // 
            // ultraLabelFor
            // 
            resources.ApplyResources(this.ultraLabelFor, "ultraLabelFor");
            this.ultraLabelFor.Name = "ultraLabelFor";
            // 
            // ultraLabelForUnit
            // 
            resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            // 
            // ultraNumericEditorFor
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
            this.ultraNumericEditorFor.MaskInput = "{double:4.1}";
            this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
            this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
            this.ultraNumericEditorFor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // panelRepeat
            // 
            resources.ApplyResources(this.panelRepeat, "panelRepeat");
            this.panelRepeat.Controls.Add(this.ultraLabelRepeat);
            this.panelRepeat.Controls.Add(this.ultraNumericEditorRepeat);
            this.panelRepeat.Controls.Add(this.ultraLabelRepeatUnit);
            this.panelRepeat.Name = "panelRepeat";
            // 
            // ultraLabelRepeat
            // 
            resources.ApplyResources(this.ultraLabelRepeat, "ultraLabelRepeat");
            this.ultraLabelRepeat.Name = "ultraLabelRepeat";
            // 
            // ultraNumericEditorRepeat
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, resources.GetString("ultraNumericEditorRepeat.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRepeat.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorRepeat, "ultraNumericEditorRepeat");
            this.ultraNumericEditorRepeat.MaskInput = "n";
            this.ultraNumericEditorRepeat.Name = "ultraNumericEditorRepeat";
            this.ultraNumericEditorRepeat.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorRepeat, ((bool)(resources.GetObject("ultraNumericEditorRepeat.ShowHelp"))));
            this.ultraNumericEditorRepeat.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelRepeatUnit
            // 
            resources.ApplyResources(this.ultraLabelRepeatUnit, "ultraLabelRepeatUnit");
            this.ultraLabelRepeatUnit.Name = "ultraLabelRepeatUnit";
            // 
            // panelWashInto
            // 
            resources.ApplyResources(this.panelWashInto, "panelWashInto");
            this.panelWashInto.Controls.Add(this.ultraLabelWash);
            this.panelWashInto.Controls.Add(this.ultraTextEditorWashLocation);
            this.panelWashInto.Controls.Add(this.ultraOptionSetWash);
            this.helpProviderPTUI.SetHelpKeyword(this.panelWashInto, resources.GetString("panelWashInto.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelWashInto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelWashInto.HelpNavigator"))));
            this.panelWashInto.Name = "panelWashInto";
            this.helpProviderPTUI.SetShowHelp(this.panelWashInto, ((bool)(resources.GetObject("panelWashInto.ShowHelp"))));
            // 
            // ultraLabelWash
            // 
            resources.ApplyResources(this.ultraLabelWash, "ultraLabelWash");
            this.ultraLabelWash.Name = "ultraLabelWash";
            // 
            // ultraTextEditorWashLocation
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorWashLocation, resources.GetString("ultraTextEditorWashLocation.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorWashLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorWashLocation.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorWashLocation, "ultraTextEditorWashLocation");
            this.ultraTextEditorWashLocation.Name = "ultraTextEditorWashLocation";
            this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorWashLocation, ((bool)(resources.GetObject("ultraTextEditorWashLocation.ShowHelp"))));
            // 
            // ultraOptionSetWash
            // 
            this.ultraOptionSetWash.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWash, resources.GetString("ultraOptionSetWash.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetWash, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetWash.HelpNavigator"))));
            this.ultraOptionSetWash.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            this.ultraOptionSetWash.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetWash.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetWash, "ultraOptionSetWash");
            this.ultraOptionSetWash.Name = "ultraOptionSetWash";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetWash, ((bool)(resources.GetObject("ultraOptionSetWash.ShowHelp"))));
            this.ultraOptionSetWash.TextIndentation = 10;
            // 
            // panelOffset
            // 
            resources.ApplyResources(this.panelOffset, "panelOffset");
            this.panelOffset.Controls.Add(this.ultraLabelUseOffset);
            this.panelOffset.Controls.Add(this.ultraNumericEditorUseOffset);
            this.panelOffset.Controls.Add(this.ultraOptionSetUseOffset);
            this.panelOffset.Controls.Add(this.ultraLabelUseOffsetUnit);
            this.helpProviderPTUI.SetHelpKeyword(this.panelOffset, resources.GetString("panelOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelOffset.HelpNavigator"))));
            this.panelOffset.Name = "panelOffset";
            this.helpProviderPTUI.SetShowHelp(this.panelOffset, ((bool)(resources.GetObject("panelOffset.ShowHelp"))));
            // 
            // ultraLabelUseOffset
            // 
            resources.ApplyResources(this.ultraLabelUseOffset, "ultraLabelUseOffset");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffset, resources.GetString("ultraLabelUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffset.HelpNavigator"))));
            this.ultraLabelUseOffset.Name = "ultraLabelUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffset, ((bool)(resources.GetObject("ultraLabelUseOffset.ShowHelp"))));
            // 
            // ultraNumericEditorUseOffset
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, resources.GetString("ultraNumericEditorUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorUseOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorUseOffset, "ultraNumericEditorUseOffset");
            this.ultraNumericEditorUseOffset.MaskInput = "{double:-2.1}";
            this.ultraNumericEditorUseOffset.Name = "ultraNumericEditorUseOffset";
            this.ultraNumericEditorUseOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorUseOffset.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorUseOffset, ((bool)(resources.GetObject("ultraNumericEditorUseOffset.ShowHelp"))));
            this.ultraNumericEditorUseOffset.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraOptionSetUseOffset
            // 
            this.ultraOptionSetUseOffset.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, resources.GetString("ultraOptionSetUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetUseOffset.HelpNavigator"))));
            this.ultraOptionSetUseOffset.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            this.ultraOptionSetUseOffset.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetUseOffset.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetUseOffset, "ultraOptionSetUseOffset");
            this.ultraOptionSetUseOffset.Name = "ultraOptionSetUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetUseOffset, ((bool)(resources.GetObject("ultraOptionSetUseOffset.ShowHelp"))));
            this.ultraOptionSetUseOffset.TextIndentation = 10;
            // 
            // ultraLabelUseOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelUseOffsetUnit, "ultraLabelUseOffsetUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffsetUnit, resources.GetString("ultraLabelUseOffsetUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffsetUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffsetUnit.HelpNavigator"))));
            this.ultraLabelUseOffsetUnit.Name = "ultraLabelUseOffsetUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffsetUnit, ((bool)(resources.GetObject("ultraLabelUseOffsetUnit.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTWash";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.VisibleChanged += new System.EventHandler(this.PTWash_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelFor.ResumeLayout(false);
            this.panelFor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
            this.panelRepeat.ResumeLayout(false);
            this.panelRepeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).EndInit();
            this.panelWashInto.ResumeLayout(false);
            this.panelWashInto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorWashLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWash)).EndInit();
            this.panelOffset.ResumeLayout(false);
            this.panelOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
