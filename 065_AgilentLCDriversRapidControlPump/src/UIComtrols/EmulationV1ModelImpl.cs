/*
 * Connects the emulation parameter controls to an ISET1ModelBase object through WinForms data
 * binding. The constructor builds one root BindingSource typed to ISET1ModelBase, derives further
 * sources from it by member name (sampler and pump parameters, the three selection lists), and
 * binds each control's Checked, Visible, Enabled, Value, Text or MaskInput to a model member.
 * SetData supplies the object to edit. Values reach the model through the bindings, while the
 * Parse handlers on the three combo key bindings also call setter methods on m_data. So SetData
 * has to run before the user changes a selection. SeControltHelpInfo assigns help keywords per
 * control afterwards.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.ISETBase.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public partial class EmulationV1Model : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region Private members.

        /// <summary>
        /// Readonly root source, set once in the constructor. SetData swaps only its DataSource, so
        /// every binding created in the constructor stays attached and a new model object can be
        /// bound without rebuilding the form.
        /// </summary>
        private readonly BindingSource m_bindingSourceEmulationV1Model = null;

        /// <summary>
        /// Same object as the root source's DataSource. It stays null until SetData is called, and
        /// the three Parse handlers dereference it.
        /// </summary>
        private ISET1ModelBase m_data = null;

        #endregion

        #region Constructor

        public EmulationV1Model()
        {
            // Must come first, because every binding below refers to controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Typed to the interface so all bindings below can be declared before any model object
            // exists.
            this.m_bindingSourceEmulationV1Model = CreateBindingSource(typeof(ISET1ModelBase));
            // Child sources for nested members. Controls bound to these read properties of the
            // sampler or pump parameter object rather than of the root model.
            BindingSource bindingSourceSourceSampler = CreateBindingSource(this.m_bindingSourceEmulationV1Model, "SourceSamplerParams");
            BindingSource bindingSourceSourcePump = CreateBindingSource(this.m_bindingSourceEmulationV1Model, "SourcePumpParams");

            // Two-way on the check box. The next line binds the tuning group's Visible to the same
            // member with DataSourceUpdateMode.Never, so checking the box shows the group but the
            // group never writes back.
            this.ultraCheckEditorEnableTuning.DataBindings.Add(new Binding("Checked", this.m_bindingSourceEmulationV1Model, "EnableTuning", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraGroupBoxModelTuning.DataBindings.Add(new Binding("Visible", this.m_bindingSourceEmulationV1Model, "EnableTuning", true, DataSourceUpdateMode.Never));
            // The AutoSolvent check box mirrors ManualSelectSolventModel, and the solvent combo's
            // Enabled is read from the model only.
            this.ultraCheckEditorAutoSolvent.DataBindings.Add(new Binding("Checked", this.m_bindingSourceEmulationV1Model, "ManualSelectSolventModel", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraComboSolventCombination.DataBindings.Add(new Binding("Enabled", this.m_bindingSourceEmulationV1Model, "SourcePumpSolventCombinationKeyEnabled", true, DataSourceUpdateMode.Never));

            BindingSource bindingSourceSourcePumpList = CreateBindingSource(this.m_bindingSourceEmulationV1Model, "SourcePumpList");
            // The list is shown by DisplayText, and the selected row's Value is what gets bound to
            // SourcePumpKey below.
            this.ultraComboSourcePump.DataSource = bindingSourceSourcePumpList;
            this.ultraComboSourcePump.DisplayMember = "DisplayText";
            this.ultraComboSourcePump.ValueMember = "Value";

            Binding bindingSourcePumpKey = new Binding("Value", m_bindingSourceEmulationV1Model, "SourcePumpKey", true, DataSourceUpdateMode.OnPropertyChanged);
            // Parse runs whenever the combo value is pushed to the model (on each property
            // change). The handler calls SetSourcePumpKey on m_data without altering e.Value, so
            // the binding still writes that value to SourcePumpKey afterwards.
            bindingSourcePumpKey.Parse += new ConvertEventHandler(SourcePumpKeyBindingParse);
            this.ultraComboSourcePump.DataBindings.Add(bindingSourcePumpKey);

            // Runs after DataSource is set so the band has columns. It assumes at least two
            // columns: column 0 is widened to the full combo width, and column 1 and the headers
            // are hidden, leaving a single visible column in the drop-down.
            this.ultraComboSourcePump.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboSourcePump.Width;
            this.ultraComboSourcePump.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboSourcePump.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // The defaults check box appears only when UseSourceSamplerDefaultsSpecified is true.
            // Its Checked state drives ManualSelectSourceSamplerParam, which also enables the seat
            // editor further down.
            this.ultraCheckEditorSamplerDefaults.DataBindings.Add(new Binding("Visible", this.m_bindingSourceEmulationV1Model, "UseSourceSamplerDefaultsSpecified", true, DataSourceUpdateMode.Never));
            this.ultraCheckEditorSamplerDefaults.DataBindings.Add(new Binding("Checked", this.m_bindingSourceEmulationV1Model, "ManualSelectSourceSamplerParam", true, DataSourceUpdateMode.OnPropertyChanged));

            BindingSource bindingSourceSourceSamplerList = CreateBindingSource(this.m_bindingSourceEmulationV1Model, "SourceSamplerList");
            this.ultraComboSourceSampler.DataSource = bindingSourceSourceSamplerList;
            this.ultraComboSourceSampler.DisplayMember = "DisplayText";
            this.ultraComboSourceSampler.ValueMember = "Value";

            // The variable is reused for the sampler key binding; only the member name and Parse
            // handler differ.
            bindingSourcePumpKey = new Binding("Value", m_bindingSourceEmulationV1Model, "SourceSamplerKey", true, DataSourceUpdateMode.OnPropertyChanged);
            bindingSourcePumpKey.Parse += new ConvertEventHandler(SourceSamplerKeyBindingParse);
            this.ultraComboSourceSampler.DataBindings.Add(bindingSourcePumpKey);

            this.ultraComboSourceSampler.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboSourceSampler.Width;
            this.ultraComboSourceSampler.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboSourceSampler.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // The label text is read-only from the sampler parameters, and the Format handler
            // right-aligns it each time the text is formatted.
            Binding labelSeatBinding = new Binding("Text", bindingSourceSourceSampler, "UISeatCapVolumeLabel", true, DataSourceUpdateMode.Never);
            labelSeatBinding.Format += new ConvertEventHandler(bindingLabelSeat_Format);

            // Seat label, unit and editor all hide together when SeatCapVolumeSpecified is false.
            this.ultraLabelSeat.DataBindings.Add(new Binding("Visible", bindingSourceSourceSampler, "SeatCapVolumeSpecified", true, DataSourceUpdateMode.Never));
            this.ultraLabelSeat.DataBindings.Add(labelSeatBinding);
            this.ultraLabelSeatUnit.DataBindings.Add(new Binding("Visible", bindingSourceSourceSampler, "SeatCapVolumeSpecified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorSeat.DataBindings.Add(new Binding("Visible", bindingSourceSourceSampler, "SeatCapVolumeSpecified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorSeat.DataBindings.Add(new Binding("Enabled", this.m_bindingSourceEmulationV1Model, "ManualSelectSourceSamplerParam", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorSeat.DataBindings.Add(new Binding("Value", bindingSourceSourceSampler, "SeatCapVolume", true, DataSourceUpdateMode.OnPropertyChanged));

            this.ultraCheckEditorPumpDefaults.DataBindings.Add(new Binding("Visible", this.m_bindingSourceEmulationV1Model, "UseSourcePumpDefaultsSpecified", true, DataSourceUpdateMode.Never));
            this.ultraCheckEditorPumpDefaults.DataBindings.Add(new Binding("Checked", this.m_bindingSourceEmulationV1Model, "ManualSelectSourcePumpParam", true, DataSourceUpdateMode.OnPropertyChanged));

            // Compressibility 1 label, unit and editor visibility all follow
            // Compressibility1Specified, and the editor is editable only while
            // ManualSelectSourcePumpParam is true.
            this.ultraLabelCompressA.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "Compressibility1Specified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompressA.DataBindings.Add(new Binding("Text", bindingSourceSourcePump, "Compressibility1Label", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompressAUnit.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "Compressibility1Specified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompressAUnit.DataBindings.Add(new Binding("Text", bindingSourceSourcePump, "Compressibility1_Unit", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorCompressA.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "Compressibility1Specified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorCompressA.DataBindings.Add(new Binding("Enabled", this.m_bindingSourceEmulationV1Model, "ManualSelectSourcePumpParam", true, DataSourceUpdateMode.Never));

            // Compressibility 2 controls follow Compressibility2Specified in the same way. The
            // unit label reads Compressibility1_Unit.
            this.ultraLabelCompressB.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "Compressibility2Specified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompressBUnit.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "Compressibility2Specified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompressBUnit.DataBindings.Add(new Binding("Text", bindingSourceSourcePump, "Compressibility1_Unit", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorCompressB.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "Compressibility2Specified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorCompressB.DataBindings.Add(new Binding("Enabled", this.m_bindingSourceEmulationV1Model, "ManualSelectSourcePumpParam", true, DataSourceUpdateMode.Never));

            // MaskInput comes from the model, so once data is bound it replaces the "nnn" mask set
            // by the designer.
            this.tallalorNumericEditorCompressA.DataBindings.Add(new Binding("Value", bindingSourceSourcePump, "Compressibility1_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorCompressA.DataBindings.Add(new Binding("MaskInput", bindingSourceSourcePump, "Compressibility1_InputMask", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorCompressB.DataBindings.Add(new Binding("Value", bindingSourceSourcePump, "Compressibility2_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorCompressB.DataBindings.Add(new Binding("MaskInput", bindingSourceSourcePump, "Compressibility2_InputMask", true, DataSourceUpdateMode.Never));

            BindingSource bindingSourceSourcePumpSolventCombinations = CreateBindingSource(this.m_bindingSourceEmulationV1Model, "SourcePumpSolventCombinations");
            this.ultraComboSolventCombination.DataSource = bindingSourceSourcePumpSolventCombinations;
            this.ultraComboSolventCombination.DisplayMember = "DisplayText";
            this.ultraComboSolventCombination.ValueMember = "Value";

            bindingSourcePumpKey = new Binding("Value", m_bindingSourceEmulationV1Model, "SourcePumpSolventCombinationKey", true, DataSourceUpdateMode.OnPropertyChanged);
            bindingSourcePumpKey.Parse += new ConvertEventHandler(SourcePumpSolventCombinationKeyBindingParse);
            this.ultraComboSolventCombination.DataBindings.Add(bindingSourcePumpKey);

            this.ultraComboSolventCombination.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboSolventCombination.Width;
            this.ultraComboSolventCombination.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboSolventCombination.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Pressure controls sit inside the tuning group. They are visible only when the group
            // is shown (EnableTuning) and PressureSpecified is true.
            this.ultraLabelAvgPressure.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "PressureSpecified", true, DataSourceUpdateMode.Never));
            this.ultraLabelAvgPressureUnit.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "PressureSpecified", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorAvgPressure.DataBindings.Add(new Binding("Visible", bindingSourceSourcePump, "PressureSpecified", true, DataSourceUpdateMode.Never));

            // Bound to the root model, not to the pump parameters, so it stays available whichever
            // source pump is selected.
            this.tallalorNumericEditorVolumeOffset.DataBindings.Add(new Binding("Value", this.m_bindingSourceEmulationV1Model, "DelayVolumeOffset", true, DataSourceUpdateMode.OnPropertyChanged));

            this.tallalorNumericEditorAvgPressure.DataBindings.Add(new Binding("Value", bindingSourceSourcePump, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorAvgPressure.DataBindings.Add(new Binding("MaskInput", bindingSourceSourcePump, "Pressure_InputMask", true, DataSourceUpdateMode.Never));
            this.ultraLabelAvgPressureUnit.DataBindings.Add(new Binding("Text", bindingSourceSourcePump, "Pressure_Unit", true, DataSourceUpdateMode.Never));
        }

        #endregion

        #region Private members.

        /// <summary>
        /// Sets the label text directly so UpdateRightAlignedText works on the new string. e.Value
        /// is left unchanged, so the binding then assigns the same text again. The cast throws if
        /// the bound value is not a string.
        /// </summary>
        private void bindingLabelSeat_Format(object sender, ConvertEventArgs e)
        {
            this.ultraLabelSeat.Text = (string)e.Value;
            UpdateRightAlignedText(this.ultraLabelSeat);
        }

        /// <summary>
        /// Throws if SetData has not yet supplied m_data, or if e.Value is not an EmulationPumpKey.
        /// The two handlers below behave the same for their key types.
        /// </summary>
        private void SourcePumpKeyBindingParse(object sender, ConvertEventArgs e)
        {
            this.m_data.SetSourcePumpKey((((EmulationPumpKey)e.Value)));
        }

        private void SourceSamplerKeyBindingParse(object sender, ConvertEventArgs e)
        {
            this.m_data.SetSourceSamplerKey((((EmulationSamplerKey)e.Value)));
        }

        private void SourcePumpSolventCombinationKeyBindingParse(object sender, ConvertEventArgs e)
        {
            this.m_data.SetSourcePumpSolventCombinationKey((((EmulationSolventCombinationKey)e.Value)));
        }

        #endregion

        #region Public members.

        /// <summary>
        /// m_data and the DataSource must be the same object: displayed values flow through the
        /// binding source, while key changes from the combos are also sent to m_data.
        /// </summary>
        public void SetData(ISET1ModelBase data)
        {
            this.m_data = data;
            this.m_bindingSourceEmulationV1Model.DataSource = data;
        }

        /// <summary>
        /// InitHelp (from the base class) is given the parameter index, and each control's keyword
        /// is then set explicitly, replacing the one loaded from resources. Only the pressure and
        /// volume offset editors get tuningHelpIndex. The tuning check box itself uses
        /// parameterHelpIndex.
        /// </summary>
        internal void SeControltHelpInfo(string helpFile, string parameterHelpIndex, string tuningHelpIndex)
        {
            InitHelp(helpProvider, helpFile, parameterHelpIndex);

            helpProvider.SetHelpKeyword(this.ultraComboSourcePump, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.ultraCheckEditorAutoSolvent, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.ultraComboSolventCombination, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.ultraCheckEditorPumpDefaults, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.tallalorNumericEditorCompressA, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.tallalorNumericEditorCompressB, parameterHelpIndex);

            helpProvider.SetHelpKeyword(this.ultraComboSourceSampler, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.ultraCheckEditorSamplerDefaults, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.tallalorNumericEditorSeat, parameterHelpIndex);

            helpProvider.SetHelpKeyword(this.ultraCheckEditorEnableTuning, parameterHelpIndex);
            helpProvider.SetHelpKeyword(this.tallalorNumericEditorAvgPressure, tuningHelpIndex);
            helpProvider.SetHelpKeyword(this.tallalorNumericEditorVolumeOffset, tuningHelpIndex);
        }

        #endregion
    }
}
