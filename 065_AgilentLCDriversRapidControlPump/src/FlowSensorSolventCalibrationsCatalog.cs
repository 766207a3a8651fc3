/*
 * Lets the user view and change a pump's library of flow sensor solvent calibration definitions by
 * working on a local copy instead of the shared set. The constructor gets a calibration service
 * through the pump configuration's service provider and copies its definitions into a local
 * object. It then binds that object's array to a grid through a BindingSource and sets up the grid
 * columns. Add and Copy prepare a new definition, open a definition dialog with the service's
 * lower and upper entries, and append the dialog's result to the working copy on OK, while Remove
 * deletes the active row only when it is user defined. OK writes the working copy back into the
 * service and saves it; Cancel only hides the form, so edits reach the service solely through OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump
{
	/// <summary>
	/// The dialog offers the panel for the pump of choosing FSSC and manipulating the library in a whole. 
	/// </summary>
    public class FlowSensorSolventCalibrationsCatalog : CommonUIForm
    {
        #region instance variables

        // required designer variable
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Help, Cancel and OK are wired in InitializeComponent, where OK is also the AcceptButton
        /// and Cancel the CancelButton, so Enter and Escape trigger them.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        
        /// <summary>
        /// Pump configuration whose Config.ServiceProvider supplies the calibration service; it
        /// must be assigned before the service property is first read.
        /// </summary>
        private readonly PumpConfigBO m_configBO;
        /// <summary>
        /// Shows the working copy; its row index is used directly as an index into the working
        /// copy's array, so the grid must not reorder or group rows.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridFSSC;
        /// <summary>
        /// Add and Copy both end in DisplayDialog, while Remove works directly on the active row.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultraButtonAddFSSC;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopyFSSC;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContent;

        /// <summary>
        /// Working copy that this form edits; filled from the service in the constructor and copied
        /// back only in the OK handler.
        /// </summary>
        FlowSensorSolventCalibrationDefinitions m_flowSensorSolventCalibrationDefinitions = new FlowSensorSolventCalibrationDefinitions();

        /// <summary>
        /// Connects the working copy to the grid; its DataMember selects the array that becomes the
        /// grid band named in InitGrid.
        /// </summary>
        BindingSource m_bindingSourceFSSCDefinitions = new BindingSource();

        /// <summary>
        /// Cached service instance; stays null until the property below first resolves it.
        /// </summary>
        private IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService = null;
        /// <summary>
        /// Passed to InitHelp in the constructor together with the help file and topic.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        #endregion

        #region constructor and dispose

        /// <summary>
        /// Needs a configuration whose service provider returns the calibration service, because
        /// the constructor reads the service's definitions right away.
        /// </summary>
        public FlowSensorSolventCalibrationsCatalog(PumpConfigBO configBO)
		{
			// Creates the grid, buttons and help provider, which every later step in the
			// constructor uses.
			InitializeComponent();

            // Assigned before the copy below, since reading FlowSensorSolventCalibrationService
            // goes through m_configBO.Config.
            m_configBO = configBO;
            InitHelp( helpProvider, @"RC1200PumpsEnu.chm", @"LC_CapNanoPump_Config_Options FSSolventCalibCat.htm" );
            
            // Copies rather than references, so additions and removals stay local until OK copies
            // them back.
            m_flowSensorSolventCalibrationDefinitions.CopyFrom(FlowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions);

            m_bindingSourceFSSCDefinitions.DataSource = m_flowSensorSolventCalibrationDefinitions;
            // The property name given here becomes the band key used by every lookup in InitGrid;
            // renaming one without the other makes those lookups fail.
            m_bindingSourceFSSCDefinitions.DataMember = "FlowSensorSolventCalibrationArray";
            ultraGridFSSC.DataSource = m_bindingSourceFSSCDefinitions;
            // ResetBindings with true tells bound controls that the schema may have changed, so
            // the grid builds its band and columns from the working copy before InitGrid looks
            // them up by key.
            m_bindingSourceFSSCDefinitions.ResetBindings(true);

            // Runs last because the band and columns it configures exist only once the grid is
            // bound.
            InitGrid();
		}

        /// <summary>
        /// executes only if user presses the ok button
        /// </summary>
        private void ultraButtonOK_Click(object sender, System.EventArgs e)
        {
            // Copies into the service before saving so the saved state includes this session's
            // additions and removals.
            FlowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions.CopyFrom(m_flowSensorSolventCalibrationDefinitions);
            FlowSensorSolventCalibrationService.Save();
            // Hide keeps the form instance alive; the working copy is filled only in the
            // constructor, so it is not refreshed from the service if the same form is shown
            // again.
            Hide();
        }

        /// <summary>
        /// hides the content of the dialog
        /// </summary>
        private void ultraButtonCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is copied back, so additions and removals made in the working copy never
            // reach the service.
            Hide();
        }
        
        /// <summary>
        /// displays the online help
        /// </summary>
        private void ultraButtonHelp_Click(object sender, System.EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// executes when the user constructs a new FSSC-Type
        /// </summary>
        private void ultraButtonAddFSSC_Click(object sender, System.EventArgs e)
        {
            // Starts from a default definition; what is actually added is decided by the dialog.
            FlowSensorSolventCalibrationDefinitionType newDef = new FlowSensorSolventCalibrationDefinitionType();
            // Set to 1 here, as in the copy path; the grid hides this column.
            newDef.FlowSensorSolventCalibrationID = 1;
            DisplayDialog(newDef);
        }


        /// <summary>
        /// executes if the user copies the selected data
        /// </summary>
        private void ultraButtonCopyFSSC_Click(object sender, System.EventArgs e)
        {
            // With no active row there is no source to copy, so nothing happens.
            if (ultraGridFSSC.ActiveRow != null)
            {
                FlowSensorSolventCalibrationDefinitionType newDef = new FlowSensorSolventCalibrationDefinitionType();
                // ActiveRow.Index matches the array position because header clicks select rather
                // than sort and the group-by box is hidden, which keeps grid order equal to array
                // order.
                newDef.CopyFrom(m_flowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray[ultraGridFSSC.ActiveRow.Index]);
                // Overwrites the ID taken from the source so the copy carries 1, the same as a
                // newly added definition.
                newDef.FlowSensorSolventCalibrationID = 1;
                DisplayDialog(newDef);
            }
        }
        /// <summary>
        /// executs if the user deletes data
        /// </summary>
        private void ultraButtonRemove_Click(object sender, System.EventArgs e)
        {
            // The null test comes first so the short circuit keeps the array from being indexed
            // without an active row; definitions whose IsUserDefinedType is false cannot be
            // removed here.
            if (ultraGridFSSC.ActiveRow != null &&
                m_flowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray[ultraGridFSSC.ActiveRow.Index].IsUserDefinedType == true)
            {
                // Removes only from the working copy; the service stays unchanged until OK.
                m_flowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray.RemoveAt(ultraGridFSSC.ActiveRow.Index);
            }
        }
        #endregion

        #region properties

        /// <summary>
        /// Resolves the service on first access and caches it, so later reads skip the provider
        /// lookup; the first read happens in the constructor's copy step.
        /// </summary>
        private IFlowSensorSolventCalibrationService FlowSensorSolventCalibrationService
        {
            get
            {
                if (m_flowSensorSolventCalibrationService == null)
                {
                    // The lookup is keyed by the interface type, and the returned object is cast
                    // to that interface.
                    m_flowSensorSolventCalibrationService = (IFlowSensorSolventCalibrationService)
                        m_configBO.Config.ServiceProvider.GetService(typeof(IFlowSensorSolventCalibrationService));
                }
                return m_flowSensorSolventCalibrationService;
            }
        }
#endregion

        #region methods

        /// <summary>
        /// Configures the bound band by key: hides the ID, Context, ContextSpecified and
        /// IsUserDefinedType columns, sets captions from DriverResources, sets the input style,
        /// makes visible cells read only, fixes layout behaviour, formats the eleven correction
        /// columns and sizes columns to content. Every key must match a property name of the bound
        /// definition type.
        /// </summary>
        private void InitGrid()
        {

          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationID"].Hidden = true;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationName"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationDescription"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_0_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_10_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_20_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_30_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_40_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_50_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_60_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_70_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_80_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_90_Percent"].Hidden = false;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_100_Percent"].Hidden = false;
          // These columns are hidden but stay bound; IsUserDefinedType is still read by the Remove
          // handler through the array.
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["Context"].Hidden = true;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["ContextSpecified"].Hidden = true;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["IsUserDefinedType"].Hidden = true;

          // Captions are set only for visible columns; hidden ones keep their defaults.
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationName"].Header.Caption = DriverResources.String_FSSCName;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationDescription"].Header.Caption = DriverResources.String_FSSCDescription;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_0_Percent"].Header.Caption = DriverResources.String_FSSCPercent0;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_10_Percent"].Header.Caption = DriverResources.String_FSSCPercent10;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_20_Percent"].Header.Caption = DriverResources.String_FSSCPercent20;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_30_Percent"].Header.Caption = DriverResources.String_FSSCPercent30;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_40_Percent"].Header.Caption = DriverResources.String_FSSCPercent40;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_50_Percent"].Header.Caption = DriverResources.String_FSSCPercent50;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_60_Percent"].Header.Caption = DriverResources.String_FSSCPercent60;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_70_Percent"].Header.Caption = DriverResources.String_FSSCPercent70;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_80_Percent"].Header.Caption = DriverResources.String_FSSCPercent80;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_90_Percent"].Header.Caption = DriverResources.String_FSSCPercent90;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_100_Percent"].Header.Caption = DriverResources.String_FSSCPercent100;


          // specifies the key press actions of the user
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_0_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          // DoublePositive is an editor style for positive doubles, but with NoEdit set below,
          // correction values are not typed into this grid; they come from the definition dialog.
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_10_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_20_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_30_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_40_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_50_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_60_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_70_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_80_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_90_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_100_Percent"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoublePositive;
         
         // set the appearance of all editable cells and all read only elements

          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationName"].CellActivation = Activation.NoEdit;
          // Every visible column gets NoEdit, making the grid display only; rows change only
          // through Add, Copy and Remove, each of which works on the array rather than on cells.
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationDescription"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_0_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_10_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_20_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_30_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_40_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_50_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_60_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_70_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_80_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_90_Percent"].CellActivation = Activation.NoEdit;
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_100_Percent"].CellActivation = Activation.NoEdit;
                    
          // Users can resize columns but not move or swap them, so the column order stays as
          // configured here.
          ultraGridFSSC.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
          ultraGridFSSC.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
          ultraGridFSSC.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
          // Replaces the SortMulti set in InitializeComponent; with Select, clicking a header no
          // longer sorts, which keeps row indexes matching array indexes for Copy and Remove.
          ultraGridFSSC.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
          ultraGridFSSC.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
          // Turns off multi-cell operations such as copying or pasting across several cells at
          // once.
          ultraGridFSSC.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.None;
          // The designer sets ViewStyleBand to OutlookGroupBy; hiding the box stops users from
          // grouping rows, which would break the mapping from row index to array index.
          ultraGridFSSC.DisplayLayout.GroupByBox.Hidden = true;

          // format for non percentage cells
          
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_0_Percent"].Format = "##0.000"; ;
          // Three decimals with at least one integer digit: 1.5 shows as 1.500, 0.25 as 0.250 and
          // 12.3456 as 12.346 after rounding; the leading # marks only allow more integer digits,
          // so 250 shows as 250.000.
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_10_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_20_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_30_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_40_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_50_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_60_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_70_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_80_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_90_Percent"].Format = "##0.000";
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_100_Percent"].Format = "##0.000";

          // set column widths
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationName"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          // Sizing runs after formats and captions are set and measures the rows visible now;
          // since InitGrid runs only from the constructor, rows added later do not resize the
          // columns.
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["FlowSensorSolventCalibrationDescription"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_0_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_10_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_20_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_30_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_40_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_50_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_60_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_70_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_80_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_90_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
          ultraGridFSSC.DisplayLayout.Bands["FlowSensorSolventCalibrationArray"].Columns["CorrectionValue_100_Percent"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        
        
        
        }

        /// <summary>
        /// executs only if the user adds a new FSSC-Type or copies the selected one
        /// </summary>
        private void DisplayDialog(FlowSensorSolventCalibrationDefinitionType newDef)
        {
            // Hands the dialog the working copy plus the first entry of the service's lower and
            // upper definition sets; each of those arrays must hold at least one entry or the [0]
            // index throws.
            FlowSensorSolventCalibrationDefinitionTypeDialog dlg = new FlowSensorSolventCalibrationDefinitionTypeDialog(m_flowSensorSolventCalibrationDefinitions, 
                FlowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitionsLower.FlowSensorSolventCalibrationArray[0],
                FlowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitionsUpper.FlowSensorSolventCalibrationArray[0],
                newDef, true);

            // Only an OK result adds anything, and the added object is the dialog's NewFSSCType,
            // not necessarily the newDef instance passed in.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Appended to the working copy only; the service sees it after OK is pressed on
                // this form.
                m_flowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray.Add(dlg.NewFSSCType);
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowSensorSolventCalibrationsCatalog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridFSSC = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButtonAddFSSC = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopyFSSC = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxContent = new Infragistics.Win.Misc.UltraGroupBox();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFSSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContent)).BeginInit();
            this.ultraGroupBoxContent.SuspendLayout();
            this.SuspendLayout();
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
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraGridFSSC
            // 
            resources.ApplyResources(this.ultraGridFSSC, "ultraGridFSSC");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridFSSC.DisplayLayout.Appearance = appearance1;
            this.ultraGridFSSC.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridFSSC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFSSC.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFSSC.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGridFSSC.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFSSC.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGridFSSC.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridFSSC.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridFSSC.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridFSSC.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGridFSSC.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridFSSC.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridFSSC.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridFSSC.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridFSSC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridFSSC.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFSSC.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraGridFSSC.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGridFSSC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridFSSC.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridFSSC.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGridFSSC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridFSSC.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGridFSSC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridFSSC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridFSSC.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.helpProvider.SetHelpKeyword(this.ultraGridFSSC, resources.GetString("ultraGridFSSC.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraGridFSSC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGridFSSC.HelpNavigator"))));
            this.ultraGridFSSC.Name = "ultraGridFSSC";
            this.helpProvider.SetShowHelp(this.ultraGridFSSC, ((bool)(resources.GetObject("ultraGridFSSC.ShowHelp"))));
            // 
            // ultraButtonAddFSSC
            // 
            resources.ApplyResources(this.ultraButtonAddFSSC, "ultraButtonAddFSSC");
            this.ultraButtonAddFSSC.Name = "ultraButtonAddFSSC";
            this.ultraButtonAddFSSC.Click += new System.EventHandler(this.ultraButtonAddFSSC_Click);
            // 
            // ultraButtonCopyFSSC
            // 
            resources.ApplyResources(this.ultraButtonCopyFSSC, "ultraButtonCopyFSSC");
            this.ultraButtonCopyFSSC.Name = "ultraButtonCopyFSSC";
            this.ultraButtonCopyFSSC.Click += new System.EventHandler(this.ultraButtonCopyFSSC_Click);
            // 
            // ultraGroupBoxContent
            // 
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonRemove);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonAddFSSC);
            this.ultraGroupBoxContent.Controls.Add(this.ultraGridFSSC);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonCopyFSSC);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonCancel);
            resources.ApplyResources(this.ultraGroupBoxContent, "ultraGroupBoxContent");
            this.helpProvider.SetHelpKeyword(this.ultraGroupBoxContent, resources.GetString("ultraGroupBoxContent.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraGroupBoxContent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxContent.HelpNavigator"))));
            this.ultraGroupBoxContent.Name = "ultraGroupBoxContent";
            this.helpProvider.SetShowHelp(this.ultraGroupBoxContent, ((bool)(resources.GetObject("ultraGroupBoxContent.ShowHelp"))));
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // ultraButtonRemove
            // 
            resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.helpProvider.SetShowHelp(this.ultraButtonRemove, ((bool)(resources.GetObject("ultraButtonRemove.ShowHelp"))));
            this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // FlowSensorSolventCalibrationsCatalog
            // 
            this.AcceptButton = this.ultraButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.Controls.Add(this.ultraGroupBoxContent);
            this.MinimizeBox = false;
            this.Name = "FlowSensorSolventCalibrationsCatalog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFSSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContent)).EndInit();
            this.ultraGroupBoxContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #endregion
	}
}
