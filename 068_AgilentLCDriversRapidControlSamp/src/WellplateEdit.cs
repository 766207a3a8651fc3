/*
 * Runs a dialog that edits a working well plate definition bound through bindingSource1 to the
 * editors built in InitializeComponent. Setting WellPlateDef binds a new instance filled from the
 * given one, records its identifier and rebinds. WellPlateDefinitions supplies the set of
 * definitions the plate is validated against. Every bound editor's Validated event revalidates the
 * plate and logs each error, and an OK close is cancelled while errors remain or the name is
 * blank. Validation reads both the plate and the definitions, so both are expected to be set
 * before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    // The 'WellPlateDef' property is not readonly as we need to be able to set its value to the definition
    // we are currently editing

    public partial class WellplateEdit : CommonUIForm
    {
        /// <summary>
        /// Read for the device series, which picks the help file, and for the module type written
        /// into log messages.
        /// </summary>
        private SamplerConfigBO m_ConfigBO;

        private TrayWellPlateDefinitionType m_WellPlateDef;

        public TrayWellPlateDefinitionType WellPlateDef
        {
            get { return m_WellPlateDef; }
            // The bound object is a new instance filled by CopyFrom, not value itself; the
            // identifier of value is kept for validating an edited plate.
            set
            {
                m_WellPlateDef = new TrayWellPlateDefinitionType();
                m_WellPlateDef.CopyFrom(value);
                m_strOldIdentifier = ((TrayUnitDefinitionType)value).Identifier;
                SetDatabinding();
            }
        }


        private WellPlateDefinitions m_wellPlateDefinitions;

        public WellPlateDefinitions WellPlateDefinitions
        {
            set
            {
                m_wellPlateDefinitions = new WellPlateDefinitions();
                m_wellPlateDefinitions.CopyFrom(value);
            }
        }

        /// <summary>
        /// True for a newly added plate, in which case validation gets an empty identifier instead
        /// of m_strOldIdentifier.
        /// </summary>
        private bool m_bAdded;
        private string m_strOldIdentifier = string.Empty;

        public WellplateEdit(SamplerConfigBO configBO, bool bAdded)
        {
            m_ConfigBO = configBO;
            InitializeComponent();

            string filename = "RC1200SamplerEnu.chm";
            // C1100 series devices use their own help file; every other series keeps the default.
            if (DeviceSeriesEnum.C1100 == m_ConfigBO.Config.DeviceCapability.DeviceSeries)
            {
                filename = "RC1120SamplerEnu.chm";
            }
            InitHelp(helpProviderWellplateEditUI, filename, "LC_HiPALS_Config_WellplateConfigurationEditor.htm");
            
            ultraComboOrigin.DataSource = TrayUnitDefinitionType.GetOriginEnumStringList();
            ultraComboOrigin.DisplayMember = "DisplayText";
            ultraComboOrigin.ValueMember = "Value";
            // The origin list shows only its first column, at the combo's full width and without
            // headers; the second column is hidden.
            ultraComboOrigin.DataBindings.Add("Value", bindingSource1, "Origin11", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraComboOrigin.DisplayLayout.Bands[0].Columns[0].Width = ultraComboOrigin.Width;
            ultraComboOrigin.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboOrigin.DisplayLayout.Bands[0].ColHeadersVisible = false;

            m_bAdded = bAdded;
        }

        /// <summary>
        /// Returns false if binding throws, though the WellPlateDef setter ignores the result.
        /// </summary>
        private bool SetDatabinding()
        {
            bool bRetVal = true;
            try
            {
                bindingSource1.DataSource = m_WellPlateDef;
                // Passing true makes the controls reread all values and property metadata from the
                // newly assigned object.
                bindingSource1.ResetBindings(true);
            }
            catch
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        #region Button Click Events
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region UIControl Events
        /// <summary>
        /// Errors are only written to the debug log, not shown on the form; the OK check in
        /// FormClosing is what blocks saving.
        /// </summary>
        private void UIControls_Validated(object sender, EventArgs e)
        {
            string strIdentifier = string.Empty;
            if (!m_bAdded)
            {
                strIdentifier = m_strOldIdentifier;
            }
            List<DriverBaseBO.BOValidationError> ValidationErrors = WellPlateDefinitionsHelper.ValidateWellPlate(m_wellPlateDefinitions, m_WellPlateDef, strIdentifier);

            string strValues;
            foreach (DriverBaseBO.BOValidationError err in ValidationErrors)
            {
                strValues = string.Empty;
                if (err.Values != null)
                {
                    foreach (double val in err.Values)
                    {
                        // For example, Values {1.5, 2} give "1.5;2;", formatted in the current
                        // culture.
                        strValues += val.ToString() + ";";
                    }
                }
                string strMessage = string.Format("UIControls_Validated: ModuleType:[{0}]; Setting:[{1}]; Values:[{2}], Error:[{3}], Sender:[{4}]",
                                                  m_ConfigBO.Config.ModuleType, err.Name, strValues, err.Text, sender.ToString());
                CustomLogger.AddDebugLog(strMessage, new string[] { "WellplateEdit", "UIControls_Validated" }, LoggingPriorities.MediumPriority);
            }
            // Rereads the bound object so every editor shows its current values after validation.
            bindingSource1.ResetBindings(true);
        }

        private void WellplateEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close is checked; Cancel closes without validation.
            if (this.DialogResult== DialogResult.OK)
            {
                string strIdentifier = string.Empty;
                if (!m_bAdded)
                {
                    strIdentifier = m_strOldIdentifier;
                }
                List<DriverBaseBO.BOValidationError> ValidationErrors = WellPlateDefinitionsHelper.ValidateWellPlate(m_wellPlateDefinitions, m_WellPlateDef, strIdentifier);
                if (ValidationErrors.Count > 0)
                { e.Cancel = true; }
                // Checked separately from validation: a name of only spaces trims to empty,
                // cancels the close and puts focus on the name box.
                if (ultraTextEditorName.Text.Trim().Length == 0)
                {
                    e.Cancel = true;
                    ultraTextEditorName.Focus();
                }
            }
        }
        #endregion



        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Removes every '*' and every character above '~', for example "A*B" becomes "AB".
        /// </summary>
        private void ultraTextEditorName_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < ultraTextEditorName.Text.Length; i++)
            {
                if (ultraTextEditorName.Text[i] == '*' || ultraTextEditorName.Text[i] > '~')
                {
                    string text = ultraTextEditorName.Text.Substring(0, i);
                    text += ultraTextEditorName.Text.Substring(i + 1);
                    ultraTextEditorName.Text = text;
                    // Steps back so the character that moved into position i is checked too.
                    i--;    
                }
            }
        }
    }
}
