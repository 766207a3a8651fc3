/*
 * Edits a pump method's two solvent compositions and its flow sensor solvent calibration through
 * data-bound Infragistics controls. The constructor builds the layout and binds the controls to
 * empty binding sources. SetData must be called next: it points those sources at a PumpMethod,
 * loads the calibration names and the service definitions, and listens for calibration renames.
 * The combo's shown value comes from m_fSSCHelper.FSSCID, which SelectFSSC writes. Picking a row
 * copies that calibration's parameters into the method in ultraComboFSSC_RowSelected.
 * UpdateFSSCList keeps at most one extra starred row at the end of the list, for a method
 * calibration the service does not offer, and tracks its position in m_nMethodFSSCIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.UIControls;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// SolventsSSV with Flow Sensor Solvent Calibration
    /// </summary>
    public partial class PumpSolventsSSVWithFSSC : CommonBaseControl
    {
        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpSolventsSSVWithFSSC()
        {
            // This must run first, because every control field used below is created inside
            // InitializeComponent; binding before it would dereference null fields.
            this.InitializeComponent();

            //added for 8000 merge
            m_fSSCHelper = new FSSCBindingSourceHelper();

            // set 6000 binding source
            m_bindingSourceMethod = this.CreateBindingSource(typeof(PumpMethod));
            // Its DataSource is set in SetData to the method's FlowSensorSolventCalibration
            // object; until then this source holds no data.
            m_selectedFlowSensorSolventCalibration = this.CreateBindingSource(typeof(MethodFlowSensorSolventCalibrationDefinitionType));

            // The two solvent sources are pointed at SolventComposition[0] and [1] in SetData, so
            // the A and B editors show nothing until that call.
            m_bindingSourceSolvent1 = this.CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent2 = this.CreateBindingSource(typeof(MethodSolventElementType));
            // Its DataSource becomes m_fSSCHelper in SetData, and it supplies the FSSCID value
            // that drives the combo's selected row.
            m_bindingSourceID = this.CreateBindingSource(typeof(FSSCBindingSourceHelper));//added for 8000 merge


            ///[Advanced features of the ultra win grid] p47:
            ///Binding the grid cells to a datasource to populate a comboBox
            this.ultraComboFSSC.DataSource = m_flowSensorSolventCalibrationNames;
            // Each EnumerationValue row shows its DisplayText and yields its Value, so a row is
            // selected when its Value equals the string SelectFSSC places in FSSCID.
            this.ultraComboFSSC.DisplayMember = "DisplayText";
            this.ultraComboFSSC.ValueMember = "Value";
            // The first column takes the full combo width, and the second is hidden with headers
            // off, so the dropdown reads as a single list.
            this.ultraComboFSSC.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboFSSC.Width;
            this.ultraComboFSSC.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboFSSC.DisplayLayout.Bands[0].ColHeadersVisible = false;

            //added for 8000 merge
            this.ultraComboFSSC.DataBindings.Add(new Binding("Value", m_bindingSourceID, "FSSCID", true, DataSourceUpdateMode.Never));

            //configure controls

            // Solvent B must be disabled as default

            this.UltraNumericEditorSolventB.Enabled = false;
            this.UltraTextEditorSolventB1Name.Enabled = false;
            this.UltraTextEditorSolventB2Name.Enabled = false;
            this.UltraOptionSetSolventB.Enabled = false;

            //SolventCompositionA
            this.UltraNumericEditorSolventA.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            // OnPropertyChanged writes each edit into the solvent element at once, not when focus
            // leaves the editor.
            this.UltraTextEditorSolventA1Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventA2Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel2UserName", true, DataSourceUpdateMode.OnPropertyChanged));

            // The channel choices come from PumpMethod's enum list, and the option set's Value is
            // bound to SelectedSolventChannel of the first solvent element.
            this.UltraOptionSetSolventA.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
            this.UltraOptionSetSolventA.DisplayMember = "DisplayText";
            this.UltraOptionSetSolventA.ValueMember = "Value";
            this.UltraOptionSetSolventA.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "SelectedSolventChannel", true, DataSourceUpdateMode.OnPropertyChanged));

            // SolventCompositionB
            this.UltraNumericEditorSolventB.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventB1Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventB2Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel2UserName", true, DataSourceUpdateMode.OnPropertyChanged));
            // A change to Checked, from the user or from this binding, raises
            // UltraCheckEditorSolventB_CheckedChanged, so the B editors' enabled state follows the
            // Used flag.
            this.UltraCheckEditorSolventB.DataBindings.Add(new Binding("Checked", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.OnPropertyChanged));

            this.UltraOptionSetSolventB.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
            this.UltraOptionSetSolventB.DisplayMember = "DisplayText";
            this.UltraOptionSetSolventB.ValueMember = "Value";
            this.UltraOptionSetSolventB.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "SelectedSolventChannel", true, DataSourceUpdateMode.OnPropertyChanged));           
            
                       
            //added for 8000 merge
            /// Bind the hint
            this.ultraLabelHint.DataBindings.Add(new Binding("Text", m_bindingSourceMethod, "FastCompositionChangeHint_DisplayValue", true, DataSourceUpdateMode.Never));
        }
        
        /// <summary>
        /// Set control data
        /// </summary>
        /// <param name="methodData"></param>
        /// <param name="configData"></param>
        /// <param name="flowSensorSolventCalibrationService"></param>
        public void SetData(PumpMethod methodData, PumpConfig configData, IFlowSensorSolventCalibrationService flowSensorSolventCalibrationService)
        {
            // The method is kept for the event handlers and for UpdateFSSCList, and those members
            // read it only after this call.
            m_method = methodData;
            m_flowSensorSolventCalibrationService = flowSensorSolventCalibrationService;
            m_availableFSSC = new List<FlowSensorSolventCalibrationDefinitionType>();
            
             // This object is built with the method's lower, upper and default calibration values.
             // It is a separate snapshot that UpdateFSSCList refills with CopyFrom, and
             // RowSelected reads it when the starred row is picked.
             m_methodFSSC = new MethodFlowSensorSolventCalibrationDefinitionType(methodData,
                 methodData.LowerLimit.FlowSensorSolventCalibration,
                 methodData.UpperLimit.FlowSensorSolventCalibration,
                 methodData.FullDefault.FlowSensorSolventCalibration, //FullDefault = True DefaultVaLUE
                 methodData.Default.FlowSensorSolventCalibration);//Default = False DefaultVaLUE

            // Clear the flow sensor solvent calibrations list
            m_flowSensorSolventCalibrationNames.Clear();
            // The list was just cleared, so a stale index would make the next UpdateFSSCList
            // remove the wrong row or fail with an out-of-range error.
            m_nMethodFSSCIndex = -1;

            /// Create the enumerated list out of the flow sensor solvent calibration names
            foreach (EnumerationValue enumValue in methodData.GetFlowSensorSolventCalibrationTypesEnumList(m_flowSensorSolventCalibrationService))
            {
                // The list is a BindingList, so each Add raises a list change that refreshes the
                // combo bound to it.
                this.m_flowSensorSolventCalibrationNames.Add(enumValue);
            }

            // This copies the service definitions as they stand now. RowSelected uses the combo
            // row index as a position in this list.
            foreach (var element in m_flowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
            {
                this.m_availableFSSC.Add(element);
            }

            // binding
            m_selectedFlowSensorSolventCalibration.DataSource = methodData.FlowSensorSolventCalibration;
            // Repointing these sources refreshes every bound control. SolventComposition needs at
            // least two elements, or the indexing on the next lines throws.
            m_bindingSourceMethod.DataSource = methodData;
            m_bindingSourceSolvent1.DataSource = methodData.SolventComposition[0];
            m_bindingSourceSolvent2.DataSource = methodData.SolventComposition[1];

            // Add handler
            m_method.FlowSensorSolventCalibration.PropertyChanged += new PropertyChangedEventHandler(FlowSensorSolventCalibration_PropertyChanged);

            // binding 8000
            m_bindingSourceID.DataSource = m_fSSCHelper;

            // Sets the combo's initial value from the method's current calibration name.
            this.SelectFSSC();
        }

        /// <summary>
        /// PropertyChanged event for m_method.FlowSensorSolventCalibration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FlowSensorSolventCalibration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a name change re-syncs the combo; changes to correction values or other
            // properties leave the displayed row alone.
            switch (e.PropertyName)
            {
                case "FlowSensorSolventCalibrationName":
                    this.SelectFSSC();
                    break;
            }
        }

        /// <summary>
        ///method->fsscid=FSSC with not available fssc service Preventing binding conflict
        ///or select FSSC with available FSSC service    
        /// </summary>
        private void SelectFSSC()
        {
            // The check is made against the service's current definitions, not against the
            // m_availableFSSC copy.
            if (!m_flowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions.IsFlowSensorSolventCalibrationAvailable(m_method.FlowSensorSolventCalibration))
            {
                // A name such as Water becomes "*Water*", the same value that UpdateFSSCList gives
                // the starred row, so that row is the one selected.
                string display = "*{0}*";
                m_fSSCHelper.FSSCID = string.Format(display, m_method.FlowSensorSolventCalibration.FlowSensorSolventCalibrationName);
            }
            else
            {
                // The plain name is expected to equal the Value of a row built from the service's
                // calibration list.
                m_fSSCHelper.FSSCID = m_method.FlowSensorSolventCalibration.FlowSensorSolventCalibrationName;
            }
        }
       
        /// <summary>
        ///step1: get new method fssc and delete bindingsourcelist at method_fssc_index
        ///step2: refill binding sourcelist by comparing service with new fssc bindingsourcelist
        ///step3:update method fssc with fssc choice (from combo box or service)
        /// </summary>
        public void UpdateFSSCList()
        {
            // For name Water and description Pure, the starred row displays "*Water (Pure)*" and
            // has the value "*Water*".
            string displayFormat = "*{0} ({1})*";
            string nameFormat = "*{0}*";

            // step1
            if (m_method != null)
            {
                // Refreshes the snapshot so it reflects any change to the method's calibration
                // since SetData or the last update.
                m_methodFSSC.CopyFrom(m_method.FlowSensorSolventCalibration);
            }
            // The old starred row is removed before the decision below, so at most one exists.
            // Because it is always last, removing it leaves the indices of the other rows
            // unchanged.
            if (m_nMethodFSSCIndex != -1) { m_flowSensorSolventCalibrationNames.RemoveAt(m_nMethodFSSCIndex); }
            
            // step2
            if (m_flowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions.IsFlowSensorSolventCalibrationAvailable(m_methodFSSC))
            {
                m_nMethodFSSCIndex = -1; 
            }
            else
            {
                // The count is taken before the Add, so it equals the new row's position: with
                // three rows at 0 to 2, the index becomes 3.
                m_nMethodFSSCIndex = m_flowSensorSolventCalibrationNames.Count;
                // The starred row lets the combo show a calibration that only the method holds. In
                // the list it appears only after this method runs, not after SetData alone.
                m_flowSensorSolventCalibrationNames.Add(new 
                 EnumerationValue(string.Format(displayFormat, m_methodFSSC.FlowSensorSolventCalibrationName, m_methodFSSC.FlowSensorSolventCalibrationDescription),
                 string.Format(nameFormat, m_methodFSSC.FlowSensorSolventCalibrationName)));
             }
             
            // step3
            SelectFSSC();
        }

        /// <summary>
        /// SolventB check box is used in this driver.
        /// Disable SolventB group when unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraCheckEditorSolventB_CheckedChanged(object sender, EventArgs e)
        {
            // Solvent B must be disabled as default

            if (this.UltraCheckEditorSolventB.CheckState == CheckState.Checked)
            {
                // Enables the B editors that the constructor disabled.
                this.UltraNumericEditorSolventB.Enabled = true;
                this.UltraOptionSetSolventB.Enabled = true;
                this.UltraTextEditorSolventB1Name.Enabled = true;
                this.UltraTextEditorSolventB2Name.Enabled = true;
            }
            else
            {
                // Returns the B editors to the state the constructor sets.
                this.UltraNumericEditorSolventB.Enabled = false;
                this.UltraTextEditorSolventB1Name.Enabled = false;
                this.UltraTextEditorSolventB2Name.Enabled = false;
                this.UltraOptionSetSolventB.Enabled = false;
            }
        }

        /// <summary>
        /// ultra combo click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraComboFSSC_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Any exception, for example a row index outside m_availableFSSC, is logged and
            // swallowed. Arguments are evaluated before the call, so the method's calibration
            // stays as it was.
            try
            {
                // The starred row has no entry in m_availableFSSC, so its parameters come from the
                // m_methodFSSC snapshot instead.
                if (e.Row.Index == m_nMethodFSSCIndex)
                {
                    m_method.FlowSensorSolventCalibration.SetFSSCParameters
                        (m_methodFSSC.FlowSensorSolventCalibrationID,
                        m_methodFSSC.FlowSensorSolventCalibrationName,
                        m_methodFSSC.FlowSensorSolventCalibrationDescription,
                        m_methodFSSC.CorrectionValue_0_Percent,
                        m_methodFSSC.CorrectionValue_10_Percent,
                        m_methodFSSC.CorrectionValue_20_Percent,
                        m_methodFSSC.CorrectionValue_30_Percent,
                        m_methodFSSC.CorrectionValue_40_Percent,
                        m_methodFSSC.CorrectionValue_50_Percent,
                        m_methodFSSC.CorrectionValue_60_Percent,
                        m_methodFSSC.CorrectionValue_70_Percent,
                        m_methodFSSC.CorrectionValue_80_Percent,
                        m_methodFSSC.CorrectionValue_90_Percent,
                        m_methodFSSC.CorrectionValue_100_Percent);
                }
                else
                {
                    // The row index is used directly as a position in m_availableFSSC. The call
                    // passes ID, name, description and eleven correction values, from 0 to 100
                    // percent in steps of 10.
                    m_method.FlowSensorSolventCalibration.SetFSSCParameters
                        (m_availableFSSC[e.Row.Index].FlowSensorSolventCalibrationID,
                        m_availableFSSC[e.Row.Index].FlowSensorSolventCalibrationName,
                        m_availableFSSC[e.Row.Index].FlowSensorSolventCalibrationDescription,
                        m_availableFSSC[e.Row.Index].CorrectionValue_0_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_10_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_20_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_30_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_40_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_50_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_60_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_70_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_80_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_90_Percent,
                        m_availableFSSC[e.Row.Index].CorrectionValue_100_Percent);
                }
            }
            catch (Exception ex)
            {
                // Log executed command to this session log for debugging purpose
                CustomLogger.AddExceptionLog(ex);
            }
        }
        #endregion

        #region Properties
        //method value for METHOD_HAS_BEEN_SAVED check.
        private PumpMethod m_method;
        //method fssc value for UpdateFSSC check, should be the fssc from method with name correction
        private MethodFlowSensorSolventCalibrationDefinitionType m_methodFSSC;

        #endregion

        #region fields

        /// <summary>
        /// Assigned in SetData; SelectFSSC and UpdateFSSCList both dereference it, so neither may
        /// run before SetData.
        /// </summary>
        IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        
        // selected combo box value for editing and updateing FSSC (refer to UpdateFSSCList) 
        List<FlowSensorSolventCalibrationDefinitionType> m_availableFSSC;

        // fssc combo binding source which binds given fssc board id
        BindingSource m_bindingSourceID;
        /// <summary>
        /// Holds FSSCID for the combo. The combo's Value is bound to it with
        /// DataSourceUpdateMode.Never, so a user pick never writes back here; only SelectFSSC sets
        /// it.
        /// </summary>
        FSSCBindingSourceHelper m_fSSCHelper;

        //Representation of a list of enum strings which populate the 
        //FlowSensorSolventCalibrationName UltraCombo
        private BindingList<EnumerationValue> m_flowSensorSolventCalibrationNames
            = new BindingList<EnumerationValue>();

        // Store method fssc list index
        private int m_nMethodFSSCIndex = -1;

        /// <summary>
        /// Feeds the hint label through a one-way binding to FastCompositionChangeHint_DisplayValue
        /// on the method.
        /// </summary>
        private BindingSource m_bindingSourceMethod;

        /// <summary>
        /// Bound in SetData to the method's calibration object.
        /// </summary>
        private BindingSource m_selectedFlowSensorSolventCalibration;
        private BindingSource m_bindingSourceSolvent1;
        private BindingSource m_bindingSourceSolvent2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Designer Stuff

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, and the base class is
            // disposed on both paths.
            if( disposing )
            {
                if ( components != null ) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolventsSSVWithFSSC));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBoxSolvents = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelHint = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboFSSC = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelCalibratedAs = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSolventB2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSolventB1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSolventA2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSolventA1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditorSolventB1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventB2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraOptionSetSolventB = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraTextEditorSolventA1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventA2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraOptionSetSolventA = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelSolventBUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSolventAUnit = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelSolventB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSolventA = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvents)).BeginInit();
            this.ultraGroupBoxSolvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFSSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxSolvents
            // 
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelHint);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraComboFSSC);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelCalibratedAs);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraNumericEditorSolventA);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventB2);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventB1);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventA2);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventA1);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraTextEditorSolventB1Name);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraTextEditorSolventB2Name);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraOptionSetSolventB);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraTextEditorSolventA1Name);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraTextEditorSolventA2Name);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraOptionSetSolventA);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventBUnit);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventAUnit);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraCheckEditorSolventB);
            this.ultraGroupBoxSolvents.Controls.Add(this.UltraNumericEditorSolventB);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventB);
            this.ultraGroupBoxSolvents.Controls.Add(this.ultraLabelSolventA);
            resources.ApplyResources(this.ultraGroupBoxSolvents, "ultraGroupBoxSolvents");
            this.ultraGroupBoxSolvents.Name = "ultraGroupBoxSolvents";
            // 
            // ultraLabelHint
            // 
            resources.ApplyResources(this.ultraLabelHint, "ultraLabelHint");
            this.ultraLabelHint.Name = "ultraLabelHint";
            // 
            // ultraComboFSSC
            // 
            resources.ApplyResources(this.ultraComboFSSC, "ultraComboFSSC");
            this.ultraComboFSSC.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboFSSC.DisplayLayout.Appearance = appearance1;
            this.ultraComboFSSC.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboFSSC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFSSC.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFSSC.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboFSSC.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFSSC.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboFSSC.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboFSSC.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboFSSC.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboFSSC.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboFSSC.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboFSSC.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboFSSC.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboFSSC.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboFSSC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboFSSC.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFSSC.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboFSSC.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboFSSC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboFSSC.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboFSSC.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboFSSC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboFSSC.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboFSSC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboFSSC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboFSSC.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboFSSC.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraComboFSSC.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboFSSC.Name = "ultraComboFSSC";
            this.ultraComboFSSC.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ultraComboFSSC_RowSelected);
            // 
            // ultraLabelCalibratedAs
            // 
            resources.ApplyResources(this.ultraLabelCalibratedAs, "ultraLabelCalibratedAs");
            this.ultraLabelCalibratedAs.Name = "ultraLabelCalibratedAs";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventA.Increment = 0;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            // 
            // ultraLabelSolventB2
            // 
            resources.ApplyResources(this.ultraLabelSolventB2, "ultraLabelSolventB2");
            this.ultraLabelSolventB2.Name = "ultraLabelSolventB2";
            // 
            // ultraLabelSolventB1
            // 
            resources.ApplyResources(this.ultraLabelSolventB1, "ultraLabelSolventB1");
            this.ultraLabelSolventB1.Name = "ultraLabelSolventB1";
            // 
            // ultraLabelSolventA2
            // 
            resources.ApplyResources(this.ultraLabelSolventA2, "ultraLabelSolventA2");
            this.ultraLabelSolventA2.Name = "ultraLabelSolventA2";
            // 
            // ultraLabelSolventA1
            // 
            resources.ApplyResources(this.ultraLabelSolventA1, "ultraLabelSolventA1");
            this.ultraLabelSolventA1.Name = "ultraLabelSolventA1";
            // 
            // UltraTextEditorSolventB1Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventB1Name, "UltraTextEditorSolventB1Name");
            this.UltraTextEditorSolventB1Name.Name = "UltraTextEditorSolventB1Name";
            // 
            // UltraTextEditorSolventB2Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventB2Name, "UltraTextEditorSolventB2Name");
            this.UltraTextEditorSolventB2Name.Name = "UltraTextEditorSolventB2Name";
            // 
            // UltraOptionSetSolventB
            // 
            resources.ApplyResources(this.UltraOptionSetSolventB, "UltraOptionSetSolventB");
            this.UltraOptionSetSolventB.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "1";
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.UltraOptionSetSolventB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.UltraOptionSetSolventB.ItemSpacingVertical = 11;
            this.UltraOptionSetSolventB.Name = "UltraOptionSetSolventB";
            this.UltraOptionSetSolventB.TextIndentation = 10;
            // 
            // UltraTextEditorSolventA1Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventA1Name, "UltraTextEditorSolventA1Name");
            this.UltraTextEditorSolventA1Name.Name = "UltraTextEditorSolventA1Name";
            // 
            // UltraTextEditorSolventA2Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventA2Name, "UltraTextEditorSolventA2Name");
            this.UltraTextEditorSolventA2Name.Name = "UltraTextEditorSolventA2Name";
            // 
            // UltraOptionSetSolventA
            // 
            resources.ApplyResources(this.UltraOptionSetSolventA, "UltraOptionSetSolventA");
            this.UltraOptionSetSolventA.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = "1";
            valueListItem4.DataValue = "2";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            this.UltraOptionSetSolventA.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.UltraOptionSetSolventA.ItemSpacingVertical = 11;
            this.UltraOptionSetSolventA.Name = "UltraOptionSetSolventA";
            this.UltraOptionSetSolventA.TextIndentation = 10;
            // 
            // ultraLabelSolventBUnit
            // 
            resources.ApplyResources(this.ultraLabelSolventBUnit, "ultraLabelSolventBUnit");
            this.ultraLabelSolventBUnit.Name = "ultraLabelSolventBUnit";
            // 
            // ultraLabelSolventAUnit
            // 
            resources.ApplyResources(this.ultraLabelSolventAUnit, "ultraLabelSolventAUnit");
            this.ultraLabelSolventAUnit.Name = "ultraLabelSolventAUnit";
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            this.UltraCheckEditorSolventB.CheckedChanged += new System.EventHandler(this.UltraCheckEditorSolventB_CheckedChanged);
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventB.Increment = 0;
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            // 
            // ultraLabelSolventB
            // 
            resources.ApplyResources(this.ultraLabelSolventB, "ultraLabelSolventB");
            this.ultraLabelSolventB.Name = "ultraLabelSolventB";
            // 
            // ultraLabelSolventA
            // 
            resources.ApplyResources(this.ultraLabelSolventA, "ultraLabelSolventA");
            this.ultraLabelSolventA.Name = "ultraLabelSolventA";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxSolvents);
            this.MinimumSize = new System.Drawing.Size(400, 215);
            this.Name = "PumpSolventsSSVWithFSSC";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvents)).EndInit();
            this.ultraGroupBoxSolvents.ResumeLayout(false);
            this.ultraGroupBoxSolvents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFSSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region UI Controls
        private UltraGroupBox ultraGroupBoxSolvents;
        private UltraLabel ultraLabelSolventBUnit;
        private UltraLabel ultraLabelSolventAUnit;
        /// <summary>
        /// Its CheckedChanged handler enables or disables the four solvent B editors.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        private TallalorNumericEditor UltraNumericEditorSolventB;
        private UltraLabel ultraLabelSolventB;
        private UltraLabel ultraLabelSolventA;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA1Name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA2Name;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventA;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB1Name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB2Name;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventB;
        private UltraLabel ultraLabelSolventA1;
        private UltraLabel ultraLabelSolventB2;
        private UltraLabel ultraLabelSolventB1;
        private UltraLabel ultraLabelSolventA2;
        /// <summary>
        /// The designer sets this editor to ReadOnly, so solvent A's percentage is shown but not
        /// typed; solvent B's editor is not read-only.
        /// </summary>
        private TallalorNumericEditor UltraNumericEditorSolventA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCalibratedAs;
        /// <summary>
        /// The designer sets its DropDownList style, so users choose only from list rows and cannot
        /// type free text.
        /// </summary>
        private UltraCombo ultraComboFSSC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelHint;
        #endregion

    }
}
