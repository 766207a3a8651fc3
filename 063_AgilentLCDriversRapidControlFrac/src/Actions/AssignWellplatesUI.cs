/*
 * Lets the user pick one well plate type and mark which tray positions hold it, then sends the
 * resulting tray-unit assignment to the instrument. Initialize wires the tray configuration from
 * ConfigBO to the labels and checkboxes through binding sources, and fills the plate combo from a
 * WellPlateDefinitions object that gets one extra no-plate entry. From then on the bindings and
 * the combo's ValueChanged handler write user edits straight into ConfigBO.Config, so the OK
 * handler only reads that configuration, builds a SetTrayUnits command and sends it through
 * IControlCommandService. Cancel and Help only close the dialog or show help.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{
    internal partial class AssignWellplatesUI : ActionUIBase
    {
        #region /**** constructors ***********************************************/

        public AssignWellplatesUI()
        {
            // helpProviderWellplateSetUI is created inside InitializeComponent, so this call must
            // come before InitHelp, which receives that provider.
            InitializeComponent();

            InitHelp(helpProviderWellplateSetUI, "RCDashboard1200FractionCollectorEnu.chm", "LC_Dashboard_1200_FractionCollector_TrayPlateConfiguration.htm");
        }

        #endregion /**** constructors ********************************************/


        #region /**** properties **************************************************/

        /// <summary>
        /// Resolved on first use from the service provider of ConfigBO.Config and cached in
        /// m_wellPlateService. If the lookup returns null, it throws instead of caching, so a later
        /// call tries again. The cast throws InvalidCastException if the config does not implement
        /// IConfiguration.
        /// </summary>
        private IWellPlateService WellPlateService
        {
            get
            {
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService)((IConfiguration)this.ConfigBO.Config).ServiceProvider.GetService(typeof(IWellPlateService));
                    if(m_wellPlateService == null)
                        throw new Exception("IWellPlateService is missing");
                }

                return m_wellPlateService;
            }
        }

        #endregion /**** properties ***********************************************/


        #region /**** methods ****************************************************/

        /// <summary>
        /// Called after construction to bind the dialog to a fraction collector. When configBO is
        /// null it returns right after the base call, leaving every control unbound and the combo
        /// empty.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO,	IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            if (configBO == null) return;

            // Direct casts throw InvalidCastException if the business objects belong to a
            // different module type.
            FractionCollectorStatusBO status = (FractionCollectorStatusBO)statusBO;
            FractionCollectorConfigBO config = (FractionCollectorConfigBO)configBO;

            // configBindingSource reaches the tray settings through the nested path
            // "TrayConfig.…", while trayBindingSource points at the TrayConfig object itself.
            BindingSource configBindingSource = this.CreateBindingSource();
            configBindingSource.DataMember = "Config";
            configBindingSource.DataSource = config;

            BindingSource trayBindingSource = this.CreateBindingSource(typeof(TrayConfigType));
            trayBindingSource.DataSource = config.Config.TrayConfig;

            // Set working copy of WellPlateDefinitions
            m_wellPlateDefs = new WellPlateDefinitions();
            // The no-plate entry added next goes into this new WellPlateDefinitions object, not
            // into the collection held by WellPlateService.
            m_wellPlateDefs.CopyFrom(WellPlateService.WellPlateTypes);
            m_wellPlateDefs.AddNoPlateDef();

            bindingSource1.DataSource = m_wellPlateDefs;
            bindingSource1.DataMember = "WellPlateDefinitionArray";

            ultraComboPlate.DataSource = bindingSource1;
            // Passing true makes the bound combo reread both the rows and the column layout after
            // the data source was swapped at runtime.
            bindingSource1.ResetBindings(true);

            ultraComboPlate.DataBindings.Clear();
            // DataSourceUpdateMode.Never makes this a one-way binding: the PlateTypeSpecified flag
            // can enable or disable the combo, but the control never writes it back.
            ultraComboPlate.DataBindings.Add("Enabled",trayBindingSource, "PlateTypeSpecified", true, DataSourceUpdateMode.Never);

            // Runtime binding can rebuild the band's columns, so the layout is set again here:
            // only Identifier stays visible and takes the full combo width.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in ultraComboPlate.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "Identifier")
                    column.Width = ultraComboPlate.Width;
                else
                    column.Hidden = true;
            }
            ultraComboPlate.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraComboPlate.Visible = true;

            ultraLabelTrayA.DataBindings.Clear();
            // Labels are display-only; the update mode has no effect unless the label's Text
            // changes.
            ultraLabelTrayA.DataBindings.Add("Text", trayBindingSource, "TrayNameLeft", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraLabelTrayB.DataBindings.Clear();
            ultraLabelTrayB.DataBindings.Add("Text", trayBindingSource, "TrayNameMiddle", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraLabelTrayC.DataBindings.Clear();
            ultraLabelTrayC.DataBindings.Add("Text", trayBindingSource, "TrayNameRight", true, DataSourceUpdateMode.OnPropertyChanged);

            // Bind the "Installed At" checkboxes
            ultraCheckEditorBackLeft.DataBindings.Clear();
            // Each position checkbox pairs a two-way Checked binding, written on every change,
            // with a one-way Enabled binding from the matching Specified flag. The OK handler
            // relies on both values.
            ultraCheckEditorBackLeft.DataBindings.Add("Checked", trayBindingSource, "BackLeftInstalled", true, DataSourceUpdateMode.OnPropertyChanged); 
            ultraCheckEditorBackLeft.DataBindings.Add("Enabled", trayBindingSource, "BackLeftInstalledSpecified", true, DataSourceUpdateMode.Never); 

            ultraCheckEditorFrontLeft.DataBindings.Clear();
            ultraCheckEditorFrontLeft.DataBindings.Add("Checked", trayBindingSource, "FrontLeftInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorFrontLeft.DataBindings.Add("Enabled", trayBindingSource, "FrontLeftInstalledSpecified", true, DataSourceUpdateMode.Never); 

            ultraCheckEditorBackRight.DataBindings.Clear();
            ultraCheckEditorBackRight.DataBindings.Add("Checked", trayBindingSource, "BackRightInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorBackRight.DataBindings.Add("Enabled", trayBindingSource, "BackRightInstalledSpecified", true, DataSourceUpdateMode.Never); 

            ultraCheckEditorFrontRight.DataBindings.Clear();
            ultraCheckEditorFrontRight.DataBindings.Add("Checked", trayBindingSource, "FrontRightInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorFrontRight.DataBindings.Add("Enabled", trayBindingSource, "FrontRightInstalledSpecified", true, DataSourceUpdateMode.Never); 

            // Bind the "Treat 384-Well Plates..." checkbox
            ultraCheckEditorTreatAs4x96.DataBindings.Clear();
            // Same pattern as the position checkboxes, reached through the nested path on
            // configBindingSource.
            ultraCheckEditorTreatAs4x96.DataBindings.Add("Checked", configBindingSource, "TrayConfig.Treat384As4X96", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorTreatAs4x96.DataBindings.Add("Enabled", configBindingSource, "TrayConfig.Treat384As4X96Specified", true, DataSourceUpdateMode.Never); 


            // Select the configured plate type in the combo
            if( String.IsNullOrEmpty(config.Config.TrayConfig.PlateType) )
            {
                // A null or empty PlateType selects the first row. The ValueChanged handler maps
                // that row back to an empty PlateType, so the two handlers agree on what "no
                // plate" means.
                this.ultraComboPlate.SelectedRow = this.ultraComboPlate.Rows[0];
            }
            else
            {
                // Any other value is matched by Identifier; both the display text and the value
                // come from that column.
                this.ultraComboPlate.Value = config.Config.TrayConfig.PlateType;
            }

        }

        /// <summary>
        /// Builds the command only from ConfigBO.Config, which the bindings have already updated.
        /// It never reads the controls directly.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            FractionCollectorConfig configData = (FractionCollectorConfig) ConfigBO.Config;
            FractionCollectorCommand_SetTrayUnits command = new FractionCollectorCommand_SetTrayUnits(configData);

            // The 384-as-4x96 flag is always copied, even when no tray units are added.
            command.Treat384As4X96 = configData.TrayConfig.Treat384As4X96; 

            // When the left tray type is None or PlateType is not specified, TrayUnits stays
            // empty. Nothing is sent and the dialog just closes.
            if( (configData.TrayConfig.TrayTypeLeft != TrayType.None) && (configData.TrayConfig.PlateTypeSpecified) ) 
            {
                SetTrayUnitType setTray = null;

                // Only these four tray types produce units. Any other type sends nothing. For
                // example, FrontCarousel yields units 1 and 2, and FrontRearCarousel yields units
                // 1 to 4, all on tray 1.
                if( (configData.TrayConfig.TrayTypeLeft == TrayType.RearCarousel) || 
                    (configData.TrayConfig.TrayTypeLeft == TrayType.FrontCarousel) || 
                    (configData.TrayConfig.TrayTypeLeft == TrayType.FrontRearCarousel) || 
                    (configData.TrayConfig.TrayTypeLeft == TrayType.FCC) )
                {
                    // Configure first tray

                    // Front Left
                    setTray = new SetTrayUnitType(command);
                    setTray.Tray = 1;
                    setTray.TrayUnit = 1;
                    setTray.BackToFrontOrientation = false;
                    // A position that is unchecked or not specified is still sent, but with an
                    // empty PlateID, which clears that unit instead of skipping it.
                    setTray.PlateID = (configData.TrayConfig.FrontLeftInstalledSpecified && configData.TrayConfig.FrontLeftInstalled) ? configData.TrayConfig.PlateType : string.Empty;
                    command.TrayUnits.Add(setTray);

                    // Back Left
                    setTray = new SetTrayUnitType(command);
                    setTray.Tray = 1;
                    setTray.TrayUnit = 2;
                    setTray.BackToFrontOrientation = false;
                    setTray.PlateID = (configData.TrayConfig.BackLeftInstalledSpecified && configData.TrayConfig.BackLeftInstalled) ? configData.TrayConfig.PlateType : string.Empty;
                    command.TrayUnits.Add(setTray);

                    // Units 3 and 4 are added only for the combined front-and-rear carousel.
                    if (configData.TrayConfig.TrayTypeLeft == TrayType.FrontRearCarousel)
                    {
                        // Configure second tray

                        // Front Right
                        setTray = new SetTrayUnitType(command);
                        setTray.Tray = 1;
                        setTray.TrayUnit = 3;
                        setTray.BackToFrontOrientation = false;
                        setTray.PlateID = (configData.TrayConfig.FrontRightInstalledSpecified && configData.TrayConfig.FrontRightInstalled) ? configData.TrayConfig.PlateType : string.Empty;
                        command.TrayUnits.Add(setTray);

                        // Back Right
                        setTray = new SetTrayUnitType(command);
                        setTray.Tray = 1;
                        setTray.TrayUnit = 4;
                        setTray.BackToFrontOrientation = false;
                        setTray.PlateID = (configData.TrayConfig.BackRightInstalledSpecified && configData.TrayConfig.BackRightInstalled) ? configData.TrayConfig.PlateType : string.Empty;
                        command.TrayUnits.Add(setTray);
                    }

                }
            }

            // Send the command
            try
            {
                // An empty unit list skips the service lookup entirely, so a missing service
                // causes no error in that case.
                if( command.TrayUnits.Count > 0 )
                {
                    // A missing service throws inside the try block, so it appears in the same
                    // message box as a failed send.
                    IControlCommandService svc = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
                    if (svc == null)
                        throw new Exception("IControlCommandService is missing");

                    svc.DoDirectControl(command); // note: doesnt make any requests if selected tray is None
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Assign Wellplates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dialog closes once the command is sent or when there is nothing to send; if the
            // send throws, the error is shown and the dialog stays open.
            DoClose();
        }

        /// <summary>
        /// Sends no command. Values the bindings and ValueChanged already wrote into the
        /// configuration are left as they are.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

        /// <summary>
        /// Uses the help file and topic passed to InitHelp in the constructor.
        /// </summary>
        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        #endregion /**** methods *********************************************/

        /// <summary>
        /// The guard skips the write while the combo has no rows, for example before Initialize has
        /// bound any data.
        /// </summary>
        private void ultraComboPlate_ValueChanged(object sender, EventArgs e)
        {
            // NOTE: The combo has the form... one hidden display column and the value tied to the hidden column. This means the
            // value is derived from the combo's sorted list. The result being the backing plate property will be set incorrectly
            // when the visible display column has been sorted. For this reason it is critical the backing string is updated here
            // whenever the combo's value changes. I.e. Don't try getting the combo's value anywhere else.

            if ((ultraComboPlate != null) && (ultraComboPlate.Rows != null) && (ultraComboPlate.Rows.Count > 0))
            {
                // Choosing the first row stores an empty PlateType; any other row stores its
                // Identifier. The OK handler then treats an empty PlateType as no plate on every
                // position.
                if ((string)ultraComboPlate.Value == (string)(ultraComboPlate.Rows[0].Cells["Identifier"].Value))
                     ((FractionCollectorConfig)ConfigBO.Config).TrayConfig.PlateType = string.Empty;
                else
                     ((FractionCollectorConfig)ConfigBO.Config).TrayConfig.PlateType = (string)ultraComboPlate.Value;
            }
        }

    }
}
