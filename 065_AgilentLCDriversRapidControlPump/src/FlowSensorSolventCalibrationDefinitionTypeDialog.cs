/*
 * Lets the user edit one flow sensor solvent calibration definition: a name, a description and
 * eleven correction values for 0 to 100 percent in steps of ten. The constructor fills new private
 * instances from the arguments through CopyFrom and binds the editors to the definition copy
 * through bindingSourceFSSC. Each time an editor is validated, the helper validation runs on the
 * copies and the bindings are refreshed. When the dialog closes with OK, validation runs again,
 * and closing is cancelled if there are errors or the name is blank. Afterwards the caller reads
 * the edited definition from NewFSSCType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Dialog form for a flow sensor solvent calibration definition
    /// </summary>
    public partial class FlowSensorSolventCalibrationDefinitionTypeDialog : CommonUIForm
    {
        // The flow sensor solvent calibration definitions
        private FlowSensorSolventCalibrationDefinitions m_flowSensorSolventCalibrationDefinitions;
        /// <summary>
        /// Neighbouring definitions, held as the dialog's own instances and passed unchanged to
        /// every validation call.
        /// </summary>
        private FlowSensorSolventCalibrationDefinitionType m_flowSensorSolventCalibrationDefinitionTypeLower;
        private FlowSensorSolventCalibrationDefinitionType m_flowSensorSolventCalibrationDefinitionTypeUpper;
        /// <summary>
        /// The definition being edited and the only object the editors are bound to.
        /// </summary>
        private FlowSensorSolventCalibrationDefinitionType m_flowSensorSolventCalibrationDefinitionType;
        private bool m_bAdded = false;
        /// <summary>
        /// The name the definition had before editing, or empty when adding; it is passed to the
        /// validator as the selected item.
        /// </summary>
        private string m_strOldIdentifier;

        /// <summary>
        /// Constructor
        /// </summary>
        public FlowSensorSolventCalibrationDefinitionTypeDialog(
            FlowSensorSolventCalibrationDefinitions definitions, 
            FlowSensorSolventCalibrationDefinitionType definitionTypeLower,
            FlowSensorSolventCalibrationDefinitionType definitionTypeUpper,
            FlowSensorSolventCalibrationDefinitionType newDef, bool bAdded)
        {
            InitializeComponent();

            // The dialog works on fresh objects filled by CopyFrom, so the binding target is never
            // the caller's newDef instance.
            m_flowSensorSolventCalibrationDefinitionType = new FlowSensorSolventCalibrationDefinitionType();
            m_flowSensorSolventCalibrationDefinitions = new FlowSensorSolventCalibrationDefinitions();
            m_flowSensorSolventCalibrationDefinitionTypeLower = new FlowSensorSolventCalibrationDefinitionType();
            m_flowSensorSolventCalibrationDefinitionTypeUpper = new FlowSensorSolventCalibrationDefinitionType();

            m_flowSensorSolventCalibrationDefinitionType.CopyFrom(newDef);
            m_flowSensorSolventCalibrationDefinitions.CopyFrom(definitions);
            m_flowSensorSolventCalibrationDefinitionTypeLower.CopyFrom(definitionTypeLower);
            m_flowSensorSolventCalibrationDefinitionTypeUpper.CopyFrom(definitionTypeUpper);

            m_bAdded = bAdded;
            if (m_bAdded == true)
            {
                m_strOldIdentifier = string.Empty;
            }
            else
            {
                // Read from newDef rather than the copy, which binding will change, so it keeps
                // the name from before any edits.
                m_strOldIdentifier = newDef.FlowSensorSolventCalibrationName;
            }

            // The data source is set before any Binding is added, so each property path below
            // resolves against the definition type. ResetBindings(true) tells bound controls that
            // the metadata changed as well as the values.
            bindingSourceFSSC.DataMember = "";
            bindingSourceFSSC.DataSource = m_flowSensorSolventCalibrationDefinitionType;
            bindingSourceFSSC.ResetBindings(true);
            
            // OnPropertyChanged writes each change into the definition while the user edits, not
            // only when focus leaves. The designer limits the name to 20 characters and the
            // description to 80.
            ultraTextEditorName.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "FlowSensorSolventCalibrationName", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraTextEditorDescription.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "FlowSensorSolventCalibrationDescription", true, DataSourceUpdateMode.OnPropertyChanged));
            // Each numeric editor uses a double mask and is bound to the correction value for the
            // percentage in its label. For example, the fifth editor maps to
            // CorrectionValue_40_Percent.
            ultraNumericEditorPercent0.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_0_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent10.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_10_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent20.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_20_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent30.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_30_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent40.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_40_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent50.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_50_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent60.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_60_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent70.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_70_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent80.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_80_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent90.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_90_Percent", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorPercent100.DataBindings.Add(new Binding("Value", bindingSourceFSSC, "CorrectionValue_100_Percent", true, DataSourceUpdateMode.OnPropertyChanged));

            // Registers the help file and topic that ShowHelp uses for the Help button.
            InitHelp(helpProvider, "RC1200PumpsEnu.chm", "LC_CapNanoPump_Config_Options FSSolventCalib.htm");
        }

        /// <summary>
        /// Handle the Click event of the Help button to show Help for the dialog.
        /// </summary>
        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Handler of FormClosing event
        /// </summary>
        private void FlowSensorSolventCalibrationDefinitionTypeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the user wants to leave the dialog, but information given input controls aren't
            //  all valid, prevent the user from leaving the dialog.
            if (DialogResult == DialogResult.OK)
            {
                // An empty selected item is passed when adding; when editing, the name from before
                // editing is passed.
                string strSelectedItem = string.Empty;
                if (m_bAdded == false)
                {
                    strSelectedItem = m_strOldIdentifier;
                }

                // The list of errors is used only for its count: one or more errors keeps the
                // dialog open.
                List<BOValidationError> validationResults = FlowSensorSolventCalibrationDefinitionsHelper.ValidateFlowSensorSolventCalibration(
                    m_flowSensorSolventCalibrationDefinitions,
                    m_flowSensorSolventCalibrationDefinitionTypeLower,
                    m_flowSensorSolventCalibrationDefinitionTypeUpper,
                    m_flowSensorSolventCalibrationDefinitionType, 
                    strSelectedItem);
                if (validationResults.Count > 0)
                {
                    e.Cancel = true;
                }

                // Check to see if valid name entered.
                if (ultraTextEditorName.Text.Trim().Length == 0)
                {
                    e.Cancel = true;
                    // Moves focus to the name editor so the user can fix the blank name at once.
                    ultraTextEditorName.Focus();
                }
            }
        }

        /// <summary>
        /// Update Controls.
        /// </summary>
        private void UIControls_Validated(object sender, EventArgs e)
        {
            string strSelectedItem = string.Empty;
            if (m_bAdded == false)
            {
                strSelectedItem = m_strOldIdentifier;
            }
            
            // Validated is wired to the name, description and all eleven numeric editors, so this
            // runs after each of them loses focus. The returned list is not kept here.
            FlowSensorSolventCalibrationDefinitionsHelper.ValidateFlowSensorSolventCalibration(
                m_flowSensorSolventCalibrationDefinitions,
                m_flowSensorSolventCalibrationDefinitionTypeLower,
                m_flowSensorSolventCalibrationDefinitionTypeUpper,
                m_flowSensorSolventCalibrationDefinitionType, 
                strSelectedItem);
            
            // Makes the editors, and the error provider whose data source is this binding source,
            // re-read the definition after validation.
            bindingSourceFSSC.ResetBindings(true);
        }

        /// <summary>
        /// Public property get the flow sensor solvent calibration definition
        /// </summary>
        public FlowSensorSolventCalibrationDefinitionType NewFSSCType
        {
            // Returns the dialog's own instance, not newDef. Nothing restores it on Cancel, so the
            // caller should check DialogResult before using it.
            get { return m_flowSensorSolventCalibrationDefinitionType; }
        }
    }
}
