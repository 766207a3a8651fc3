/*
 * Method editor of the interface box, built in two stages. The constructor creates the controls
 * and a binding source typed to UIDMethod, then binds the peak width combo to its Peakwidth,
 * though no method is attached yet. On the first configuration, OnConfigChanged assigns editors to
 * the timetable functions and fills the child controls from the configuration and method. Only
 * then does it point the binding source at the method and load the timetable.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Infragistics.Win.UltraWinExplorerBar;

namespace Agilent.LCDrivers.RapidControl.UID
{
    /// <summary>
    /// Method user interface of the interface box: peak width, stop and post time and the
    /// expected remote interface mode, and in the explorer bar the timetable (contact changes and
    /// pulses), the external contacts, the analog input and the analog output.
    /// </summary>
    public partial class MethodUI : LCMethodUIBase
    {
        /// <summary>
        /// Both hide the base properties with casts, so an object of another type in the base
        /// property throws InvalidCastException when accessed.
        /// </summary>
        protected new UIDConfigBO ConfigBO { get { return (UIDConfigBO)base.ConfigBO; } }
        protected new UIDMethodBO MethodBO { get { return (UIDMethodBO)base.MethodBO; } }

        /// <summary>
        /// Created typed in the constructor; its DataSource stays unset until the first
        /// configuration, so the peak width binding has no method behind it before then.
        /// </summary>
        private BindingSource m_bindingSourceMethod;

        public MethodUI()
            : base("G1390B")
        {
            // In a process named devenv everything below is skipped, so the controls and
            // m_bindingSourceMethod are never created there.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                InitializeComponent();
                InitHelp(helpProviderMethodUI, "RC1200UIDEnu.chm", "LC_UID_Method.htm");
                InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["Timetable"]);

                m_bindingSourceMethod = CreateBindingSource(typeof(UIDMethod));
                // The peak width list does not depend on the configuration, so unlike the Vwd
                // method UI it is bound in the constructor. OnPropertyChanged writes a new choice
                // to Peakwidth as soon as it is selected.
                ultraComboPeakwidth.DataSource = UIDMethod.GetPeakwidthValueStringList();
                ultraComboPeakwidth.DisplayMember = "DisplayText";
                ultraComboPeakwidth.ValueMember = "Value";
                ultraComboPeakwidth.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "Peakwidth", true, DataSourceUpdateMode.OnPropertyChanged));
                // Column 0 (display text) spans the whole combo, column 1 (value) is hidden and
                // headers are off, so the drop-down shows only the display text.
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPeakwidth.Width;
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboPeakwidth.DisplayLayout.Bands[0].ColHeadersVisible = false;
            }
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // As in the other method UIs, the controls are set up on the first configuration only.
            if (firstSetConfigSettings)
            {
                // Only the advanced external contacts and pulse functions get an editor; every
                // other mapping has its editor cleared to null.
                List<TimetableFunctionMapping> functionList = UIDMethod.GetFunctionMappings(ConfigBO.Config);
                foreach (TimetableFunctionMapping mapping in functionList)
                {
                    if (mapping.FunctionType == typeof(ChangeAdvancedExternalContacts))
                        mapping.FunctionEditor = typeof(TTAdvancedExternalContacts);
                    else if (mapping.FunctionType == typeof(GeneratePulseOnExtContactType))
                        mapping.FunctionEditor = typeof(TTGeneratePulseOnExtContact);
                    else
                        mapping.FunctionEditor = null;
                }

                // For example, a display name of Box and a display type of G1390B show as "Box
                // (G1390B)".
                ultraLabelDevice.Text = ConfigBO.Config.DisplayName + " (" + ConfigBO.Config.ModuleDisplayType + ")";
                CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                stopTimeUserCtrl.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl.SetData(MethodBO.Method.PostTime);
                expectedERIMode.SetData(ConfigBO.Config, MethodBO.Method);
                advancedExternalContacts.SetData(MethodBO.Method);
                analogInPortSettings.SetData(ConfigBO.Config.AnalogInSource, MethodBO.Method.AnalogInSource);
                // The analog output is set up only when the configuration names its source.
                ultraExplorerBar1.Groups["AnalogOut"].Visible = MethodBO.Method.AnalogOutSourceSpecified;
                // Group visibility and SetData both follow the method's AnalogOutSourceSpecified;
                // when it is false the analog output control gets no data.
                if (MethodBO.Method.AnalogOutSourceSpecified)
                {
                    analogOutPortSettings.SetData(ConfigBO.Config.AnalogOutSource, MethodBO.Method.AnalogOutSource);
                }

                // The method is attached after the child controls are filled, and SetFunctionList
                // receives the mappings with their editors before SetData passes the timetable.
                m_bindingSourceMethod.DataSource = MethodBO.Method;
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

            ultraGroupBoxGeneral.Enabled = !ReadOnly;
            foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
            {
                group.Container.Enabled = !ReadOnly;
            }
        }

        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            Rectangle panelBounds = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(panelBounds, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, panelBounds);
        }
    }
}
