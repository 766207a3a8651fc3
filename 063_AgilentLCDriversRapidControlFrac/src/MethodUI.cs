/*
 * Builds the method editing form for a fraction collector. The constructor binds Windows Forms and
 * Infragistics controls to a FractionCollectorMethod through binding sources. On the first
 * configuration call, OnConfigChanged attaches the live method, hides groups the device cannot use
 * and assigns editors to the timetable functions. Controls bound in the constructor show nothing
 * until OnConfigChanged sets MethodBO.Method as the DataSource of the root binding source. The
 * four ObjectChanged handlers attached there are detached in Dispose, and typed MethodBO, ConfigBO
 * and StatusBO properties cast the base objects to their fraction collector types.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.IO;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Agilent.RapidControl.UI.TraceRequest;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public partial class MethodUI : LCMethodUIBase, IRCInterfaceAccessConsumer
    {
        /// <summary>
        /// Root binding source over FractionCollectorMethod. Every bound control reads through it
        /// or through a child source created from it, and it only receives data in OnConfigChanged.
        /// </summary>
        private BindingSource m_bindingSourceMethod;
        private PreviewMode m_previewMode;
        private Chromatogram[] m_chromatograms;
        private NonEquidistantSignalObject m_signalObject;
        private HeightThresholdObject m_thresholdObject;
        private HeightThresholdObject m_upperThresholdObject;
        private IRCTraceRequestResult m_requestResult;
        private HorizontalMouseCursorObject m_horizontalMouseCursorObject;
        private VerticalMouseCursorObject m_verticalMouseCursorObject;
        private IRCUITraceProvider m_TraceProvider;
        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private Panel panelDevice;
        private UltraLabel ultraLabelDevice;
        private UltraPictureBox ultraPictureBoxDevice;
        private Panel panelControls;
        private UltraGroupBox ultraGroupBoxGeneral;
        private StopTimeUserCtrl stopTimeUserCtrl;
        private UltraGroupBox ultraGroupBoxPeakDetector;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private TableLayoutPanel tableLayoutPanel1;
        private PostTimeUserCtrl postTimeUserCtrl;
        private Panel panel1;
        private UltraGroupBox ultraGroupBoxFractionTriggerMode;
        private UltraLabel ultraLabelPeakBasedDurationUnit;
        private TallalorNumericEditor ultraNumericEditorPeakDuration;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
        private UltraOptionSet ultraOptionSetFractionTriggerMode;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraGroupBox ultraGroupBoxRinse;
        private UltraCheckEditor ultraCheckEditorRinseAtStartOfCollection;
        private UltraGroupBox ultraGroupBoxAuxiliary;
        private UltraOptionSet ultraOptionSetMaxFillVolume;
        private TimeTableUserCtrl timeTableUserCtrl1;
        private HelpProvider helpProviderMethodUI;
        private ExternalContacts externalContacts1;
        private UltraLabel ultraLabelPeakBasedDurationLabel;
        private UltraOptionSet ultraOptionSetPeakDetectorMode;
        private UltraCheckEditor ultraCheckEditorUseMSD;
        private UltraLabel ultraLabelPeakDetectorMode;
        private UltraGrid ultraGridPeakDetector;
        private UltraLabel ultraLabelMaxFillVolumeUnit;
        private TallalorNumericEditor tallalorNumericEditorMaxFillVolume;
        private UltraGroupBox ultraGroupBoxMicroSettings;
        private UltraLabel ultraLabelContactControlAdjustmentLabel;
        private TallalorNumericEditor tallalorNumericEditorContactControlAdjustment;
        private UltraCheckEditor ultraCheckEditorRecoveryOnTheTrack;
        private UltraCheckEditor ultraCheckEditorRinseBetweenFractionCollection;
        private UltraLabel ultraLabelAuxiliaryLabel;
        private UltraCheckEditor ultraCheckEditorDownSlope;
        private UltraCheckEditor ultraCheckEditorUpSlope;
        private UltraCheckEditor ultraCheckEditorThreshold;
        private UltraCheckEditor ultraCheckEditorUpperThreshold;
        private TallalorPlotControl.TallalorPlotControl tallalorPlotControl;
        private UltraButton ultraButtonLoad;
        private UltraCheckEditor ultraCheckEditorDefault;
        private Panel panelFractionPreview;
        private TableLayoutPanel tableLayoutPanelFractionPreview;
        private ComboBox comboBoxSignal;
        private UltraLabel ultraLabelTimeBasedTimeslicesUnit;
        private TallalorNumericEditor tallalorNumericEditorTimeBasedTimeslices;
        private TallalorNumericEditor tallalorNumericEditorTimeBasedNumberOfFractions;

        /// <summary>
        /// Passes the module type string to the base. All setup runs only when the current process
        /// is not named devenv; otherwise InitializeComponent is never called and the control
        /// fields stay null.
        /// </summary>
        public MethodUI()
            : base("G1364C")
        {
            // CompareTo returns 0 only for an exact name match, so any other host process runs the
            // full setup.
            if(Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                // A missing or unreadable style file throws here; the empty catch ignores it so
                // the form still builds with default appearance.
                try
                {
                    // The style library is looked up in the folder of the executing assembly.
                    Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
                }
                catch
                { }
                // Must precede every line below, since they all use controls created by the
                // designer code.
                InitializeComponent();
                InitHelp(this.helpProviderMethodUI, "RC1200FractionCollectorEnu.chm", "LC_FractionCollector_Method.htm");
                InitTimeTableGroupHeaderNaming(this.ultraExplorerBar1.Groups["TimeTable"]);
                // Typed over FractionCollectorMethod so bindings can resolve property names before
                // any method instance is attached.
                m_bindingSourceMethod = CreateBindingSource(typeof(FractionCollectorMethod));
                // Child sources are created from the root source and a member name, so they follow
                // the FillVolume and FractionTriggerMode objects of whatever method is later
                // attached.
                BindingSource m_bindingSourceFillVolume = CreateBindingSource(m_bindingSourceMethod, "FillVolume");
                BindingSource bindingSourceFractionTriggerMode = CreateBindingSource(m_bindingSourceMethod, "FractionTriggerMode");
                // OnPropertyChanged writes the selected mode back as soon as the selection changes
                // rather than on validation; the true argument enables formatting of the bound
                // value.
                ultraOptionSetFractionTriggerMode.DataBindings.Add("Value", bindingSourceFractionTriggerMode, "Mode", true,DataSourceUpdateMode.OnPropertyChanged);
                // The option items come from the enum string list: DisplayMember shows
                // DisplayText, while ValueMember stores Value, which is what the Mode binding
                // reads and writes.
                ultraOptionSetFractionTriggerMode.DataSource = FractionCollectorMethod.GetTriggerModeEnumStringList();
                ultraOptionSetFractionTriggerMode.DisplayMember = "DisplayText";
                ultraOptionSetFractionTriggerMode.ValueMember = "Value";
                
                // Value is two-way. Enabled and MaskInput use DataSourceUpdateMode.Never, so they
                // only follow the method's Specified flag and input mask and never write back.
                ultraNumericEditorPeakDuration.DataBindings.Add("Value", bindingSourceFractionTriggerMode, "MaximumPeakDuration", true,DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorPeakDuration.DataBindings.Add("Enabled", bindingSourceFractionTriggerMode, "MaximumPeakDurationSpecified", true, DataSourceUpdateMode.Never);
                ultraNumericEditorPeakDuration.DataBindings.Add("MaskInput", bindingSourceFractionTriggerMode, "MaximumPeakDuration_InputMask", true, DataSourceUpdateMode.Never);

                // Same three-binding pattern as the peak duration editor: value two-way, enabled
                // by the Specified flag, and mask read from the method.
                tallalorNumericEditorTimeBasedNumberOfFractions.DataBindings.Add("Value", bindingSourceFractionTriggerMode, "NumberOfFractions", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorTimeBasedNumberOfFractions.DataBindings.Add("Enabled", bindingSourceFractionTriggerMode, "NumberOfFractionsSpecified", true, DataSourceUpdateMode.Never);
                tallalorNumericEditorTimeBasedNumberOfFractions.DataBindings.Add("MaskInput", bindingSourceFractionTriggerMode, "NumberOfFractions_InputMask", true, DataSourceUpdateMode.Never);

                tallalorNumericEditorTimeBasedTimeslices.DataBindings.Add("Value", bindingSourceFractionTriggerMode, "Timeslices", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorTimeBasedTimeslices.DataBindings.Add("Enabled", bindingSourceFractionTriggerMode, "TimeslicesSpecified", true, DataSourceUpdateMode.Never);
                tallalorNumericEditorTimeBasedTimeslices.DataBindings.Add("MaskInput", bindingSourceFractionTriggerMode, "Timeslices_InputMask", true, DataSourceUpdateMode.Never);

                // Bound to Visible rather than Enabled, so the check box disappears entirely when
                // the method reports the setting as not specified.
                ultraCheckEditorUseMSD.DataBindings.Add("Checked", m_bindingSourceMethod, "UseMassBasedFractionCollection", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorUseMSD.DataBindings.Add("Visible", m_bindingSourceMethod, "UseMassBasedFractionCollectionSpecified", true, DataSourceUpdateMode.Never);

                // Peak detector mode is bound on the root method source, not on a child source,
                // with its items built the same way as the trigger mode.
                ultraOptionSetPeakDetectorMode.DataBindings.Add("Value", m_bindingSourceMethod, "PeakDetectorMode", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraOptionSetPeakDetectorMode.DataSource = FractionCollectorMethod.GetPeakDetectorModeEnumStringList();
                ultraOptionSetPeakDetectorMode.DisplayMember = "DisplayText";
                ultraOptionSetPeakDetectorMode.ValueMember = "Value";

                // Each rinse check box is editable only while its matching Specified property is
                // true.
                ultraCheckEditorRinseAtStartOfCollection.DataBindings.Add("Checked", m_bindingSourceMethod, "RinseNeedleAtStartOfCollection", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorRinseAtStartOfCollection.DataBindings.Add("Enabled", m_bindingSourceMethod, "RinseNeedleAtStartOfCollectionSpecified", true, DataSourceUpdateMode.Never);

                ultraCheckEditorRinseBetweenFractionCollection.DataBindings.Add("Checked", m_bindingSourceMethod, "RinseNeedleBetweenCollection", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorRinseBetweenFractionCollection.DataBindings.Add("Enabled", m_bindingSourceMethod, "RinseNeedleBetweenCollectionSpecified", true, DataSourceUpdateMode.Never);

                // The fill volume mode and maximum value bind through the FillVolume child source.
                ultraOptionSetMaxFillVolume.DataBindings.Add("Value", m_bindingSourceFillVolume, "Mode", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraOptionSetMaxFillVolume.DataSource = FractionCollectorMethod.GetFillVolumeEnumStringList();
                ultraOptionSetMaxFillVolume.DisplayMember = "DisplayText";
                ultraOptionSetMaxFillVolume.ValueMember = "Value";

                tallalorNumericEditorMaxFillVolume.DataBindings.Add("Value", m_bindingSourceFillVolume, "MaximumFillVolume", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorMaxFillVolume.DataBindings.Add("MaskInput", m_bindingSourceFillVolume, "MaximumFillVolume_InputMask", true, DataSourceUpdateMode.Never);
                // The unit label text is read-only, taken from the fill volume object.
                ultraLabelMaxFillVolumeUnit.DataBindings.Add("Text", m_bindingSourceFillVolume, "MaximumFillVolume_Unit", true, DataSourceUpdateMode.Never);

                // Same Checked/Enabled pairing as the rinse options.
                ultraCheckEditorRecoveryOnTheTrack.DataBindings.Add("Checked", m_bindingSourceMethod, "RecoveryOnTheTrack", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorRecoveryOnTheTrack.DataBindings.Add("Enabled", m_bindingSourceMethod, "RecoveryOnTheTrackSpecified", true, DataSourceUpdateMode.Never);

                // The contact control adjustment editor follows the same value, Specified and mask
                // pattern as the other numeric editors.
                tallalorNumericEditorContactControlAdjustment.DataBindings.Add("Value", m_bindingSourceMethod, "ContactControlAdjustment", true, DataSourceUpdateMode.OnPropertyChanged);
                tallalorNumericEditorContactControlAdjustment.DataBindings.Add("Enabled", m_bindingSourceMethod, "ContactControlAdjustmentSpecified", true, DataSourceUpdateMode.Never);
                tallalorNumericEditorContactControlAdjustment.DataBindings.Add("MaskInput", m_bindingSourceMethod, "ContactControlAdjustment_InputMask", true, DataSourceUpdateMode.Never);

                // Both mouse cursor objects are created inactive.
                m_horizontalMouseCursorObject = new HorizontalMouseCursorObject();
                m_horizontalMouseCursorObject.IsActive = false;
                m_verticalMouseCursorObject = new VerticalMouseCursorObject();
                m_verticalMouseCursorObject.IsActive = false;

                // The fraction preview panel starts hidden.
                panelFractionPreview.Visible = false;
            }
        }

        /// <summary>
        /// Disposes designer components and then detaches the preview handlers attached in
        /// OnConfigChanged before calling the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // MethodBO or its Method can be null here, for example when no configuration was
                // ever applied, so the handler removal is guarded.
                if (MethodBO != null && MethodBO.Method != null)
                {
                    // A new EventHandler for the same method on the same instance compares equal
                    // to the one added in OnConfigChanged, so this removes that subscription.
                    MethodBO.Method.StopTime.ObjectChanged -= new EventHandler(FractionPreview_ObjectChanged);
                    MethodBO.Method.Timetable.ObjectChanged -= new EventHandler(FractionPreview_ObjectChanged);
                    MethodBO.Method.PeakDetectors.ObjectChanged -= new EventHandler(FractionPreview_ObjectChanged);
                    MethodBO.Method.FractionTriggerMode.ObjectChanged -= new EventHandler(FractionPreview_ObjectChanged);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// adds LC specific service types to the provider.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            // The base services are added first, so the driver storage service can be fetched from
            // the provider on the next line.
            base.OnAddServices(provider);
            IDriverStorageService driverStorageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            // The well plate service is built on that storage service and registered under
            // IWellPlateService.
            provider.Add(typeof(IWellPlateService), new WellPlateService(driverStorageService));
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Everything below runs only when firstSetConfigSettings is true; later configuration
        /// changes only reach the base implementation.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);
            if (firstSetConfigSettings)
            {
                // Builds the timetable function list for the current configuration and assigns an
                // editor control type to each entry.
                List<TimetableFunctionMapping> configFunctionList = FractionCollectorMethod.GetFunctionEnumStringList(ConfigBO.Config);
                foreach (TimetableFunctionMapping funcMap in configFunctionList)
                {
                    // For example, a ChangeTriggerMode entry gets the TTTriggerMode editor; any
                    // function type not matched below gets a null editor.
                    if (funcMap.FunctionType == typeof(ChangeTriggerMode))
                    {
                        funcMap.FunctionEditor = typeof(TTTriggerMode);
                    }
                    else if (funcMap.FunctionType == typeof(ChangeContactControlAdjustment))
                    {
                        funcMap.FunctionEditor = typeof(TTContactControlAdjustment);
                    }
                    else if (funcMap.FunctionType == typeof(ChangeExternalContacts))
                    {
                        funcMap.FunctionEditor = typeof(TTExternalContacts);
                    }
                    else
                    {
                        funcMap.FunctionEditor = null;
                    }
                }

                // The caption combines the configured display name and module type through a
                // resource format string.
                ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                // The external contacts group is shown only when the configuration reports the
                // board as installed.
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
                }
                else
                {
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
                }

                stopTimeUserCtrl.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl.SetData(this.MethodBO.Method.PostTime);

                // External contacts data is passed to its control only when the board exists,
                // matching the group visibility set above.
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    externalContacts1.SetData(MethodBO.Method.ExtContacts);
                }
                
                // Attaching the method here makes every binding set up in the constructor load its
                // values, including the child sources.
                m_bindingSourceMethod.DataSource = MethodBO.Method;
                // The function list is handed to the timetable control before its data, so the
                // editors mapped above are known when the rows are loaded.
                timeTableUserCtrl1.SetFunctionList(configFunctionList);
                timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

                // The rinse group is hidden unless analytical scale is supported, and the micro
                // settings group unless micro scale is supported.
                if (!(ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported))
                {
                    ultraGroupBoxRinse.Hide();
                }
                if (!(ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported))
                {
                    ultraGroupBoxMicroSettings.Hide();
                }

                // The grid is bound directly to the peak detector list rather than through a
                // binding source.
                ultraGridPeakDetector.SetDataBinding(MethodBO.Method.PeakDetectors.PeakDetector, null);

                // Changes to stop time, timetable, peak detectors or trigger mode all call
                // FractionPreview_ObjectChanged; Dispose removes these same four subscriptions.
                MethodBO.Method.StopTime.ObjectChanged += new EventHandler(FractionPreview_ObjectChanged);
                this.MethodBO.Method.Timetable.ObjectChanged += new EventHandler(FractionPreview_ObjectChanged);
                this.MethodBO.Method.PeakDetectors.ObjectChanged += new EventHandler(FractionPreview_ObjectChanged);
                this.MethodBO.Method.FractionTriggerMode.ObjectChanged += new EventHandler(FractionPreview_ObjectChanged);

                // Clearing first means the grid keeps exactly one value list for the peak
                // detection modes.
                this.ultraGridPeakDetector.DisplayLayout.ValueLists.Clear();
                ValueList peakdetectorList = ultraGridPeakDetector.DisplayLayout.ValueLists.Add();
                foreach (EnumerationValue peakDetectorMode in FractionCollectorMethod.GetPeakDetectionModeEnumStringList())
                {
                    // Each item pairs the stored mode value with its display text, so grid cells
                    // show text while holding the value.
                    peakdetectorList.ValueListItems.Add(peakDetectorMode.Value, peakDetectorMode.DisplayText);
                }

                // Set after SetDataBinding, because the band's Mode column comes from the bound
                // peak detector list.
                this.ultraGridPeakDetector.DisplayLayout.Bands[0].Columns["Mode"].ValueList = peakdetectorList;
                // The detector index moves from -1 to 0 only when at least one peak detector
                // exists.
                if (MethodBO.Method.PeakDetectors.PeakDetector.Count > 0)
                {
                    m_detectorIndex = 0;
                }
            }
        }

        /// <summary>
        /// Starts at -1 and is set to 0 in OnConfigChanged when the method has at least one peak
        /// detector.
        /// </summary>
        private int m_detectorIndex = -1;
        /// <summary>
        /// Initial numeric values held in fields; in the code shown they are set only here.
        /// </summary>
        private double m_threshold = 5.0;
        private double m_upperThreshold = 3000.0;
        private double m_upSlope = 0.1;
        private double m_downSlope = 0.01;
        private int m_selectedChromatogram = -1;

        // Holds the actual Method.
        protected FractionCollectorMethodBO MethodBO { get { return (FractionCollectorMethodBO)base.MethodBO; } }
        // Holds the actual Config.
        protected new FractionCollectorConfigBO ConfigBO { get { return (FractionCollectorConfigBO)base.ConfigBO; } }
        // Holds the actual Status.
        protected new FractionCollectorStatusBO StatusBO { get { return (FractionCollectorStatusBO)base.StatusBO; } }

        /// <summary>
        /// Holds graph objects of the common plot control; it is created empty along with the form.
        /// </summary>
        private List<CommonPlotControl.GraphObjects.GraphBaseObject> objectList = new List<CommonPlotControl.GraphObjects.GraphBaseObject>();
    }
}
