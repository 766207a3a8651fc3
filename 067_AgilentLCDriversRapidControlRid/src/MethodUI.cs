/*
 * Builds the method-editing view for this module and keeps its controls in step with the method
 * business object. The constructor loads the app style, creates the designer controls and wires
 * data bindings through one parent binding source and two child sources, but it leaves that source
 * without data. On the first config change, OnConfigChanged sets up the timetable editors, device
 * caption and child controls, then assigns the method as the binding source's DataSource, which
 * fills every bound control. The read-only override and two event handlers then switch dependent
 * controls on and off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.DataHelper;
using System.IO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

using BusinessObject=Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    public partial class MethodUI : LCMethodUIBase
    {
        /// <summary>
        /// Hides the base property with a typed view, so the cast throws if the base holds a config
        /// object of another type.
        /// </summary>
        protected new RidConfigBO ConfigBO
        {
            get { return (RidConfigBO)base.ConfigBO; }
        }
        protected new RidMethodBO MethodBO { get { return (RidMethodBO)base.MethodBO; } }
        protected new RidStatusBO StatusBO { get { return (RidStatusBO)base.StatusBO; } }
        public MethodUI()
            : base("G1362A")
        {
            // When running inside the devenv process, the whole body is skipped, including
            // InitializeComponent. The designer therefore gets no controls and no bindings from
            // this constructor.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                // If the .isl style file is missing or invalid, the empty catch lets construction
                // carry on with default styling.
                try
                {
                    Infragistics.Win.AppStyling.StyleManager.Load(
                        Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)
                        + @"\AgilentLC.isl");
                } //defensively catch any isl failures
                catch { }
            

                // Must run before the help setup and the bindings below, because those reference
                // the controls it creates.
                InitializeComponent();
                InitHelp(helpProviderMethodUI, "RC1200RidEnu.chm", "LC_Rid_Method.htm");
                InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["TimeTable"]);

                // Only the item type is set here; the real DataSource arrives in OnConfigChanged.
                // The two child sources navigate a property of the parent's current item, so they
                // follow whatever method the parent holds.
                m_bindingSourceMethod = CreateBindingSource(typeof(BusinessObject.RidMethod));
                BindingSource bindinSourceAutomaticPurge = CreateBindingSource(m_bindingSourceMethod, "AutoPurgeDuringAnalysis");
                BindingSource bindingSourceTemperatureControl = CreateBindingSource(m_bindingSourceMethod, "OpticalUnitTemperature");

                //Disable purge and wait controls on start
                ultraLabelPurgetime.Enabled = false;
                // Only ultraCheckEditorAutoPurge_CheckedChanged re-enables these six controls.
                ultraNumericEditorPurgetime.Enabled = false;
                ultraLabelPurgetimeUnit.Enabled = false;
                ultraLabelWaittime.Enabled = false;
                ultraNumericEditorWaittime.Enabled = false;
                ultraLabelWaittimeUnit.Enabled = false;

                // DataSource, DisplayMember and ValueMember are set before the Value binding, so
                // the bound value is matched against each item's Value rather than its display
                // text.
                ultraOptionSetTemperature.DataSource = Agilent.LCDrivers.Rid.BusinessObjects.RidMethod.GetRidTemperatureControlModeEnumStringList();
                ultraOptionSetTemperature.DisplayMember = "DisplayText";
                ultraOptionSetTemperature.ValueMember = "Value";
                // With OnPropertyChanged, the method object is updated as soon as the control
                // value changes, not when focus leaves the control.
                ultraOptionSetTemperature.DataBindings.Add(new Binding("Value", bindingSourceTemperatureControl, "TemperatureControlMode",
                                                                 true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorOpticalUnitTemperature.DataBindings.Add(new Binding("Value",
                                                                 bindingSourceTemperatureControl, "Temperature", true, DataSourceUpdateMode.OnPropertyChanged));

                ultraComboPeakwidth.DataSource = Agilent.LCDrivers.Rid.BusinessObjects.RidMethod.GetPeakwidthValueStringList();
                ultraComboPeakwidth.DisplayMember = "DisplayText";
                ultraComboPeakwidth.ValueMember = "Value";
                ultraComboPeakwidth.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "Peakwidth",
                                                                 true, DataSourceUpdateMode.OnPropertyChanged));
                // Widens column 0 to the full combo width, hides column 1 and removes headers, so
                // the drop-down shows a single unlabelled list.
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPeakwidth.Width;
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboPeakwidth.DisplayLayout.Bands[0].ColHeadersVisible = false;

                ultraOptionSetPolarity.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "Polarity",
                                         true, DataSourceUpdateMode.OnPropertyChanged));
                ultraOptionSetPolarity.DataSource = Agilent.LCDrivers.Rid.BusinessObjects.RidMethod.GetPolarityValueStringList();
                ultraOptionSetPolarity.DisplayMember = "DisplayText";
                ultraOptionSetPolarity.ValueMember = "Value";

                ultraOptionSetAutomaticZeroBeforeAnalysis.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "AutoZeroDuringAnalysis",
                                                                true, DataSourceUpdateMode.OnPropertyChanged));
                ultraOptionSetAutomaticRecyclingAfterAnalysis.DataBindings.Add(new Binding("Value", m_bindingSourceMethod, "AutoRecycleAfterAnalysis",
                                                                true, DataSourceUpdateMode.OnPropertyChanged));


                // Binds CheckState instead of Checked. When the data loads, the resulting check
                // change fires CheckedChanged, which syncs the enabled state of the purge and wait
                // editors.
                ultraCheckEditorAutoPurge.DataBindings.Add(new Binding("CheckState", bindinSourceAutomaticPurge, "AutoPurgeOn",
                                                     true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorPurgetime.DataBindings.Add(new Binding("Value", bindinSourceAutomaticPurge, "PurgeTime",
                                                    true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorWaittime.DataBindings.Add(new Binding("Value", bindinSourceAutomaticPurge, "WaitAfterPurge",
                                                    true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get { return BusinessObject.Services.Service; }
        }

        /// <summary>
        /// Does work only on the first config settings; later calls just go through the base
        /// implementation.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            if (firstSetConfigSettings)
            {
                List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> functionList =
                   BusinessObject.RidMethod.GetFunctionEnumStringList(ConfigBO.Config);
                // Gives three timetable function types a dedicated editor type and clears the
                // editor for every other function in the list.
                foreach (Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping mapping in functionList)
                {
                    if (mapping.FunctionType == typeof(ChangePeakwidthSmallestPeak))
                        mapping.FunctionEditor = typeof(TTPeakwidthParamSet);
                    else if (mapping.FunctionType == typeof(ChangePolarity))
                        mapping.FunctionEditor = typeof(TTPolarity);
                    else if (mapping.FunctionType == typeof(ChangeExternalContacts))
                        mapping.FunctionEditor = typeof(RapidControl.UIControls.TTExternalContacts);
                    else
                        mapping.FunctionEditor = null;
                }

                // The caption is built from the config's display name and module display type; the
                // helper then adjusts the label's right-aligned text.
                ultraLabelDevice.Text = string.Format(Resources.DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                RapidControl.UIControls.CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                // The external contacts group is shown only when the board is installed, and
                // externalContacts1 gets data only in that case.
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
                }
                else
                {
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
                }

                stopTimeUserCtrl.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl.SetData(MethodBO.Method.PostTime);
                analogOutput.SetData(MethodBO.Method.AnalogOutput, BusinessObject.RidMethod.GetAttenuationValueStringList(ConfigBO.Config));

                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    externalContacts1.SetData(MethodBO.Method.ExtContacts);
                }
                // Assigning the DataSource here is what fills every control bound in the
                // constructor. Until this line they have no item to show.
                m_bindingSourceMethod.DataSource = MethodBO.Method;
                // The mapping list, with the editor types set above, is handed over before the
                // timetable rows.
                timeTableUserCtrl1.SetFunctionList(functionList);
                timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);
            }
        }

        /// <summary>
        /// Enabling or disabling the general group box and each explorer bar group's container
        /// switches all of their child controls together.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            if (ReadOnly)
            {
                ultraGroupBoxGeneral.Enabled = false;

                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = false;
                }
            }
            else
            {
                ultraGroupBoxGeneral.Enabled = true;


                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The purge time and wait time labels, editors and unit labels follow the checkbox. This
        /// runs both on user clicks and when the binding pushes AutoPurgeOn from the method.
        /// </summary>
        private void ultraCheckEditorAutoPurge_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditorAutoPurge.Checked)
            {
                ultraLabelPurgetime.Enabled = true;
                ultraNumericEditorPurgetime.Enabled = true;
                ultraLabelPurgetimeUnit.Enabled = true;
                ultraLabelWaittime.Enabled = true;
                ultraNumericEditorWaittime.Enabled = true;
                ultraLabelWaittimeUnit.Enabled = true;
            }
            else
            {
                //Disable
                ultraLabelPurgetime.Enabled = false;
                ultraNumericEditorPurgetime.Enabled = false;
                ultraLabelPurgetimeUnit.Enabled = false;
                ultraLabelWaittime.Enabled = false;
                ultraNumericEditorWaittime.Enabled = false;
                ultraLabelWaittimeUnit.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 disables the temperature editor and its unit label, and index 1 enables them.
        /// Any other index, such as -1 when no item is checked, leaves them as they are. The
        /// constructor does not disable these two controls, so they keep their designer state until
        /// this handler first runs.
        /// </summary>
        private void ultraOptionSetTemperature_ValueChanged(object sender, EventArgs e)
        {

            switch (ultraOptionSetTemperature.CheckedIndex)
            {
                case 0: // Default ambient temperature
                    ultraNumericEditorOpticalUnitTemperature.Enabled = false;
                    ultraLabelOpticalUnitTemperatureUnit.Enabled = false;
                    break;
                case 1: // User defined temperature
                    ultraNumericEditorOpticalUnitTemperature.Enabled = true;
                    ultraLabelOpticalUnitTemperatureUnit.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the whole panel with a horizontal gradient between two system caption colors. The
        /// device label and picture box have transparent backgrounds, so the gradient shows behind
        /// them.
        /// </summary>
        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            Rectangle panelBounds = new Rectangle(0, 0, this.panelDevice.Width, this.panelDevice.Height);
            System.Drawing.Drawing2D.LinearGradientBrush aBrush = new System.Drawing.Drawing2D.LinearGradientBrush(panelBounds, System.Drawing.SystemColors.GradientInactiveCaption, System.Drawing.SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(aBrush, panelBounds);
        }

    }
}
