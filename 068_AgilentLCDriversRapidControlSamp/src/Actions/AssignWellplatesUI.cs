/*
 * Lets the user pick a well plate type and an orientation for the two removable units of the
 * sampler's first tray, then sends both to the instrument as one direct-control command.
 * Initialize reads the current tray from the status business object and builds a separate list of
 * plate types for each combo, each with an added "no plate" entry. It binds those lists, then
 * preselects the mounted plates and rotations. The OK handler turns the combo rows and check boxes
 * back into two tray-unit entries. Initialize must run first, because it sets ConfigBO and
 * ServiceProvider and decides whether the plate group is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    /// <summary>
    /// Dialog to assign the well plates of the sampler tray.
    /// </summary>
    internal class AssignWellplatesUI : ActionUIBase
    {
        #region Constructor/Dispose

        /// <summary>
        /// The two binding sources are readonly, so they can only be created here; Initialize later
        /// points them at fresh plate lists.
        /// </summary>
        public AssignWellplatesUI()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Sets the default help file; Initialize may replace it with SetHelpInfo for one
            // device series.
            InitHelp(helpProviderWellplateSetUI,
                // the help file is the same for both compact and routine sampler
                "RC1200SamplerEnu.chm", 
                "LC_HiPALS_Control_WellplateConfiguration.htm");
            
            // catch data changes and detect valid configuration
            // by the "dirty" flag
            m_bindingSourceUpperPlateDefs = CreateBindingSource(typeof (WellPlateDefinitions));
            m_bindingSourceLowerPlateDefs = CreateBindingSource(typeof (WellPlateDefinitions));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Resolved on first use from the configuration's service provider and cached in
        /// m_wellPlateService, so it is only usable after base.Initialize has set ConfigBO. If the
        /// provider returns null, this throws rather than caching null.
        /// </summary>
        private IWellPlateService WellPlateService
        {
            get
            {
                if (m_wellPlateService == null)
                {
                    
                    m_wellPlateService = (IWellPlateService)ConfigBO.Config.ServiceProvider.GetService(typeof(IWellPlateService));
                    if (m_wellPlateService == null)
                        throw new Exception("IWellPlateService is missing");
                }
                return m_wellPlateService;
            }
        }

        #region IPlugInUI Members

        /// <summary>
        /// Initializes the UI component
        /// </summary>
        /// <param name="configBO">Business object holding the configuration data</param>
        /// <param name="statusBO">Business object holding the status data</param>
        /// <param name="serviceProvider">Service provider</param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            // Invoke the base class (ActionUIBase) to set the fields needed by our methods
            base.Initialize(configBO, statusBO, serviceProvider);
            // With no ConfigBO nothing is bound, and the plate group keeps its designer-set
            // enabled state.
            if (ConfigBO != null)
            {
                if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.InfinityGen1OrGen2)
                {
                    SetHelpInfo(
                        // the help file is the same for both compact and routine sampler
                        "RC1120SamplerEnu.chm", 
                        "LC_HiPALS_Control_WellplateConfiguration.htm");
                }

                // statusBO must be a SamplerStatusBO, or this cast throws InvalidCastException.
                var simConfigBO = (SamplerStatusBO) statusBO;
                // Any missing tray data disables the plate group, and the OK handler then closes
                // without sending a command.
                if(simConfigBO.Status == null ||
                    simConfigBO.Status.TrayDefinition == null ||
                    simConfigBO.Status.TrayDefinition.Count == 0)
                {
                    ultraGroupBox2.Enabled = false;
                    return;
                }

                var tray = simConfigBO.Status.TrayDefinition[0];
                if(tray == null)
                {
                    ultraGroupBox2.Enabled = false;
                    return;
                }

                // Entry 0 of this list is treated as the lower plate and entry 1 as the upper
                // plate, matching tray units 1 and 2 in the OK handler.
                var removableUnitNumberList = tray.GetRemovableUnitNumberList();
                if (removableUnitNumberList.Count < 2)
                {
                    // there must be at least 2 removable units (for well plates)
                    ultraGroupBox2.Enabled = false;
                    return;
                }

                ultraGroupBox2.Enabled = true;
                string currentUpperPlateIdentifier;
                // The identifier may come back null or empty; PrepareWellPlateDefs and
                // SetCurrentPlateItem both treat that as "no current plate".
                tray.GetUnitIdentifier(removableUnitNumberList[1], out currentUpperPlateIdentifier);

                string currentLowerPlateIdentifier;
                tray.GetUnitIdentifier(removableUnitNumberList[0], out currentLowerPlateIdentifier);

                // Each combo gets its own WellPlateDefinitions object, so an entry added for one
                // unit's current plate does not appear in the other combo.
                PrepareWellPlateDefs(WellPlateService.WellPlateTypes, currentUpperPlateIdentifier, out m_upperWellPlateDefs);
                PrepareWellPlateDefs(WellPlateService.WellPlateTypes, currentLowerPlateIdentifier, out m_lowerWellPlateDefs);

                // Binding has to happen before SetCurrentPlateItem below, because selecting a row
                // needs the combo's rows to exist.
                RefreshBinding(m_bindingSourceUpperPlateDefs, m_upperWellPlateDefs, ultraComboUpperPlate);
                RefreshBinding(m_bindingSourceLowerPlateDefs, m_lowerWellPlateDefs, ultraComboLowerPlate);
                
                ultraLabelTrayA.Text = simConfigBO.GetActualTrayName(1);
                ultraLabelTrayB.Text = simConfigBO.GetActualTrayName(2);
                
                SetCurrentPlateItem(currentLowerPlateIdentifier, ultraComboLowerPlate);
                SetCurrentPlateItem(currentUpperPlateIdentifier, ultraComboUpperPlate);

                // Rotation is read from UnitPosition[0] for the lower check box and
                // UnitPosition[1] for the upper one.
                SetOrientationCheckBox(tray.UnitPosition[0].Rotation,  ultraCheckEditorLowerPlate);
                SetOrientationCheckBox(tray.UnitPosition[1].Rotation, ultraCheckEditorUpperPlate);
            }
        }

        /// <summary>
        /// An empty identifier selects row 0, which the OK handler sends as an empty plate ID. Any
        /// other identifier is assigned as the combo's value. Rows[0] requires at least one bound
        /// row.
        /// </summary>
        private static void SetCurrentPlateItem(string plateIdentifier, UltraCombo plateCombo)
        {
            if (string.IsNullOrEmpty(plateIdentifier))
            {
                plateCombo.SelectedRow = plateCombo.Rows[0];
            }
            else
            {
                plateCombo.Value = plateIdentifier;
            }
        }

        /// <summary>
        /// The box is checked for any rotation other than NoRotation; the OK handler sends a
        /// checked box as back-to-front orientation.
        /// </summary>
        private static void SetOrientationCheckBox(RotationEnum rotationEnum, Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxRotation)
        {
            checkBoxRotation.Checked = (rotationEnum == RotationEnum.NoRotation) ? false : true;
        }

        /// <summary>
        /// DataMember matches the band key "WellPlateDefinitionArray" set up in
        /// InitializeComponent, so the designer's column layout applies and only Identifier is
        /// shown. ResetBindings(true) makes the combo re-read the list's structure as well as its
        /// rows.
        /// </summary>
        private static void RefreshBinding(BindingSource bindingSourcePlateDefs,
                                       WellPlateDefinitions plateDefs, UltraCombo plateCombo)
        {
            bindingSourcePlateDefs.DataSource = plateDefs;
            bindingSourcePlateDefs.DataMember = "WellPlateDefinitionArray";
            plateCombo.DataSource = bindingSourcePlateDefs;
            bindingSourcePlateDefs.ResetBindings(true);
        }
        /// <summary>
        /// The service's types are copied into a new object, so the added entries go to that new
        /// object and not to the list object the service returned. The current plate is only
        /// offered for addition when an identifier is present.
        /// </summary>
        private static void PrepareWellPlateDefs(WellPlateDefinitions wellPlateDefinitions, string unitIdentifier,
                                                 out WellPlateDefinitions wellPlateDefs)
        {
            wellPlateDefs = new WellPlateDefinitions();
            wellPlateDefs.CopyFrom(wellPlateDefinitions);
            wellPlateDefs.AddNoPlateDef();
            
            if (!string.IsNullOrEmpty(unitIdentifier))
            {
                wellPlateDefs.AddCurrentPlateIfRequired(unitIdentifier);
            }
        }
        #endregion
        #endregion

        #region Events

        #region OK Button
        /// <summary>
        /// The ok event dispatching
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // The group is disabled when Initialize found no tray or fewer than two removable
            // units; OK then closes without building a command.
            if (ultraGroupBox2.Enabled) 
            {
                var command = new SamplerCommand_SetTrayUnits((SamplerConfig)ConfigBO.Config);
                var tupType = new SetTrayUnitType(command);
            
                // set lower plate
                tupType.Tray = 1;
                // Unit 1 of tray 1 is the lower plate and unit 2 is the upper plate.
                tupType.TrayUnit = 1;
                tupType.BackToFrontOrientation = ultraCheckEditorLowerPlate.Checked;

                
                // Row 0 is sent as an empty plate ID. Any other row sends the combo text, which is
                // the displayed Identifier.
                if (ultraComboLowerPlate.SelectedRow.Index == 0)
                {
                    tupType.PlateID = string.Empty;
                }
                else
                {
                    tupType.PlateID = ultraComboLowerPlate.Text;
                }
                                
                // Both units are added to the same command, so they are sent to the instrument
                // together in one call.
                command.TrayUnits.Add(tupType);
                
                // set upper plate
                tupType = new SetTrayUnitType(command);
                tupType.Tray = 1;
                tupType.TrayUnit = 2;
                tupType.BackToFrontOrientation = ultraCheckEditorUpperPlate.Checked;

                if (ultraComboUpperPlate.SelectedRow.Index == 0)
                {
                    tupType.PlateID = string.Empty;
                }
                else
                {
                    tupType.PlateID = ultraComboUpperPlate.Text;
                }

                command.TrayUnits.Add(tupType);

                // If the direct control command fails, the error is shown and the dialog stays
                // open.
                try
                {
                    // ServiceProvider is the one passed to Initialize. A missing service is thrown
                    // inside the try, so it reaches the same error box.
                    var ccs = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
                    if (ccs == null)
                        throw new Exception("IControlCommandService is missing");
                    ccs.DoDirectControl(command);
                }
                catch (Exception ex)
                {
                    // Returning here skips DoClose, so the user's choices stay in place and the
                    // user can retry or cancel.
                    MessageBox.Show(ex.Message, "Assign Wellplates", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The dialog closes on OK once the command is sent or when none was built.
            DoClose();
        }
        #endregion

        #region Cancel Button
        /// <summary>
        /// The cancel event dispatching
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event arguments</param>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending anything to the instrument.
            DoClose();
        }
        #endregion

        #region Help Button
        /// <summary>
        /// Called by the event primarily
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event data</param>
        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            // Uses the help file set by InitHelp or replaced in Initialize.
            ShowHelp();
        }
        #endregion

        #endregion

        #region Private Members
        /// <summary>
        /// The plate lists bound to the combos; each call to Initialize replaces them with new
        /// objects.
        /// </summary>
        WellPlateDefinitions m_upperWellPlateDefs;
        WellPlateDefinitions m_lowerWellPlateDefs;
        
        /// <summary>
        /// Created once in the constructor and re-pointed by RefreshBinding on each Initialize.
        /// </summary>
        private readonly BindingSource m_bindingSourceLowerPlateDefs;
        private readonly BindingSource m_bindingSourceUpperPlateDefs;

        /// <summary>
        /// Cache for WellPlateService; stays null until that property is first read.
        /// </summary>
        IWellPlateService m_wellPlateService;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on explicit disposal, then lets the base
            // class dispose the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignWellplatesUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WellPlateDefinitionArray", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUserDefinied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowOffset");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnOffset");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnShift");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumRows");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumCols");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11DisplayName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottomSizeFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSquare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Height");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Depth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSealedUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsWellPlate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11Value");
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("WellPlateDefinitionArray", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUserDefinied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identifier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YWidth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowOffset");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnOffset");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnDistance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColumnShift");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumRows");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumCols");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11DisplayName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BottomSizeFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSquare");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Height");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Depth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Volume");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSealedUnit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitCategory");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsWellPlate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Origin11Value");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWellplate = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelTrayB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTrayA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorLowerPlate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorUpperPlate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelLowerPlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboLowerPlate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelUpperPlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboUpperPlate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderWellplateSetUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplate)).BeginInit();
            this.ultraGroupBoxWellplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLowerPlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboUpperPlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWellplate);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxWellplate
            // 
            resources.ApplyResources(this.ultraGroupBoxWellplate, "ultraGroupBoxWellplate");
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelTrayB);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelTrayA);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelName);
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraGroupBoxWellplate, resources.GetString("ultraGroupBoxWellplate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraGroupBoxWellplate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWellplate.HelpNavigator"))));
            this.ultraGroupBoxWellplate.Name = "ultraGroupBoxWellplate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraGroupBoxWellplate, ((bool)(resources.GetObject("ultraGroupBoxWellplate.ShowHelp"))));
            // 
            // ultraLabelTrayB
            // 
            resources.ApplyResources(this.ultraLabelTrayB, "ultraLabelTrayB");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelTrayB, resources.GetString("ultraLabelTrayB.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelTrayB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTrayB.HelpNavigator"))));
            this.ultraLabelTrayB.Name = "ultraLabelTrayB";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelTrayB, ((bool)(resources.GetObject("ultraLabelTrayB.ShowHelp"))));
            // 
            // ultraLabelTrayA
            // 
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelTrayA, resources.GetString("ultraLabelTrayA.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelTrayA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTrayA.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelTrayA, "ultraLabelTrayA");
            this.ultraLabelTrayA.Name = "ultraLabelTrayA";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelTrayA, ((bool)(resources.GetObject("ultraLabelTrayA.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel1.Appearance = appearance1;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorLowerPlate);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorUpperPlate);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelLowerPlate);
            this.ultraGroupBox2.Controls.Add(this.ultraComboLowerPlate);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelUpperPlate);
            this.ultraGroupBox2.Controls.Add(this.ultraComboUpperPlate);
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.MinimumSize = new System.Drawing.Size(479, 153);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraCheckEditorLowerPlate
            // 
            resources.ApplyResources(this.ultraCheckEditorLowerPlate, "ultraCheckEditorLowerPlate");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraCheckEditorLowerPlate, resources.GetString("ultraCheckEditorLowerPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraCheckEditorLowerPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorLowerPlate.HelpNavigator"))));
            this.ultraCheckEditorLowerPlate.Name = "ultraCheckEditorLowerPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorLowerPlate, ((bool)(resources.GetObject("ultraCheckEditorLowerPlate.ShowHelp"))));
            // 
            // ultraCheckEditorUpperPlate
            // 
            resources.ApplyResources(this.ultraCheckEditorUpperPlate, "ultraCheckEditorUpperPlate");
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraCheckEditorUpperPlate, resources.GetString("ultraCheckEditorUpperPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraCheckEditorUpperPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorUpperPlate.HelpNavigator"))));
            this.ultraCheckEditorUpperPlate.Name = "ultraCheckEditorUpperPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraCheckEditorUpperPlate, ((bool)(resources.GetObject("ultraCheckEditorUpperPlate.ShowHelp"))));
            // 
            // ultraLabelLowerPlate
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelLowerPlate.Appearance = appearance2;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelLowerPlate, resources.GetString("ultraLabelLowerPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelLowerPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelLowerPlate.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelLowerPlate, "ultraLabelLowerPlate");
            this.ultraLabelLowerPlate.Name = "ultraLabelLowerPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelLowerPlate, ((bool)(resources.GetObject("ultraLabelLowerPlate.ShowHelp"))));
            // 
            // ultraComboLowerPlate
            // 
            resources.ApplyResources(this.ultraComboLowerPlate, "ultraComboLowerPlate");
            this.ultraComboLowerPlate.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.ultraComboLowerPlate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraComboLowerPlate.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 21;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 17;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 19;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 14;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 15;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 22;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 8;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.ultraComboLowerPlate.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLowerPlate.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLowerPlate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraComboLowerPlate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboLowerPlate.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboLowerPlate.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboLowerPlate.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraComboLowerPlate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraComboLowerPlate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboLowerPlate.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboLowerPlate.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraComboLowerPlate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboLowerPlate.DisplayLayout.Override.CellPadding = 0;
            this.ultraComboLowerPlate.DisplayLayout.Override.DefaultColWidth = 250;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboLowerPlate.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraComboLowerPlate.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraComboLowerPlate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboLowerPlate.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboLowerPlate.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraComboLowerPlate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboLowerPlate.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraComboLowerPlate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboLowerPlate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboLowerPlate.DisplayMember = "Identifier";
            this.ultraComboLowerPlate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboLowerPlate.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboLowerPlate.DropDownWidth = 0;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraComboLowerPlate, resources.GetString("ultraComboLowerPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraComboLowerPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboLowerPlate.HelpNavigator"))));
            this.ultraComboLowerPlate.MaxDropDownItems = 99;
            this.ultraComboLowerPlate.Name = "ultraComboLowerPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraComboLowerPlate, ((bool)(resources.GetObject("ultraComboLowerPlate.ShowHelp"))));
            // 
            // ultraLabelUpperPlate
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabelUpperPlate.Appearance = appearance14;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelUpperPlate, resources.GetString("ultraLabelUpperPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelUpperPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUpperPlate.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelUpperPlate, "ultraLabelUpperPlate");
            this.ultraLabelUpperPlate.Name = "ultraLabelUpperPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelUpperPlate, ((bool)(resources.GetObject("ultraLabelUpperPlate.ShowHelp"))));
            // 
            // ultraComboUpperPlate
            // 
            resources.ApplyResources(this.ultraComboUpperPlate, "ultraComboUpperPlate");
            this.ultraComboUpperPlate.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.ultraComboUpperPlate.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraComboUpperPlate.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn27.Header.VisiblePosition = 17;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 19;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 15;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 22;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 11;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 7;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 12;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 20;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 13;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 9;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 18;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 16;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 23;
            ultraGridColumn48.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48});
            this.ultraComboUpperPlate.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboUpperPlate.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboUpperPlate.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ultraComboUpperPlate.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboUpperPlate.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboUpperPlate.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboUpperPlate.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultraComboUpperPlate.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraComboUpperPlate.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboUpperPlate.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboUpperPlate.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraComboUpperPlate.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboUpperPlate.DisplayLayout.Override.CellPadding = 0;
            this.ultraComboUpperPlate.DisplayLayout.Override.DefaultColWidth = 250;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboUpperPlate.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraComboUpperPlate.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraComboUpperPlate.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboUpperPlate.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboUpperPlate.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultraComboUpperPlate.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboUpperPlate.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultraComboUpperPlate.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboUpperPlate.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboUpperPlate.DisplayMember = "Identifier";
            this.ultraComboUpperPlate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboUpperPlate.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboUpperPlate.DropDownWidth = 0;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraComboUpperPlate, resources.GetString("ultraComboUpperPlate.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraComboUpperPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboUpperPlate.HelpNavigator"))));
            this.ultraComboUpperPlate.MaxDropDownItems = 99;
            this.ultraComboUpperPlate.Name = "ultraComboUpperPlate";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraComboUpperPlate, ((bool)(resources.GetObject("ultraComboUpperPlate.ShowHelp"))));
            // 
            // ultraLabelName
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.ultraLabelName.Appearance = appearance26;
            this.helpProviderWellplateSetUI.SetHelpKeyword(this.ultraLabelName, resources.GetString("ultraLabelName.HelpKeyword"));
            this.helpProviderWellplateSetUI.SetHelpNavigator(this.ultraLabelName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelName.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelName, "ultraLabelName");
            this.ultraLabelName.Name = "ultraLabelName";
            this.helpProviderWellplateSetUI.SetShowHelp(this.ultraLabelName, ((bool)(resources.GetObject("ultraLabelName.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // helpProviderWellplateSetUI
            // 
            resources.ApplyResources(this.helpProviderWellplateSetUI, "helpProviderWellplateSetUI");
            // 
            // AssignWellplatesUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "AssignWellplatesUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplate)).EndInit();
            this.ultraGroupBoxWellplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboLowerPlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboUpperPlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifersShouldNotContainTypeNames", MessageId = "long", Justification = "This is the mandatory name given by the tool!")]
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifersShouldNotContainTypeNames", MessageId = "long", Justification = "This is the mandatory name given by the tool!")]
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifersShouldNotContainTypeNames", MessageId = "long", Justification = "This is the mandatory name given by the tool!")]
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWellplate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTrayB;
        private HelpProvider helpProviderWellplateSetUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTrayA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Holds both combos and both orientation check boxes. Its Enabled flag, set in Initialize,
        /// also decides whether OK sends a command.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorLowerPlate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUpperPlate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLowerPlate;
        /// <summary>
        /// Bound to m_bindingSourceLowerPlateDefs. Row 0 is sent as "no plate" and its displayed
        /// text as the plate ID.
        /// </summary>
        private UltraCombo ultraComboLowerPlate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUpperPlate;
        /// <summary>
        /// Bound to m_bindingSourceUpperPlateDefs and read the same way as the lower combo, but for
        /// tray unit 2.
        /// </summary>
        private UltraCombo ultraComboUpperPlate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelName;
    }
}
