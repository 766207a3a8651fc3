/*
 * Edits one apply-high-pressure command object and sends it to the instrument. The constructor
 * binds every editor, label and option set to a shared BindingSource that has no data yet;
 * Initialize then builds the command from the CE configuration, sets defaults and hands it to that
 * BindingSource, so the controls show values only after Initialize runs. OK sends the command
 * through the command service and closes the dialog, while Cancel only closes it.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal partial class ApplyHighPressureUI : ActionUIBase
    {

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            // Must run first, because the following lines read ConfigBO, which the base class
            // supplies.
            base.Initialize(configBO, statusBO, serviceProvider);
            m_Pressure = new CECommand_ApplyHighPressure((CEConfig)base.ConfigBO.Config);
            m_Pressure.SetupUnits();

            // Defaults sit inside the designer limits: pressure 2 is the pressure editor's minimum
            // (range 2 to 12), and power 6 is the power editor's maximum (range 0 to 6).
            m_Pressure.Duration = 5;
            m_Pressure.Pressure = 2;
            m_Pressure.Power = 6;
            // Current defaults to 50 when the configuration reports MS installed, and otherwise to
            // 300, which is the current editor's maximum.
            if (((CEConfig)base.ConfigBO.Config).IsMSInstalled)
            {
                m_Pressure.Current = 50;
            }
            else
            {
                m_Pressure.Current = 300;
            }
            // Set last, so the bindings made in the constructor pick up the finished defaults in
            // one pass.
            m_bs.DataSource = m_Pressure;
        }

        /// <summary>
        /// Shared by the error provider and all control bindings; it stays empty until Initialize
        /// assigns the command.
        /// </summary>
        private readonly BindingSource m_bs = new BindingSource();

        public ApplyHighPressureUI()
        {
            InitializeComponent();

            this.errorProvider.DataSource = m_bs;

            this.tallalorNumericEditorPressure.DataBindings.Clear();
            tallalorNumericEditorPressure.DataBindings.Add("Value", m_bs, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // One-way binding, so the input mask follows the object's pressure unit and replaces
            // the mask set in the designer.
            tallalorNumericEditorPressure.DataBindings.Add("MaskInput", m_bs, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
            // The value-mode choice and the unit label are enabled only while the object reports
            // PressureSpecified.
            this.ultraOptionSetPressureValueMode.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bs, "PressureSpecified", true, DataSourceUpdateMode.Never));

            this.ultraLabelPressureUnit.DataBindings.Clear();
            this.ultraLabelPressureUnit.DataBindings.Add("Text", this.m_bs, "Pressure_Unit", true, DataSourceUpdateMode.Never);
            this.ultraLabelPressureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bs, "PressureSpecified", true, DataSourceUpdateMode.Never));

            this.ultraNumericEditorFor.DataBindings.Clear();
            this.ultraNumericEditorFor.DataBindings.Add("Value", this.m_bs, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorVoltage.DataBindings.Clear();
            this.tallalorNumericEditorVoltage.DataBindings.Add("Value", this.m_bs, "Voltage", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorCurrent.DataBindings.Clear();
            this.tallalorNumericEditorCurrent.DataBindings.Add("Value", this.m_bs, "Current", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorPower.DataBindings.Clear();
            this.tallalorNumericEditorPower.DataBindings.Add("Value", this.m_bs, "Power", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraOptionSetPressureValueMode.DataBindings.Clear();
            // Each option set lists the enum's display strings and writes the selected item's
            // Value back to the bound property.
            ultraOptionSetPressureValueMode.DataSource = CECommand_ApplyHighPressure.GetHighPressureValueModeEnumStringList();
            ultraOptionSetPressureValueMode.DisplayMember = "DisplayText";
            ultraOptionSetPressureValueMode.ValueMember = "Value";
            ultraOptionSetPressureValueMode.DataBindings.Add(new System.Windows.Forms.Binding ("Value", this.m_bs, "HighPressureValueMode",
                true, DataSourceUpdateMode.OnPropertyChanged));

            this.ultraOptionSetHighFlush.DataBindings.Clear();
            ultraOptionSetHighFlush.DataSource = CECommand_ApplyHighPressure.GetHighPressureModeEnumStringList();
            ultraOptionSetHighFlush.DisplayMember = "DisplayText";
            ultraOptionSetHighFlush.ValueMember = "Value";
            ultraOptionSetHighFlush.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bs, "HighPressureMode",
                true, DataSourceUpdateMode.OnPropertyChanged)); 
            
            this.InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ApplyHighPressure.htm");
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // If this call throws, DoClose is not reached and the dialog stays open.
            this.CommandService.DoDirectControl(m_Pressure);
            base.DoClose();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }

        /// <summary>
        /// Null until Initialize assigns it.
        /// </summary>
        private CECommand_ApplyHighPressure m_Pressure;
    }
}
