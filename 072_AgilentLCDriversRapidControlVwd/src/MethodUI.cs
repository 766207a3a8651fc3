/*
 * Method editor of the Vwd, built in two stages. The constructor creates binding sources typed to
 * VwdMethod and SignalSpecShortType, then binds wavelength, polarity and the lamp checkbox to
 * them. On the first configuration, OnConfigChanged assigns timetable editors, builds the
 * configuration-dependent peak width list, shows or hides the external contacts group and analog
 * output box, and fills the child controls. It attaches the method and its signal to the binding
 * sources last, then loads the timetable.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
    /// <summary>
    /// Method user interface of the Vwd: signal wavelength, peak width, stop and post time, and
    /// in the explorer bar the timetable, the advanced settings and the external contacts.
    /// </summary>
    public partial class MethodUI : LCMethodUIBase
    {
        /// <summary>
        /// Both hide the base properties with casts, so an object of another type in the base
        /// property throws InvalidCastException when accessed.
        /// </summary>
        protected new VwdConfigBO ConfigBO { get { return (VwdConfigBO)base.ConfigBO; } }
        protected new VwdMethodBO MethodBO { get { return (VwdMethodBO)base.MethodBO; } }

        /// <summary>
        /// Binding sources of the method and of its signal; their data sources stay unset until
        /// the first configuration supplies the method.
        /// </summary>
        private BindingSource m_bindingSourceMethod;
        private BindingSource m_bindingSourceSignal;

        public MethodUI()
            : base("G1314A")
        {
            // In a process named devenv everything below is skipped, so the controls and both
            // binding sources are never created there.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                InitializeComponent();
                InitHelp(helpProviderMethodUI, "RC1200VwdEnu.chm", "LC_Vwd_Method.htm");
                InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["Timetable"]);

                m_bindingSourceMethod = CreateBindingSource(typeof(VwdMethod));
                m_bindingSourceSignal = CreateBindingSource(typeof(SignalSpecShortType));

                // Value is written back on every change. MaskInput is taken from
                // Wavelength_InputMask and, with DataSourceUpdateMode.Never, is never written
                // back.
                ultraNumericEditorWavelength.DataBindings.Add(new Binding("Value", m_bindingSourceSignal, "Wavelength", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorWavelength.DataBindings.Add(new Binding("MaskInput", m_bindingSourceSignal, "Wavelength_InputMask", true, DataSourceUpdateMode.Never));

                // Polarity choices come from VwdMethod's list as DisplayText/Value pairs, and the
                // selected Value is written to the method's Polarity.
                ultraOptionSetPolarity.DataSource = VwdMethod.GetPolarityValueStringList();
                ultraOptionSetPolarity.DisplayMember = "DisplayText";
                ultraOptionSetPolarity.ValueMember = "Value";
                ultraOptionSetPolarity.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "Polarity", true, DataSourceUpdateMode.OnPropertyChanged));

                ultraCheckEditorLamp.DataBindings.Add(new Binding("Checked", m_bindingSourceMethod, "UVLampRequired", true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // As in the other detector method UIs, the controls are set up on the first
            // configuration only.
            if (firstSetConfigSettings)
            {
                // Signal, scan and external contacts functions get editors, the last one from the
                // shared UIControls namespace; every other mapping has its editor cleared to null.
                List<TimetableFunctionMapping> functionList = VwdMethod.GetFunctionMappings(ConfigBO.Config);
                foreach (TimetableFunctionMapping mapping in functionList)
                {
                    if (mapping.FunctionType == typeof(ChangeSignal))
                        mapping.FunctionEditor = typeof(TTSignal);
                    else if (mapping.FunctionType == typeof(ChangeScan))
                        mapping.FunctionEditor = typeof(TTScan);
                    else if (mapping.FunctionType == typeof(ChangeExternalContacts))
                        mapping.FunctionEditor = typeof(RapidControl.UIControls.TTExternalContacts);
                    else
                        mapping.FunctionEditor = null;
                }

                ultraLabelDevice.Text = ConfigBO.Config.DisplayName + " (" + ConfigBO.Config.ModuleDisplayType + ")";
                RapidControl.UIControls.CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                // The peak width list depends on the configuration, so the combo is filled and
                // bound here. The binding is added only once because this block runs on the first
                // configuration only.
                ultraComboPeakwidth.DataSource = VwdMethod.GetPeakwidthValueStringList(ConfigBO.Config);
                ultraComboPeakwidth.DisplayMember = "DisplayText";
                ultraComboPeakwidth.ValueMember = "Value";
                ultraComboPeakwidth.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "Peakwidth", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPeakwidth.Width;
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboPeakwidth.DisplayLayout.Bands[0].ColHeadersVisible = false;

                // The unit label is assigned once from the current signal and is not bound, so it
                // does not follow later changes of Wavelength_Unit.
                ultraLabelWavelengthUnit.Text = MethodBO.Method.Signals.Signal.Wavelength_Unit;
                // The external contacts group follows the configuration, while the analog output
                // box follows the method.
                ultraExplorerBar1.Groups["ExternalContacts"].Visible = ConfigBO.Config.IsExternalContactsBoardInstalled;
                ultraGroupBoxAnalogOutput.Visible = MethodBO.Method.AnalogOutputSpecified;

                stopTimeUserCtrl.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl.SetData(MethodBO.Method.PostTime);
                // Analog output data, with the configuration's attenuation list, and external
                // contacts data are passed only when their box or group is shown.
                if (MethodBO.Method.AnalogOutputSpecified)
                {
                    analogOutput.SetData(MethodBO.Method.AnalogOutput, VwdMethod.GetAttenuationValueStringList(ConfigBO.Config));
                }
                autoBalance.SetData(MethodBO.Method.PrepareAutomation);
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    externalContacts1.SetData(MethodBO.Method.ExtContacts);
                }

                // Attached last, after the child controls are filled. The signal source holds the
                // Signal object present now, so replacing Signals.Signal later leaves it on the
                // old object.
                m_bindingSourceMethod.DataSource = MethodBO.Method;
                m_bindingSourceSignal.DataSource = MethodBO.Method.Signals.Signal;
                timeTableUserCtrl1.SetFunctionList(functionList);
                timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);
            }
        }

        /// <summary>
        /// Read-only mode disables the general box and every explorer bar group container.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // Every group container is switched, hidden ones such as ExternalContacts included.
            ultraGroupBoxGeneral.Enabled = !ReadOnly;
            foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
            {
                group.Container.Enabled = !ReadOnly;
            }
        }

        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole panel with a horizontal gradient from GradientInactiveCaption to
            // InactiveCaption; a new brush is created on every paint.
            Rectangle panelBounds = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(panelBounds, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, panelBounds);
        }
    }
}
