/*
 * Binds a fraction collector configuration view to its configuration business object and writes
 * the user's plate choice back into it. OnAddServices registers a WellPlateService on the service
 * provider, and the lazy WellPlateService property later resolves it through
 * ConfigBO.Config.ServiceProvider. OnCreateBindings builds one binding source over Config and one
 * over TrayConfig, then fills the plate and linked-pump combos and option sets from lists. It ties
 * each editor's value to a config property that updates on every change, and its Enabled state to
 * a "Specified" flag that never writes back. Tray type and preparative capability then decide
 * which editors are enabled or visible. The plate combo's ValueChanged handler writes back to
 * TrayConfig.PlateType, and the peak detector grid is re-bound whenever validation results are
 * reported.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public partial class SoftConfigUI : SoftConfigUIBase
    {
        #region Declaration

        /// <summary>
        /// Plate definitions shown in ultraComboPlateType; a new instance is built on every
        /// OnCreateBindings call.
        /// </summary>
        WellPlateDefinitions m_wellPlateDefs = null;
        /// <summary>
        /// Cache for the well plate service, filled on first access to WellPlateService.
        /// </summary>
        IWellPlateService    m_wellPlateService = null;
        #endregion

        #region Properties

        private IWellPlateService WellPlateService
        {
            get
            {
                // Looked up only while the cache is empty, so a successful lookup happens once per
                // instance.
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService)this.ConfigBO.Config.ServiceProvider.GetService(typeof(IWellPlateService));

                    // A provider without IWellPlateService makes every access throw, including the
                    // one inside OnCreateBindings.
                    if (m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing");
                    }
                }
                return this.m_wellPlateService;
            }
        }


        /// <summary>
        /// Typed view of the base ConfigBO; the cast throws if the base holds another business
        /// object type.
        /// </summary>
        protected FractionCollectorConfigBO ConfigBO
        {
            get { return (FractionCollectorConfigBO)base.ConfigBO; }
        }

        #endregion
        #region Overridden Methods

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Adds the well plate service after the base services, built on the driver storage service
        /// taken from the same provider.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

            IDriverStorageService driverStorage = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            provider.Add(typeof(IWellPlateService), new WellPlateService(driverStorage));
        }

        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();

            // Create configuration binding source
            BindingSource configBindingSource = base.CreateBindingSource();
            // Property names given to configBindingSource below, such as "CollectionOrder" or
            // "TubeHeight", are resolved on ConfigBO.Config.
            configBindingSource.DataMember = "Config";
            configBindingSource.DataSource = this.ConfigBO;

            // Create tray configuration binding source
            BindingSource ctrlBindingSourceTrayConfigType = base.CreateBindingSource(typeof(TrayConfigType));
            // The tray source points straight at TrayConfig, so "BackLeftInstalled" and the other
            // tray names are read from that object.
            ctrlBindingSourceTrayConfigType.DataSource = this.ConfigBO.Config.TrayConfig;

            //Setup the binding source for the possible Wellplates
            this.m_wellPlateDefs = new WellPlateDefinitions();
            this.m_wellPlateDefs.CopyFrom(this.WellPlateService.WellPlateTypes);
            // The plate list is the service's types plus a no-plate definition; the ValueChanged
            // handler treats the first row as "no plate" and stores an empty PlateType for it.
            this.m_wellPlateDefs.AddNoPlateDef();

            this.bindingSourceWellplates.DataSource = this.m_wellPlateDefs;
            this.bindingSourceWellplates.DataMember = "WellPlateDefinitionArray";

            this.ultraComboPlateType.DataSource = this.bindingSourceWellplates;
            // Replaces the designer's type-only source with the live list; ResetBindings(true)
            // makes the combo re-read both rows and schema.
            this.bindingSourceWellplates.ResetBindings(true);

            //  Bind the user controls to configuration object
            this.ultraComboPlateType.DataBindings.Clear();
            // Enabled bindings throughout use DataSourceUpdateMode.Never, so a control's enabled
            // state follows a "Specified" flag but never writes back into the flag.
            this.ultraComboPlateType.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType,
                                                      "PlateTypeSpecified", true, DataSourceUpdateMode.Never);
            // Only the Identifier column stays visible, widened to the combo's width, so the
            // dropdown lists plate names alone.
            foreach (UltraGridColumn gridColumn in this.ultraComboPlateType.DisplayLayout.Bands[0].Columns)
            {
                if(gridColumn.Key == "Identifier")
                {
                    gridColumn.Width = this.ultraComboPlateType.Width;
                }
                else
                {
                    gridColumn.Hidden = true;
                }
            }

            this.ultraComboPlateType.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.ultraComboPlateType.Visible = true;

            this.ultraCheckEditorBackLeft.DataBindings.Clear();
            // OnPropertyChanged pushes each click into TrayConfig at once rather than on focus
            // loss.
            this.ultraCheckEditorBackLeft.DataBindings.Add("Checked", ctrlBindingSourceTrayConfigType, "BackLeftInstalled", true 
            ,DataSourceUpdateMode.OnPropertyChanged);
            this.ultraCheckEditorBackLeft.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "BackLeftInstalledSpecified", true, DataSourceUpdateMode.Never);

            this.ultraCheckEditorFrontLeft.DataBindings.Clear();
            this.ultraCheckEditorFrontLeft.DataBindings.Add("Checked", ctrlBindingSourceTrayConfigType, "FrontLeftInstalled", true
            ,DataSourceUpdateMode.OnPropertyChanged);
            this.ultraCheckEditorFrontLeft.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "FrontLeftInstalledSpecified", true, DataSourceUpdateMode.Never);
            
            
            this.ultraCheckEditorBackRight.DataBindings.Clear();
            this.ultraCheckEditorBackRight.DataBindings.Add("Checked", ctrlBindingSourceTrayConfigType, "BackRightInstalled", true,
                                                                    DataSourceUpdateMode.OnPropertyChanged);
            this.ultraCheckEditorBackRight.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "BackRightInstalledSpecified", true, DataSourceUpdateMode.Never);

            this.ultraCheckEditorFrontRight.DataBindings.Clear();
            this.ultraCheckEditorFrontRight.DataBindings.Add("Checked", ctrlBindingSourceTrayConfigType, "FrontRightInstalled", true,
                                                                     DataSourceUpdateMode.OnPropertyChanged);
            this.ultraCheckEditorFrontRight.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "FrontRightInstalledSpecified", true, DataSourceUpdateMode.Never);

            this.ultraCheckEditorTreatAs4x96.DataBindings.Clear();
            this.ultraCheckEditorTreatAs4x96.DataBindings.Add("Checked", ctrlBindingSourceTrayConfigType, "Treat384As4X96", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraCheckEditorTreatAs4x96.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "Treat384As4X96Specified", true, DataSourceUpdateMode.Never);
            

            this.ultraOptionSetCollectionOrder.DataBindings.Clear();
            // Replaces the designer's fixed items: the list's DisplayText is shown and its Value
            // is written to Config.CollectionOrder.
            this.ultraOptionSetCollectionOrder.DataSource = FractionCollectorConfig.GetCollectionOrderEnumStringList();
            this.ultraOptionSetCollectionOrder.DisplayMember = "DisplayText";
            this.ultraOptionSetCollectionOrder.ValueMember = "Value";
            this.ultraOptionSetCollectionOrder.DataBindings.Add(new Binding("Value",
                                                            configBindingSource, "CollectionOrder", true, DataSourceUpdateMode.OnPropertyChanged));

            this.ultraOptionSetCollectionMode.DataBindings.Clear();
            this.ultraOptionSetCollectionMode.DataSource = FractionCollectorConfig.GetCollectionModeEnumStringList();
            this.ultraOptionSetCollectionMode.DisplayMember = "DisplayText";
            this.ultraOptionSetCollectionMode.ValueMember = "Value";
            this.ultraOptionSetCollectionMode.DataBindings.Add(new Binding("Value",
                                                            configBindingSource, "CollectionMode", true, DataSourceUpdateMode.OnPropertyChanged));

            this.ultraTextEditorReservedRow.DataBindings.Clear();
            // The three reserved-location editors bind plain text and share the plate combo's
            // PlateTypeSpecified flag for their enabled state.
            this.ultraTextEditorReservedRow.DataBindings.Add("Text", configBindingSource,
                                                              "ReservedRows", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditorReservedRow.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, 
                                                              "PlateTypeSpecified", true, DataSourceUpdateMode.Never);

            this.ultraTextEditorReservedColumn.DataBindings.Clear();
            this.ultraTextEditorReservedColumn.DataBindings.Add("Text", configBindingSource,
                                                              "ReservedColumns", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditorReservedColumn.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "PlateTypeSpecified", true, DataSourceUpdateMode.Never);

            this.ultraTextEditorReservedLocation.DataBindings.Clear();
            this.ultraTextEditorReservedLocation.DataBindings.Add("Text", configBindingSource,
                                                              "ReservedSingleLocations", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraTextEditorReservedLocation.DataBindings.Add("Enabled", ctrlBindingSourceTrayConfigType, "PlateTypeSpecified", true, DataSourceUpdateMode.Never);

            
            this.ultraOptionSetNeedleMovement.DataBindings.Clear();
            // Same list pattern as collection order, written to Config.NeedleMovement.
            this.ultraOptionSetNeedleMovement.DataSource = FractionCollectorConfig.GetNeedleMovementEnumStringList(); 
            this.ultraOptionSetNeedleMovement.DisplayMember = "DisplayText";
            this.ultraOptionSetNeedleMovement.ValueMember = "Value";
            this.ultraOptionSetNeedleMovement.DataBindings.Add(new Binding("Value",
                                                            configBindingSource, "NeedleMovement", true, DataSourceUpdateMode.OnPropertyChanged));

            this.tallalorNumericEditorIntoLocationDepth.DataBindings.Clear();
            this.tallalorNumericEditorIntoLocationDepth.DataBindings.Add(new Binding("Value", configBindingSource, "IntoLocationDepth", true, DataSourceUpdateMode.OnPropertyChanged));
            // MaskInput comes from the config's *_InputMask property and overrides the
            // "{double:2.0}" mask set in the designer.
            this.tallalorNumericEditorIntoLocationDepth.DataBindings.Add(new Binding("MaskInput", configBindingSource, "IntoLocationDepth_InputMask", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorIntoLocationDepth.DataBindings.Add(new Binding("Enabled", configBindingSource, "IntoLocationDepthSpecified", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorAboveLocationDistance.DataBindings.Clear();
            this.tallalorNumericEditorAboveLocationDistance.DataBindings.Add(new Binding("Value", configBindingSource, "AboveLocationDistance", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorAboveLocationDistance.DataBindings.Add(new Binding("MaskInput", configBindingSource, "AboveLocationDistance_InputMask", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorAboveLocationDistance.DataBindings.Add(new Binding("Enabled", configBindingSource, "AboveLocationDistanceSpecified", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorContactControlDistance.DataBindings.Clear();
            this.tallalorNumericEditorContactControlDistance.DataBindings.Add(new Binding("Value", configBindingSource, "ContactControlDistance", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorContactControlDistance.DataBindings.Add(new Binding("MaskInput", configBindingSource, "ContactControlDistance_InputMask", true, DataSourceUpdateMode.Never));
            this.tallalorNumericEditorContactControlDistance.DataBindings.Add(new Binding("Enabled", configBindingSource, "ContactControlDistanceSpecified", true, DataSourceUpdateMode.Never));

            // The tube editors get no Enabled binding; their enabled state is set by the tray type
            // switch further down.
            this.tallalorNumericEditorTubeVolume.DataBindings.Clear();
            this.tallalorNumericEditorTubeVolume.DataBindings.Add(new Binding("Value", configBindingSource, "TubeVolume", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorTubeVolume.DataBindings.Add(new Binding("MaskInput", configBindingSource, "TubeVolume_InputMask", true, DataSourceUpdateMode.Never));

            this.tallalorNumericEditorTubeHeight.DataBindings.Clear();
            this.tallalorNumericEditorTubeHeight.DataBindings.Add(new Binding("Value", configBindingSource, "TubeHeight", true, DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorTubeHeight.DataBindings.Add(new Binding("MaskInput", configBindingSource, "TubeHeight_InputMask", true, DataSourceUpdateMode.Never));

            List<EnumerationValue> lstLocation = new List<EnumerationValue>();
            // The first entry carries an empty value, so choosing it writes "" into
            // LinkedPump.ModuleIdentifier.
            lstLocation.Add((new EnumerationValue(DriverResources.String_NotLinked, "")));
            foreach (LCDeviceType dev in ConfigBO.Config.PossiblePumpPartners)
            {
                string sDisplayText =   dev.ModuleType + ":" + dev.SerialNumber;
                // Text is "ModuleType:SerialNumber". Only a result of ":" alone (length 1, both
                // parts empty) fails the check, and that partner is left out of the list.
                if (sDisplayText.Length > 1)
                {
                    lstLocation.Add(new EnumerationValue(sDisplayText, dev.ModuleIdentifier));
                }
            }
            this.ultraComboLinkedPump.DataBindings.Clear();
			this.ultraComboLinkedPump.DataSource = lstLocation;
			this.ultraComboLinkedPump.DisplayMember = "DisplayText";
			this.ultraComboLinkedPump.ValueMember = "Value";

            // Binds through the nested path LinkedPump.ModuleIdentifier, so the combo's Value is
            // compared with and written to the partner's identifier.
            this.ultraComboLinkedPump.DataBindings.Add(new Binding("Value", configBindingSource, "LinkedPump.ModuleIdentifier", true, DataSourceUpdateMode.OnPropertyChanged));
            this.ultraComboLinkedPump.DataBindings.Add("Enabled", configBindingSource, "LinkedPumpSpecified", true, DataSourceUpdateMode.Never);
            // Depends on the EnumerationValue list exposing at least two columns. The first is
            // widened to the combo and the second hidden, so only one column shows.
            this.ultraComboLinkedPump.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboLinkedPump.Width;
            this.ultraComboLinkedPump.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboLinkedPump.DisplayLayout.Bands[0].ColHeadersVisible = false;
            this.ultraComboLinkedPump.Visible = true;

            // Bound directly to the PeakDetectors collection; column shaping happens in
            // ultraGridPeakDetectors_InitializeLayout.
            this.ultraGridPeakDetectors.SetDataBinding(this.ConfigBO.Config.PeakDetectors, null);


            // tube settings are only editable for certain tray types
            switch (ConfigBO.Config.TrayConfig.TrayTypeLeft)
            {
                // Only the left tray type is checked. These four types enable the tube volume and
                // height editors, and every other type disables them.
                case TrayType.Cartridge2:
                case TrayType.Tray_24x60:
                case TrayType.Tray_24x8:
                case TrayType.Universal_Tray_:
                    this.tallalorNumericEditorTubeVolume.Enabled = true;
                    this.tallalorNumericEditorTubeHeight.Enabled = true;
                    break;
                default:
                    this.tallalorNumericEditorTubeVolume.Enabled = false;
                    this.tallalorNumericEditorTubeHeight.Enabled = false;
                    break;
            }

            // With preparative scale support, the needle movement choice and the depth and
            // contact-control editors are hidden. The above-location distance editor stays, with
            // the preparative label in place of the normal one.
            if (this.ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsPreparativeScaleSupported)
            {
                ultraOptionSetNeedleMovement.Hide();
                ultraLabelDepth.Hide();
                tallalorNumericEditorIntoLocationDepth.Hide();
                ultraLabelDepthUnit.Hide();
                ultraLabelContactControlDistance.Hide();
                tallalorNumericEditorContactControlDistance.Hide();
                ultraLabelContactControlDistanceUnit.Hide();
                ultraLabelDistance.Hide();
                ultraLabelDistancePreparative.Show();
            }
            else
            {
                ultraLabelDistance.Show();
                ultraLabelDistancePreparative.Hide();
            }

            // Null or empty PlateType selects the first row; otherwise Value is set to the stored
            // identifier. Either change can raise ValueChanged, which writes the selection back.
            if (string.IsNullOrEmpty(this.ConfigBO.Config.TrayConfig.PlateType))
            {
                this.ultraComboPlateType.SelectedRow = this.ultraComboPlateType.Rows[0];
            }
            else
            {
                this.ultraComboPlateType.Value = this.ConfigBO.Config.TrayConfig.PlateType;
            }
        }
        #endregion

        #region Helper Methods

        #endregion

        #region Constructor, Initialization

        /// <summary>
        /// Parameterless constructor; it delegates with a fixed module identifier.
        /// </summary>
        public SoftConfigUI() : this("G1364C")
        {
        }

        public SoftConfigUI(string moduleID) : base(moduleID)
        {
            // Controls must exist before Initialize receives helpProviderConfigUI.
            InitializeComponent();

            // In the design-time host process named devenv, help setup is skipped and the view
            // keeps only its designer state.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
                return;

            // Connects the help provider to the help file and the topic page for this view.
            Initialize(helpProviderConfigUI, "RC1200FractionCollectorEnu.chm", "LC_FractionCollector_Config.htm");

        }

        /// <summary>
        /// Re-binding the grid after validation lets the columns marked SupportDataErrorInfo show
        /// the new error state.
        /// </summary>
        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();
            this.ultraGridPeakDetectors.DataBind();
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Shapes the peak detector grid: detector type, serial number and delay volume get error
        /// display, localized captions, read-only cells and fixed positions 0 to 2. Every other
        /// column is hidden, and the handler throws if any of the three keys is missing.
        /// </summary>
        private void ultraGridPeakDetectors_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["ModuleType"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["SerialNumber"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["DelayVolume_DisplayValue"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;

            e.Layout.Bands[0].Columns["ModuleType"].Header.Caption = DriverResources.String_Detector;
            e.Layout.Bands[0].Columns["SerialNumber"].Header.Caption = DriverResources.String_Serial;
            e.Layout.Bands[0].Columns["ModuleType"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            e.Layout.Bands[0].Columns["SerialNumber"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            e.Layout.Bands[0].Columns["DelayVolume_DisplayValue"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            // Micro scale support makes the delay volume caption read in nanoliters; otherwise it
            // reads in microliters.
            if (this.ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
            {
                e.Layout.Bands[0].Columns["DelayVolume_DisplayValue"].Header.Caption = DriverResources.String_DelayVolumeInNanoLiters;
            }
            else
            {
                e.Layout.Bands[0].Columns["DelayVolume_DisplayValue"].Header.Caption = DriverResources.String_DelayVolumeInMicroLiters;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                if (column.Key != "ModuleType" && column.Key != "SerialNumber" && column.Key != "DelayVolume_DisplayValue")
                {
                    column.Hidden = true;
                    continue;
                }
            }

            e.Layout.Bands[0].Columns["ModuleType"].Header.VisiblePosition = 0;
            e.Layout.Bands[0].Columns["SerialNumber"].Header.VisiblePosition = 1;
            e.Layout.Bands[0].Columns["DelayVolume_DisplayValue"].Header.VisiblePosition = 2;
        }

        /// <summary>
        /// Writes the selected plate back to TrayConfig.PlateType. With no rows at all, nothing is
        /// written.
        /// </summary>
        private void ultraComboPlateType_ValueChanged(object sender, EventArgs e)
        {
            if (this.ultraComboPlateType != null && this.ultraComboPlateType.Rows != null && this.ultraComboPlateType.Rows.Count > 0)
            {
                // Compares string contents with the first row's Identifier. Choosing that first
                // row stores String.Empty instead of its name, which matches the empty check in
                // OnCreateBindings. A null Value stores null unless that identifier is null too.
                if ((String)this.ultraComboPlateType.Value == (String)this.ultraComboPlateType.Rows[0].Cells["Identifier"].Value)
                {
                    this.ConfigBO.Config.TrayConfig.PlateType = String.Empty;
                }
                else
                {
                    this.ConfigBO.Config.TrayConfig.PlateType = (String)this.ultraComboPlateType.Value;
                }
            }
        }


        #endregion
    }
}
