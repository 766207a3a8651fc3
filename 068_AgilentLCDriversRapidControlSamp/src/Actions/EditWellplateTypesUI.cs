/*
 * Shows a grid of a sampler's wellplate type definitions and lets the user add, copy, edit,
 * remove, import and export user-defined types. Initialize resolves the well plate service and
 * copies its types into a private working list, which a BindingSource feeds to the grid. Every
 * button and menu action changes only that working list, and each grid activation or list change
 * calls UpdateUI to reset which actions are enabled. Only OK copies the working list back into the
 * service and saves it; Cancel closes without writing to the service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
	internal class EditWellplateTypesUI : ActionUIBase
	{
		/// <summary>
		/// Working copy the user edits; it reaches the service only in ultraButtonOk_Click, and
		/// Import may replace it with a new instance.
		/// </summary>
		WellPlateDefinitions m_wellPlateDefs = new WellPlateDefinitions();
		/// <summary>
		/// Cached service, resolved lazily by the WellPlateService property.
		/// </summary>
		IWellPlateService m_wellPlateService;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.Misc.UltraButton ultraButtonOk;
		private System.Windows.Forms.BindingSource bindingSource1;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.Windows.Forms.HelpProvider helpProviderWellplateListUI;
		private ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem menuItemAdd;
		private System.Windows.Forms.MenuItem menuItemRemove;
		private System.Windows.Forms.MenuItem menuItemCopy;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private Infragistics.Win.Misc.UltraButton ultraButtonEdit;
		private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
		private UltraButton ultraButtonHelp;
		private UltraButton ultraButtonExport;
		private UltraButton ultraButtonImport;
		private UltraButton ultraButtonRemove;
		public UltraGrid WellplateUltraGrid;
		private UltraButton ultraButtonAdd;

		public EditWellplateTypesUI()
		{
			InitializeComponent();

			// Default help file; Initialize switches it for I1100 devices.
			InitHelp( helpProviderWellplateListUI, "RC1200SamplerEnu.chm", "LC_HiPALS_Config_WellplateDefinition.htm" );
		}

		/// <summary>
		/// Hides the base property and casts it to the sampler type; the cast throws if the base
		/// config is another type.
		/// </summary>
		protected new SamplerConfigBO ConfigBO
		{
			get
			{
				return (SamplerConfigBO)(object)base.ConfigBO;
			}
		}

		/// <summary>
		/// Resolves the service on first use through ConfigBO, so it needs base.Initialize to have
		/// run; it throws if the provider does not return an IWellPlateService.
		/// </summary>
		private IWellPlateService WellPlateService
		{
			get
			{
				if( m_wellPlateService == null )
				{
					m_wellPlateService = ConfigBO.Config.ServiceProvider.GetService(typeof(IWellPlateService)) as IWellPlateService;

					if ( m_wellPlateService == null )
					{
						throw new Exception("IWellPlateService is missing");
					}
				}

				return m_wellPlateService;
			}
		}

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			// Must run first, because ConfigBO and WellPlateService read state it sets.
			base.Initialize(configBO, statusBO, serviceProvider);

			if( ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.I1100 )
				SetHelpInfo("RC1120SamplerEnu.chm", "LC_HiPALS_Config_WellplateDefinition.htm");

			// Runs before CopyFrom, so the working copy is taken from the service's state after
			// this check.
			WellPlateService.CheckForWellplateDataChange();
			m_wellPlateDefs.CopyFrom(WellPlateService.WellPlateTypes);

			bindingSource1.DataSource = m_wellPlateDefs;
			WellplateUltraGrid.DataSource = bindingSource1;
			// Tells the grid to re-read the list; the false argument means the list's schema has
			// not changed.
			bindingSource1.ResetBindings(false);
		}

		private void WellplateUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The handlers index WellPlateDefinitionArray by Row.Index, which matches the list
			// position only while rows stay in list order.
			e.Layout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
		}

		/// <summary>
		/// Opens the editor only for user-defined rows; if no row is active, the clicked cell's row
		/// is edited without the check.
		/// </summary>
		private void WellplateUltraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			if (WellplateUltraGrid.ActiveRow != null)
			{
				if (!((bool)WellplateUltraGrid.ActiveRow.Cells["IsUserDefinied"].Value))
					return;
			}

			int index = e.Cell.Row.Index;

			OpenWellPlateEditor(m_wellPlateDefs.WellPlateDefinitionArray[index]);
		}

		#region Update UI
		/// <summary>
		/// Export is enabled if at least one user-defined type exists. Built-in rows disable Edit
		/// and Remove but leave Copy as it was, since copying a built-in type is allowed. A row
		/// with ListIndex -1 disables all three. With no active row, only Export is updated.
		/// </summary>
		protected void UpdateUI()
		{
			bool canExport = false;
			foreach(TrayWellPlateDefinitionType wellPlateDef in m_wellPlateDefs.WellPlateDefinitionArray)
			{
				if (wellPlateDef.IsUserDefinied)
				{
					canExport = true;
					break;
				}
			}
			ultraButtonExport.Enabled = canExport;


			if (WellplateUltraGrid.ActiveRow != null)
			{
				//IsUserDefinied
				int listIndex = WellplateUltraGrid.ActiveRow.ListIndex;

				if (listIndex != -1)
				{
					if ( !((bool)WellplateUltraGrid.ActiveRow.Cells["IsUserDefinied"].Value) )
					{
						ultraButtonRemove.Enabled = false;
						this.menuItemRemove.Enabled = false;
						ultraButtonEdit.Enabled = false;
						this.menuItemEdit.Enabled = false;
					}
					else
					{
						ultraButtonRemove.Enabled = true;
						this.menuItemRemove.Enabled = true;
						this.ultraButtonCopy.Enabled = true;
						this.menuItemCopy.Enabled = true;
						this.ultraButtonEdit.Enabled = true;
						this.menuItemEdit.Enabled = true;
					}
				}
				else
				{
					ultraButtonRemove.Enabled = false;
					this.menuItemRemove.Enabled = false;
					ultraButtonCopy.Enabled = false;
					this.menuItemCopy.Enabled = false;
					ultraButtonEdit.Enabled = false;
					this.menuItemEdit.Enabled = false;
				}
			}
		}
		#endregion

		#region UltraTabControl button handlers
		/// <summary>
		/// The new type is added only if the dialog returns OK, FindIndex finds no matching entry
		/// and AddUserDef succeeds; the &amp;&amp; chain stops at the first failure, so AddUserDef
		/// is never called for a duplicate.
		/// </summary>
		private void ultraButtonAdd_Click(object sender, System.EventArgs e)
		{
			WellplateEdit wellPlateEdit = new WellplateEdit(ConfigBO, true);
			wellPlateEdit.WellPlateDef = WellPlateDefinitionsHelper.WellPlateDefaults;
			wellPlateEdit.WellPlateDefinitions = m_wellPlateDefs;

			if ((wellPlateEdit.ShowDialog() == DialogResult.OK) && 
				m_wellPlateDefs.FindIndex(wellPlateEdit.WellPlateDef) == -1 && 
				m_wellPlateDefs.AddUserDef(wellPlateEdit.WellPlateDef) )
			{
				bindingSource1.ResetBindings(false);
			}
			UpdateUI();
		}

		/// <summary>
		/// Built-in rows are silently ignored, and the grid is refreshed only when Remove reports
		/// success.
		/// </summary>
		private void ultraButtonRemove_Click(object sender, System.EventArgs e)
		{
			if (WellplateUltraGrid.ActiveRow == null)
				return;
			TrayWellPlateDefinitionType wellPlateDef = m_wellPlateDefs.WellPlateDefinitionArray[WellplateUltraGrid.ActiveRow.Index];
			if ( wellPlateDef.IsUserDefinied && m_wellPlateDefs.Remove(wellPlateDef) )
			{
				bindingSource1.ResetBindings(false);
			}
			UpdateUI();
		}

		/// <summary>
		/// Copies any row, built-in or not, as a user-defined type. It strips '*' from the name and
		/// appends "(n)" starting at 1 until FindIndex reports no match. For example, "Plate*"
		/// first tries "Plate(1)", and if that matches an existing entry, "Plate(2)".
		/// </summary>
		private void ultraButtonCopy_Click(object sender, System.EventArgs e)
		{
			if (WellplateUltraGrid.ActiveRow == null)
				return;
			TrayWellPlateDefinitionType copiedItem = new TrayWellPlateDefinitionType();
			copiedItem.CopyFrom(m_wellPlateDefs.WellPlateDefinitionArray[WellplateUltraGrid.ActiveRow.Index]);
			copiedItem.IsUserDefinied = true;

			string name = copiedItem.Identifier.Replace("*","");
			int suffix = 1;
			do
			{
				copiedItem.Identifier = string.Format("{0}({1})", name, suffix);
				suffix++;
			}
			while( m_wellPlateDefs.FindIndex(copiedItem) != -1);

			if ( m_wellPlateDefs.AddUserDef(copiedItem) )
			{
				bindingSource1.ResetBindings(false);
			}

			// Re-finds the copy so it can be activated and opened in the editor right away,
			// through the double-click handler with the row's second cell.
			int index = m_wellPlateDefs.FindIndex(copiedItem);
			if ( index != -1 )
			{
				WellplateUltraGrid.Rows[index].Activate();
				WellplateUltraGrid_DoubleClickCell(new object(), new DoubleClickCellEventArgs( WellplateUltraGrid.ActiveRow.Cells[1]));
			}
			UpdateUI();
		}

		private void ultraButtonEdit_Click(object sender, System.EventArgs e)
		{
			if (WellplateUltraGrid.ActiveRow == null)
				return;
			int index = WellplateUltraGrid.ActiveRow.Index;

			OpenWellPlateEditor(m_wellPlateDefs.WellPlateDefinitionArray[index]);
		}

		/// <summary>
		/// Shared by Edit, double-click and Copy. The dialog is handed the list item itself, and on
		/// OK its WellPlateDef is copied into that item in place, so its list position stays the
		/// same.
		/// </summary>
		private void OpenWellPlateEditor(TrayWellPlateDefinitionType trayWellPlateDefinitionType)
		{
			WellplateEdit wellPlateEdit = new WellplateEdit(ConfigBO, false);
			wellPlateEdit.WellPlateDef = trayWellPlateDefinitionType;
			wellPlateEdit.WellPlateDefinitions = m_wellPlateDefs;

			if (wellPlateEdit.ShowDialog() == DialogResult.OK )
			{
				trayWellPlateDefinitionType.CopyFrom(wellPlateEdit.WellPlateDef);
			}
		}

		/// <summary>
		/// The helper receives the current list; a non-null result replaces the working list and is
		/// rebound, while null leaves everything unchanged. A replaced list is what OK later saves.
		/// </summary>
		private void ultraButtonImport_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = DriverResources.String_ImportWellplateTitle;
			openFileDialog.Filter = "wellplate definitions (*.wlp)|*.wlp|All files (*.*)|*.*";
			openFileDialog.RestoreDirectory = true;

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				if (openFileDialog.FileName != "")
				{
					// Only a non-empty file name from the dialog reaches the helper.
					WellPlateDefinitions wellPlateDefinitions = WellPlateDefinitionsHelper.ImportWellPlateUserTypes(openFileDialog.FileName, m_wellPlateDefs);

					if ( wellPlateDefinitions != null )
					{
						m_wellPlateDefs = wellPlateDefinitions;

						bindingSource1.DataSource = m_wellPlateDefs;
						bindingSource1.ResetBindings(false);
					}
				}
			}
			UpdateUI();
		}

		/// <summary>
		/// Passes the whole working list to the helper. The Export button is enabled only when a
		/// user-defined type exists.
		/// </summary>
		private void ultraButtonExport_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = DriverResources.String_ExportWellplateTitle;
			saveFileDialog.Filter = "wellplate definitions (*.wlp)|*.wlp|All files (*.*)|*.*";
			saveFileDialog.RestoreDirectory = true;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				if(saveFileDialog.FileName != "")
				{
					WellPlateDefinitionsHelper.ExportUserWellplates(m_wellPlateDefs, saveFileDialog.FileName);
				}
			}
		}
		#endregion

		#region UltraGrid event handlers
		/// <summary>
		/// This handler and the next two keep button states in step with the grid's active row and
		/// selection.
		/// </summary>
		private void WellplateUltraGrid_AfterRowActivate(object sender, System.EventArgs e)
		{
			UpdateUI();
		}

		private void WellplateUltraGrid_AfterCellActivate(object sender, System.EventArgs e)
		{
			UpdateUI();
		}

		private void WellplateUltraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			UpdateUI();
		}
		#endregion

		private void ultraButtonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp();
		}

		#region ContextMenu event handlers
		/// <summary>
		/// Context menu items call the button handlers, so they go through the same checks.
		/// </summary>
		private void menuItemAdd_Click(object sender, System.EventArgs e)
		{
			ultraButtonAdd_Click(sender,e);
		}

		private void menuItemRemove_Click(object sender, System.EventArgs e)
		{
			ultraButtonRemove_Click(sender,e);
		}

		private void menuItemCopy_Click(object sender, System.EventArgs e)
		{
			ultraButtonCopy_Click(sender,e);
		}

		private void menuItemEdit_Click(object sender, System.EventArgs e)
		{
			ultraButtonEdit_Click(sender,e);
		}

		private void menuItemImport_Click(object sender, System.EventArgs e)
		{
			ultraButtonImport_Click(sender,e);
		}

		private void menuItemExport_Click(object sender, System.EventArgs e)
		{
			ultraButtonExport_Click(sender,e);
		}
		#endregion

		/// <summary>
		/// Replaces the grid's column headers with localized captions by column key and attaches
		/// the context menu to the whole control.
		/// </summary>
		private void WellplateList_Load(object sender, System.EventArgs e)
		{
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["Identifier"].Header.Caption = DriverResources.String_Name;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["NumRows"].Header.Caption = DriverResources.String_Rows;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["NumCols"].Header.Caption = DriverResources.String_Columns;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["Volume"].Header.Caption = DriverResources.String_Volume;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["RowDistance"].Header.Caption = DriverResources.String_RowDistance;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["ColumnDistance"].Header.Caption = DriverResources.String_ColumnDistance;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["YWidth"].Header.Caption = DriverResources.String_PlateLength;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["XWidth"].Header.Caption = DriverResources.String_PlateWidth;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["Height"].Header.Caption = DriverResources.String_PlateHeight;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["RowOffset"].Header.Caption = DriverResources.String_RowOffset;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["ColumnOffset"].Header.Caption = DriverResources.String_ColumnOffset;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["ColumnShift"].Header.Caption = DriverResources.String_ColumnShift;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["Depth"].Header.Caption = DriverResources.String_WellDepth;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["XSize"].Header.Caption = DriverResources.String_WellXSize;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["YSize"].Header.Caption = DriverResources.String_WellYSize;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["BottomSizeFactor"].Header.Caption = DriverResources.String_BottomSizeFactor;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["IsSquare"].Header.Caption = DriverResources.String_Square;
			WellplateUltraGrid.DisplayLayout.Bands[0].Columns["IsSealedUnit"].Header.Caption = DriverResources.String_Sealed;

			this.ContextMenu = contextMenu;
		}

		/// <summary>
		/// Ends edit mode at once in built-in rows, so a built-in type's cells cannot be changed
		/// through the grid.
		/// </summary>
		private void WellplateUltraGrid_AfterEnterEditMode(object sender, System.EventArgs e)
		{
			if (WellplateUltraGrid.ActiveRow != null)
			{
				if ( !((bool)WellplateUltraGrid.ActiveRow.Cells["IsUserDefinied"].Value) )
				{
					this.WellplateUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);
				}
			}
		}

		private void ultraButtonOk_Click(object sender, System.EventArgs e)
		{
			// Must run before the copy below, so values still pending in an edited cell are
			// written to the bound objects first.
			WellplateUltraGrid.Update();  // Commits the bindings

			// Copies the working list into the service's list and then persists it; DoClose runs
			// only after both calls return.
			WellPlateService.WellPlateTypes.CopyFrom(m_wellPlateDefs);
			WellPlateService.SaveWellPlateTypes();
			DoClose();
		}

		/// <summary>
		/// Closes without writing the working list to the service.
		/// </summary>
		private void ultraButtonCancel_Click(object sender, System.EventArgs e)
		{
			DoClose();
		}

		/// <summary>
		/// Disposes designer components only when called from Dispose, then lets the base class
		/// clean up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWellplateTypesUI));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Export all user defined wellplates to file", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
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
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonEdit = new UltraButton();
			this.ultraButtonCopy = new UltraButton();
			this.ultraButtonHelp = new UltraButton();
			this.ultraButtonExport = new UltraButton();
			this.ultraButtonImport = new UltraButton();
			this.ultraButtonRemove = new UltraButton();
			this.WellplateUltraGrid = new UltraGrid();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.ultraButtonAdd = new UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.helpProviderWellplateListUI = new System.Windows.Forms.HelpProvider();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemAdd = new System.Windows.Forms.MenuItem();
			this.menuItemRemove = new System.Windows.Forms.MenuItem();
			this.menuItemCopy = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WellplateUltraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRaised;
			this.ultraGroupBox1.Controls.Add(this.ultraButtonEdit);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonCopy);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonExport);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonImport);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonRemove);
			this.ultraGroupBox1.Controls.Add(this.WellplateUltraGrid);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonAdd);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// ultraButtonEdit
			// 
			resources.ApplyResources(this.ultraButtonEdit, "ultraButtonEdit");
			this.ultraButtonEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonEdit, resources.GetString("ultraButtonEdit.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonEdit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonEdit.HelpNavigator"))));
			this.ultraButtonEdit.Name = "ultraButtonEdit";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonEdit, ((bool)(resources.GetObject("ultraButtonEdit.ShowHelp"))));
			this.ultraButtonEdit.Click += new System.EventHandler(this.ultraButtonEdit_Click);
			// 
			// ultraButtonCopy
			// 
			resources.ApplyResources(this.ultraButtonCopy, "ultraButtonCopy");
			this.ultraButtonCopy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonCopy, resources.GetString("ultraButtonCopy.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonCopy, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCopy.HelpNavigator"))));
			this.ultraButtonCopy.Name = "ultraButtonCopy";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonCopy, ((bool)(resources.GetObject("ultraButtonCopy.ShowHelp"))));
			this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
			// 
			// ultraButtonHelp
			// 
			resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonHelp, resources.GetString("ultraButtonHelp.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
			this.ultraButtonHelp.Name = "ultraButtonHelp";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
			this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
			// 
			// ultraButtonExport
			// 
			resources.ApplyResources(this.ultraButtonExport, "ultraButtonExport");
			this.ultraButtonExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonExport, resources.GetString("ultraButtonExport.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonExport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonExport.HelpNavigator"))));
			this.ultraButtonExport.Name = "ultraButtonExport";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonExport, ((bool)(resources.GetObject("ultraButtonExport.ShowHelp"))));
			resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
			this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonExport, ultraToolTipInfo1);
			this.ultraButtonExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
			// 
			// ultraButtonImport
			// 
			resources.ApplyResources(this.ultraButtonImport, "ultraButtonImport");
			this.ultraButtonImport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonImport, resources.GetString("ultraButtonImport.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonImport, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonImport.HelpNavigator"))));
			this.ultraButtonImport.Name = "ultraButtonImport";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonImport, ((bool)(resources.GetObject("ultraButtonImport.ShowHelp"))));
			this.ultraButtonImport.Click += new System.EventHandler(this.ultraButtonImport_Click);
			// 
			// ultraButtonRemove
			// 
			resources.ApplyResources(this.ultraButtonRemove, "ultraButtonRemove");
			this.ultraButtonRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonRemove, resources.GetString("ultraButtonRemove.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonRemove, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonRemove.HelpNavigator"))));
			this.ultraButtonRemove.Name = "ultraButtonRemove";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonRemove, ((bool)(resources.GetObject("ultraButtonRemove.ShowHelp"))));
			this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
			// 
			// WellplateUltraGrid
			// 
			resources.ApplyResources(this.WellplateUltraGrid, "WellplateUltraGrid");
			this.WellplateUltraGrid.DataMember = "WellPlateDefinitionArray";
			this.WellplateUltraGrid.DataSource = this.bindingSource1;
			ultraGridColumn1.Header.VisiblePosition = 23;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption");
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = resources.GetString("resource.Caption1");
			ultraGridColumn3.Header.VisiblePosition = 7;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = resources.GetString("resource.Caption2");
			ultraGridColumn4.Header.VisiblePosition = 6;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = resources.GetString("resource.Caption3");
			ultraGridColumn5.Header.VisiblePosition = 9;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = resources.GetString("resource.Caption4");
			ultraGridColumn6.Header.VisiblePosition = 10;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = resources.GetString("resource.Caption5");
			ultraGridColumn7.Header.VisiblePosition = 4;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = resources.GetString("resource.Caption6");
			ultraGridColumn8.Header.VisiblePosition = 5;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption7");
			ultraGridColumn9.Header.VisiblePosition = 11;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = resources.GetString("resource.Caption8");
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = resources.GetString("resource.Caption9");
			ultraGridColumn11.Header.VisiblePosition = 2;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = resources.GetString("resource.Caption10");
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.Width = 70;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Header.Caption = resources.GetString("resource.Caption11");
			ultraGridColumn13.Header.VisiblePosition = 19;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn14.Header.Caption = resources.GetString("resource.Caption12");
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.Header.Caption = resources.GetString("resource.Caption13");
			ultraGridColumn15.Header.VisiblePosition = 15;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn16.Header.Caption = resources.GetString("resource.Caption14");
			ultraGridColumn16.Header.VisiblePosition = 16;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn17.Header.Caption = resources.GetString("resource.Caption15");
			ultraGridColumn17.Header.VisiblePosition = 17;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn18.Header.Caption = resources.GetString("resource.Caption16");
			ultraGridColumn18.Header.VisiblePosition = 8;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn19.Header.Caption = resources.GetString("resource.Caption17");
			ultraGridColumn19.Header.VisiblePosition = 13;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn21.Header.Caption = resources.GetString("resource.Caption18");
			ultraGridColumn21.Header.VisiblePosition = 18;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn23.Header.VisiblePosition = 21;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn24.Header.VisiblePosition = 20;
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
			this.WellplateUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.WellplateUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.WellplateUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.WellplateUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.WellplateUltraGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.WellplateUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.WellplateUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.WellplateUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.WellplateUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.WellplateUltraGrid, resources.GetString("WellplateUltraGrid.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.WellplateUltraGrid, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("WellplateUltraGrid.HelpNavigator"))));
			this.WellplateUltraGrid.Name = "WellplateUltraGrid";
			this.helpProviderWellplateListUI.SetShowHelp(this.WellplateUltraGrid, ((bool)(resources.GetObject("WellplateUltraGrid.ShowHelp"))));
			this.WellplateUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.WellplateUltraGrid_InitializeLayout);
			this.WellplateUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.WellplateUltraGrid_AfterSelectChange);
			this.WellplateUltraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.WellplateUltraGrid_DoubleClickCell);
			this.WellplateUltraGrid.AfterEnterEditMode += new System.EventHandler(this.WellplateUltraGrid_AfterEnterEditMode);
			this.WellplateUltraGrid.AfterRowActivate += new System.EventHandler(this.WellplateUltraGrid_AfterRowActivate);
			this.WellplateUltraGrid.AfterCellActivate += new System.EventHandler(this.WellplateUltraGrid_AfterCellActivate);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.WellPlateDefinitions);
			// 
			// ultraButtonAdd
			// 
			resources.ApplyResources(this.ultraButtonAdd, "ultraButtonAdd");
			this.ultraButtonAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.helpProviderWellplateListUI.SetHelpKeyword(this.ultraButtonAdd, resources.GetString("ultraButtonAdd.HelpKeyword"));
			this.helpProviderWellplateListUI.SetHelpNavigator(this.ultraButtonAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonAdd.HelpNavigator"))));
			this.ultraButtonAdd.Name = "ultraButtonAdd";
			this.helpProviderWellplateListUI.SetShowHelp(this.ultraButtonAdd, ((bool)(resources.GetObject("ultraButtonAdd.ShowHelp"))));
			this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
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
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// helpProviderWellplateListUI
			// 
			resources.ApplyResources(this.helpProviderWellplateListUI, "helpProviderWellplateListUI");
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAdd,
            this.menuItemRemove,
            this.menuItemCopy,
            this.menuItem1,
            this.menuItemEdit});
			// 
			// menuItemAdd
			// 
			this.menuItemAdd.Index = 0;
			resources.ApplyResources(this.menuItemAdd, "menuItemAdd");
			this.menuItemAdd.Click += new System.EventHandler(this.menuItemAdd_Click);
			// 
			// menuItemRemove
			// 
			this.menuItemRemove.Index = 1;
			resources.ApplyResources(this.menuItemRemove, "menuItemRemove");
			this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
			// 
			// menuItemCopy
			// 
			this.menuItemCopy.Index = 2;
			resources.ApplyResources(this.menuItemCopy, "menuItemCopy");
			this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			resources.ApplyResources(this.menuItem1, "menuItem1");
			// 
			// menuItemEdit
			// 
			this.menuItemEdit.Index = 4;
			resources.ApplyResources(this.menuItemEdit, "menuItemEdit");
			this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
			// 
			// EditWellplateTypesUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "EditWellplateTypesUI";
			this.Load += new System.EventHandler(this.WellplateList_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WellplateUltraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
