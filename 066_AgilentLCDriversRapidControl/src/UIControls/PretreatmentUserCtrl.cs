/*
 * A Windows Forms control for editing an ordered list of pretreatment instructions in an
 * Infragistics grid. SetData binds the grid to the pretreatment's instruction list and fills the
 * Function dropdown from the function mappings. Buttons and matching context-menu items append,
 * insert, delete, clear, reorder, cut, copy and paste rows, and each operation ends with UpdateUI,
 * which re-enables commands from the row count, the selection, the clipboard list and
 * LimitLineCount. Picking a function replaces the row's instruction with a new one of that type
 * under the same ObjectID. The Parameter column opens an editor built by reflection for the
 * function, shown inside the dropdown button of a shared text editor and disposed when it closes.
 * Most row operations read m_pretreatment, so SetData must be called first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.ComponentModel.Design;
using System.IO;
using System.Reflection;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
	/// <summary>
	/// Implements ISupportsExtendedControlHierarchy so the open parameter editor, which is hosted
	/// in a dropdown rather than in Controls, can be reported as an extra child control.
	/// </summary>
	public class PretreatmentUserCtrl : CommonBaseControl, ISupportsExtendedControlHierarchy
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton ultraButtonClearAll;
		private Infragistics.Win.Misc.UltraButton ultraButtonDelete;
		private Infragistics.Win.Misc.UltraButton ultraButtonAppend;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxButtons;
		private Infragistics.Win.UltraWinGrid.UltraGrid PretreatmentUltraGrid;
		private Infragistics.Win.Misc.UltraButton ultraButtonMoveDown;
		private Infragistics.Win.Misc.UltraButton ultraButtonMoveUp;
		private Infragistics.Win.Misc.UltraButton ultraButtonPaste;
		private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
		private Infragistics.Win.Misc.UltraButton ultraButtonCut;
		private Infragistics.Win.Misc.UltraButton ultraButtonInsert;
		private ContextMenu contextMenu;
		private MenuItem menuItemAppend;
		private MenuItem menuItemInsert;
		private MenuItem menuItemDelete;
		private MenuItem menuItemClearAll;
		private MenuItem menuItem2;
		private MenuItem menuItemMoveUp;
		private MenuItem menuItemMoveDown;
		private MenuItem menuItem1;
		private MenuItem menuItemCut;
		private MenuItem menuItemCopy;
		private MenuItem menuItemPaste;
		/// <summary>
		/// Shared editor for every Parameter cell; OnLoad gives it the dropdown button that hosts
		/// each function's editor control.
		/// </summary>
		private UltraTextEditor ultraTextEditor1;

		public PretreatmentUserCtrl() : base()
		{
			try
			{
				// Loads the AgilentLC.isl style library from the assembly's folder; any exception,
				// such as a missing file, is swallowed so construction goes on with default
				// styling.
				Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "AgilentLC.isl"); 

			}
			catch
			{
			}

            InitializeComponent();

			// The grid stays bound to this one binding source for its whole life; it starts on an
			// empty list, and SetData only swaps the source's DataSource.
			m_instructionListBindingSource = CreateBindingSource();
			m_instructionListBindingSource.DataSource = new BindingList<PretreatmentInstrBaseType>();
			PretreatmentUltraGrid.DataSource = m_instructionListBindingSource;
		}

		#region Control Level API
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);
			// On enable, every menu item is switched on and UpdateUI then turns off whatever the
			// current state forbids; on disable, all items go off. The buttons are not touched
			// here.
			if(Enabled)
			{
				foreach(MenuItem item in this.contextMenu.MenuItems)
				{
					item.Enabled = true;
				}
				UpdateUI();
			}
			else
			{
				foreach(MenuItem item in this.contextMenu.MenuItems)
				{
					item.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Both arguments must be non-null: pretreatment is dereferenced at once and functionList
		/// is enumerated. The instruction list becomes the grid's data, and the caller's objects
		/// are kept, not copied.
		/// </summary>
		public void SetData(List<PretreatmentFunctionMapping> functionList, PretreatmentBaseType pretreatment)
		{
			m_FunctionList = functionList;
			m_pretreatment = pretreatment;

			m_instructionListBindingSource.DataSource = m_pretreatment.PretreatmentInstruction;
			m_instructionListBindingSource.DataMember = "";
			// function dropdown box
			this.PretreatmentUltraGrid.DisplayLayout.ValueLists.Clear();
			ValueList wellTypeValueListItems;
			wellTypeValueListItems = PretreatmentUltraGrid.DisplayLayout.ValueLists.Add();
			foreach(PretreatmentFunctionMapping map in m_FunctionList)
			{
				// The data value is FunctionType.ToString() and the display text is
				// FunctionCaption; GetMappingForFunctionType later matches cell values against
				// that same string.
				wellTypeValueListItems.ValueListItems.Add(map.FunctionType.ToString(), map.FunctionCaption);
			}
			this.PretreatmentUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList = wellTypeValueListItems;

			UpdateUI();
		}

		/// <summary>
		/// Maximum number of rows that Append, Insert and Paste may reach; -1, the default, means
		/// no limit. Setting it refreshes the command states at once.
		/// </summary>
		public int LimitLineCount
		{
			get { return m_LimitLineCount; }
			set
			{
				m_LimitLineCount = value;
				UpdateUI();
			}
		}

		/// <summary>
		/// Sets each button and its menu item from the current grid state. Example: with a limit of
		/// 3, three rows and one selected row, Append, Insert and Paste are off while Clear All,
		/// Cut, Copy and Delete are on.
		/// </summary>
		protected void UpdateUI()
		{
			if(m_LimitLineCount == -1)
			{
				ultraButtonAppend.Enabled = true;
				menuItemAppend.Enabled = true;
				ultraButtonInsert.Enabled = true;
				menuItemInsert.Enabled = true;
			}
			else if( this.PretreatmentUltraGrid.Rows.Count >= m_LimitLineCount)
			{
				this.ultraButtonAppend.Enabled = false;
				this.menuItemAppend.Enabled = false;
				this.ultraButtonInsert.Enabled = false;
				this.menuItemInsert.Enabled = false;
			}
			else
			{
				ultraButtonAppend.Enabled = true;
				menuItemAppend.Enabled = true;
				ultraButtonInsert.Enabled = true;
				menuItemInsert.Enabled = true;
			}

			if(this.PretreatmentUltraGrid.Rows.Count>0)
			{
				ultraButtonClearAll.Enabled = true;
				menuItemClearAll.Enabled = true;
			}
			else
			{
				ultraButtonClearAll.Enabled = false;
				menuItemClearAll.Enabled = false;
			}

			// This runs after the limit check; Paste stays disabled while the row count is at the
			// limit.
			if(clipList.Count>0
				&& (m_LimitLineCount == -1 || this.PretreatmentUltraGrid.Rows.Count < m_LimitLineCount))
			{
				this.ultraButtonPaste.Enabled = true;
				this.menuItemPaste.Enabled = true;
			}
			else
			{
				this.ultraButtonPaste.Enabled = false;
				this.menuItemPaste.Enabled = false;
			}

			if(this.PretreatmentUltraGrid.Selected.Rows.Count>0)
			{
				this.ultraButtonCopy.Enabled = true;
				this.menuItemCopy.Enabled = true;
				this.ultraButtonCut.Enabled = true;
				this.menuItemCut.Enabled = true;
				this.ultraButtonDelete.Enabled = true;
				this.menuItemDelete.Enabled = true;
			}
			else
			{
				this.ultraButtonCopy.Enabled = false;
				this.menuItemCopy.Enabled = false;
				this.ultraButtonCut.Enabled = false;
				this.menuItemCut.Enabled = false;
				this.ultraButtonDelete.Enabled = false;
				this.menuItemDelete.Enabled = false;
			}

			// Move Up needs the first row unselected, because MoveRowUp swaps each selected row
			// with the one above and row 0 has none. Example: selecting rows 2 and 3 enables it;
			// selecting rows 0 and 3 disables it.
			if(this.PretreatmentUltraGrid.Rows.Count>0 && this.PretreatmentUltraGrid.Selected.Rows.Count>0 && PretreatmentUltraGrid.Rows[0].Selected!=true)
			{
				this.ultraButtonMoveUp.Enabled = true;
				this.menuItemMoveUp.Enabled = true;
			}
			else
			{
				this.ultraButtonMoveUp.Enabled = false;
				this.menuItemMoveUp.Enabled = false;
			}

			// Mirror of the Move Up check: the last row must be unselected, since MoveRowDown
			// swaps with the row below.
			if(this.PretreatmentUltraGrid.Rows.Count>0 && this.PretreatmentUltraGrid.Selected.Rows.Count>0 && PretreatmentUltraGrid.Rows[PretreatmentUltraGrid.Rows.Count-1].Selected!=true)
			{
				this.ultraButtonMoveDown.Enabled = true;
				this.menuItemMoveDown.Enabled = true;
			}
			else
			{
				this.ultraButtonMoveDown.Enabled = false;
				this.menuItemMoveDown.Enabled = false;
			}
		}

		/// <summary>
		/// Writes each column's current sort indicator back to itself unchanged. It is called after
		/// list changes and committed edits, so any grid reaction to the assignment runs against
		/// the new data.
		/// </summary>
		private void ResortTable()
		{
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in PretreatmentUltraGrid.DisplayLayout.Bands[0].Columns)
			{
				Infragistics.Win.UltraWinGrid.SortIndicator indicator;
				indicator = column.SortIndicator;
				column.SortIndicator = indicator;
			}
		}

		/// <summary>
		/// Appends a new instruction whose type is the first mapping's function type. It does
		/// nothing without a pretreatment or with an empty mapping list. LimitLineCount is not
		/// checked here; the limit only acts by disabling commands in UpdateUI.
		/// </summary>
		private void AddRow()
		{
			if (m_pretreatment == null)
			{
				return;
			}

			if(m_FunctionList!=null && m_FunctionList.Count>0)
			{
				PretreatmentInstrBaseType newInstruction = m_pretreatment.CreateInstruction(m_FunctionList[0].FunctionType);
				m_pretreatment.PretreatmentInstruction.Add(newInstruction);
				ResortTable();
				this.PretreatmentUltraGrid.Select();
				UpdateUI();
			}
		}

		/// <summary>
		/// Inserts a new instruction of the first mapping's type at the active row's list index,
		/// which pushes the active row down. Example: with the active row at index 2, the new item
		/// goes to 2, the old one moves to 3, and 2 is returned. With no active row it appends and
		/// returns 0.
		/// </summary>
		private int InsertRow()
		{
			if(m_FunctionList!=null && m_FunctionList.Count>0)
			{
				if(PretreatmentUltraGrid.ActiveRow!=null)
				{
					int index = PretreatmentUltraGrid.ActiveRow.ListIndex;
					// A negative list index means the active row has no item in the list; nothing
					// is inserted and 0 is returned.
					if(index >= 0)
					{
						if (m_pretreatment == null)
						{
							return index;
						}
						PretreatmentInstrBaseType newInstruction = m_pretreatment.CreateInstruction(m_FunctionList[0].FunctionType);
						m_pretreatment.PretreatmentInstruction.Insert(index, newInstruction);
						ResortTable();
						this.PretreatmentUltraGrid.Select();
						UpdateUI();
						return index;
					}
				}
				else
				{
					AddRow();
				}
			}

			return 0;
		}

		/// <summary>
		/// Also wired to AfterRowActivate, so command states follow both cell and row activation.
		/// </summary>
		private void PretreatmentUltraGrid_AfterCellActivate(object sender, EventArgs e)
		{
			UpdateUI();
		}

		private void ActivateCell(string ObjectID)
		{
			foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in PretreatmentUltraGrid.Rows)
			{
				// Compares ObjectID as strings and acts on every matching row, not just the first.
				if(row.Cells["ObjectID"].Value.ToString() == ObjectID)
				{
					row.Cells["Function"].Activate();
					row.Cells["Function"].EditorResolved.Focus();					
				}
			}

		}

		private void ActivateRow(string ObjectID)
		{
			foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in PretreatmentUltraGrid.Rows)
			{
				if(row.Cells["ObjectID"].Value.ToString() == ObjectID)
				{
					row.Activate();					
				}
			}

		}

		/// <summary>
		/// Copies each selected row's instruction through CreateInstruction into the clipboard
		/// list, in selection order (CopyRow sorts, this does not), then deletes those rows without
		/// a prompt.
		/// </summary>
		private void CutRow()
		{
			clipList.Clear();
			foreach(UltraGridRow item in PretreatmentUltraGrid.Selected.Rows)
			{
				int index = item.ListIndex;
				if(index >= 0)
				{
					PretreatmentInstrBaseType edited = m_pretreatment.CreateInstruction(m_pretreatment.PretreatmentInstruction[index]);
					clipList.Add(edited);
				}
			}
			// Each deletion removes the row from Selected.Rows, so index 0 always points at the
			// next row still to delete until none are left.
			while(PretreatmentUltraGrid.Selected.Rows.Count>0)
			{
				PretreatmentUltraGrid.Selected.Rows[0].Delete(false);
			}

			UpdateUI();
		}

		/// <summary>
		/// Clipboard copies are taken in list order, whatever order the rows were selected in.
		/// Example: selecting rows 4 then 1 fills the clipboard with copies of 1 and then 4. No
		/// rows are removed.
		/// </summary>
		private void CopyRow()
		{
			clipList.Clear();
			List<int> indexs = new List<int>();
			foreach(UltraGridRow item in PretreatmentUltraGrid.Selected.Rows)
			{
				int index = item.ListIndex;
				if(index >= 0)
				{
					indexs.Add(index);					
				}
			}
			indexs.Sort();
			foreach(int index in indexs)
			{
				if(index >= 0)
				{
					PretreatmentInstrBaseType edited = m_pretreatment.CreateInstruction(m_pretreatment.PretreatmentInstruction[index]);
					clipList.Add(edited);
				}
			}
			
			UpdateUI();
		}

		/// <summary>
		/// Pasted steps go before the active row, one after another. With no active row with a list
		/// index they go at the end. For example, if the active row is at 2, two clipboard items land
		/// at 2 and 3. Each item is created again, so repeated pastes never share instances.
		/// </summary>
		private void PasteRow()
		{
			int index;

			if(PretreatmentUltraGrid.ActiveRow!=null && PretreatmentUltraGrid.ActiveRow.ListIndex>=0)
			{
				index = PretreatmentUltraGrid.ActiveRow.ListIndex;
			}
			else
			{
				index = PretreatmentUltraGrid.Rows.Count;
			}
			foreach(PretreatmentInstrBaseType item in clipList)
			{
				PretreatmentInstrBaseType edited = m_pretreatment.CreateInstruction(item);
				// The post-increment keeps clipboard order, since each item goes right after the
				// one pasted before it.
				m_pretreatment.PretreatmentInstruction.Insert(index++, edited);
			}

			if(PretreatmentUltraGrid.ActiveRow!=null)
			{
				PretreatmentUltraGrid.ActiveRow.Selected = false;
			}

			UpdateUI();
		}

		/// <summary>
		/// Walks top-down so a block of adjacent selected rows moves as one. Example: with rows 2
		/// and 3 selected, row 2 swaps with 1 and is selected at 1, then row 3 swaps with 2,
		/// leaving 1 and 2 selected. Grid row positions are used as list indexes, and UpdateUI's
		/// check keeps row 0 from being selected.
		/// </summary>
		private void MoveRowUp()
		{
			for(int i=0; i<PretreatmentUltraGrid.Rows.Count; i++)
			{
				if(PretreatmentUltraGrid.Rows[i].Selected == true)
				{
					int index = PretreatmentUltraGrid.Rows[i].ListIndex;
					PretreatmentInstrBaseType temp = m_pretreatment.PretreatmentInstruction[index];
					m_pretreatment.PretreatmentInstruction[index] = m_pretreatment.PretreatmentInstruction[index-1];
					m_pretreatment.PretreatmentInstruction[index-1] = temp;
					PretreatmentUltraGrid.Rows[index].Selected = false;
					PretreatmentUltraGrid.Rows[index-1].Selected = true;
					if(PretreatmentUltraGrid.Rows[index].Activated == true)
					{
						PretreatmentUltraGrid.Rows[index-1].Activate();
					}
				}
			}

			UpdateUI();
		}

		private void MoveRowDown()
		{
			// Walks bottom-up for the same reason MoveRowUp walks top-down: the lowest selected
			// row moves first and frees the place for the one above it.
			for(int i=PretreatmentUltraGrid.Rows.Count-1; i>=0; i--)
			{
				if(PretreatmentUltraGrid.Rows[i].Selected == true)
				{
					int index = PretreatmentUltraGrid.Rows[i].ListIndex;
					PretreatmentInstrBaseType temp = m_pretreatment.PretreatmentInstruction[index];
					m_pretreatment.PretreatmentInstruction[index] = m_pretreatment.PretreatmentInstruction[index+1];
					m_pretreatment.PretreatmentInstruction[index+1] = temp;
					PretreatmentUltraGrid.Rows[index].Selected = false;
					PretreatmentUltraGrid.Rows[index+1].Selected = true;
					// Activation follows the moved row, so the active row stays on the same
					// instruction.
					if(PretreatmentUltraGrid.Rows[index].Activated == true)
					{
						PretreatmentUltraGrid.Rows[index+1].Activate();
					}
				}
			}
			UpdateUI();
		}

		private void RemoveRow()
		{
			// Deletes every selected row without a prompt; each deletion shrinks Selected.Rows
			// until it is empty.
			while(PretreatmentUltraGrid.Selected.Rows.Count>0)
			{
				PretreatmentUltraGrid.Selected.Rows[0].Delete(false);
			}

			UpdateUI();
		}

		private void ClearPretreatment()
		{
			// Deletes every row without a prompt; UpdateUI then disables the commands that need
			// rows.
			foreach(UltraGridRow item in PretreatmentUltraGrid.Rows.All)
			{
				item.Delete(false);
			}
			UpdateUI();
		}

		/// <summary>
		/// Runs from InitializeLayout and overrides the designer settings. Function becomes an
		/// editable dropdown list and Parameter an activate-only cell with an edit button. Rows use
		/// extended selection, and only these two columns stay visible.
		/// </summary>
		private void InitGrid(UltraGridLayout ultraGridLayout)
		{
			ultraGridLayout.Bands[0].Columns["Function"].Header.VisiblePosition = 1;
			ultraGridLayout.Bands[0].Columns["Parameter"].Header.VisiblePosition = 2;

			ultraGridLayout.Bands[0].Override.SelectTypeRow = SelectType.Extended;
			ultraGridLayout.Bands[0].Override.SelectTypeCol = SelectType.None;
			ultraGridLayout.Bands[0].Override.RowSelectors = DefaultableBoolean.True;

			ultraGridLayout.Bands[0].Columns["Function"].SupportDataErrorInfo = DefaultableBoolean.True;
			ultraGridLayout.Bands[0].Columns["Parameter"].SupportDataErrorInfo = DefaultableBoolean.True;

			ultraGridLayout.Bands[0].Columns["Function"].CellActivation = Activation.AllowEdit;
			ultraGridLayout.Bands[0].Columns["Parameter"].CellActivation = Activation.ActivateOnly;
			ultraGridLayout.Bands[0].Columns["Function"].AutoCompleteMode = AutoCompleteMode.None;
			ultraGridLayout.Bands[0].Columns["Parameter"].AutoCompleteMode = AutoCompleteMode.None;
			ultraGridLayout.Bands[0].Columns["Function"].Style = ColumnStyle.DropDownList;
			ultraGridLayout.Bands[0].Columns["Parameter"].Style = ColumnStyle.EditButton;

			ultraGridLayout.Bands[0].Columns["Function"].SortIndicator = SortIndicator.Disabled;
			ultraGridLayout.Bands[0].Columns["Parameter"].SortIndicator = SortIndicator.Disabled;

			ultraGridLayout.Bands[0].Columns["Function"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			ultraGridLayout.Bands[0].Columns["Parameter"].ButtonDisplayStyle = ButtonDisplayStyle.Always;

			foreach(UltraGridColumn col in ultraGridLayout.Bands[0].Columns)
			{
				if(col.Key != "Parameter" && col.Key != "Function")
				{
					col.Hidden = true;
				}
			}

			ultraGridLayout.Bands[0].Columns["Function"].Header.Caption = UIControlsResources.String_Function;
			ultraGridLayout.Bands[0].Columns["Parameter"].Header.Caption = UIControlsResources.String_Parameter;
		}

		/// <summary>
		/// Finds the old entry by reference and puts the new one at the same position; it does
		/// nothing if the entry is absent or there is no pretreatment.
		/// </summary>
		private void ReplacePretreatmentEntry(PretreatmentInstrBaseType oldEntry, PretreatmentInstrBaseType newEntry)
		{
			if (m_pretreatment != null)
			{
				int index = m_pretreatment.PretreatmentInstruction.IndexOf(oldEntry);
				if(index >= 0)
				{
					m_pretreatment.PretreatmentInstruction[index] = newEntry;
				}
			}
		}

		/// <summary>
		/// Linear search that returns the first instruction with this ObjectID, or null if none
		/// matches or there is no pretreatment.
		/// </summary>
		private PretreatmentInstrBaseType GetEntryByObjectID(string aObjectID)
		{
			if (m_pretreatment != null)
			{
				foreach (PretreatmentInstrBaseType maBO in m_pretreatment.PretreatmentInstruction)
				{
					if(maBO.ObjectID == aObjectID)
					{
						return maBO;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Value must be the string form of a FunctionType; a non-string or null value matches no
		/// mapping and gives null. The mapping list must already be set, since it is enumerated
		/// without a check.
		/// </summary>
		private PretreatmentFunctionMapping GetMappingForFunctionType(Object Value)
		{
			string functionType = Value as string;
			foreach(PretreatmentFunctionMapping map in m_FunctionList)
			{
				if(map.FunctionType.ToString() == functionType)
				{
					return map;
				}
			}
			return null;
		}
		#endregion

		#region Control Events
		private void PretreatmentUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Replaces the designer's SortMulti, so clicking a header no longer sorts the grid.
			e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;

			InitGrid(e.Layout);
		}

		/// <summary>
		/// Before the Parameter dropdown opens, creates the function's editor by reflection with
		/// the active row's instruction and the grid as constructor arguments, and makes it the
		/// first right button's content. An active row with a known function is required, since map
		/// is dereferenced. With no editor type, the zero-size dummy control stays in place.
		/// </summary>
		void TextEditor_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
		{
			UltraTextEditor txtEditor = sender as UltraTextEditor;
			if (txtEditor != null)
			{
				PretreatmentFunctionMapping map = GetMappingForFunctionType(PretreatmentUltraGrid.ActiveRow.Cells["Function"].Value);
				if (map.FunctionEditor != null)
				{
					PretreatmentInstrBaseType maBO = GetEntryByObjectID(PretreatmentUltraGrid.ActiveRow.Cells["ObjectID"].Value.ToString());
					m_ActivePretreatmentInstructionEditor = (Control)Activator.CreateInstance(map.FunctionEditor, new object[]{maBO, this.PretreatmentUltraGrid});

					if (txtEditor.ButtonsRight != null && txtEditor.ButtonsRight.Count > 0)
					{
						(txtEditor.ButtonsRight[0] as DropDownEditorButton).Control = m_ActivePretreatmentInstructionEditor;
					}
				}
			}
		}

		/// <summary>
		/// Commits pending grid edits and resorts, then puts the dummy control back into the button
		/// and disposes the editor that was shown. Clearing the active editor makes
		/// AdditionalControls stop reporting it; the dummy itself is never disposed here.
		/// </summary>
		void AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
		{
			PretreatmentUltraGrid.UpdateData();
			ResortTable();

			UltraTextEditor txtEditor = sender as UltraTextEditor;
			if (txtEditor != null)
			{
				if (txtEditor.ButtonsRight != null && txtEditor.ButtonsRight.Count > 0)
				{
					Control control = (txtEditor.ButtonsRight[0] as DropDownEditorButton).Control;
					if (control == m_ActivePretreatmentInstructionEditor)
					{
						m_ActivePretreatmentInstructionEditor = null;
					}

					(txtEditor.ButtonsRight[0] as DropDownEditorButton).Control = m_DummyControl;
					if (!object.Equals(control, m_DummyControl))
					{
						control.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// The grid's own add-new is cancelled and replaced by AddRow, so every new row is built by
		/// CreateInstruction with the first function type.
		/// </summary>
		private void PretreatmentUltraGrid_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
		{
			AddRow();
			e.Cancel = true;
		}

		/// <summary>
		/// Changing Function replaces the whole instruction with a fresh one of the new type. Only
		/// ObjectID is carried over, so later lookups by ObjectID still find the row. The row is
		/// located through the layout's active row.
		/// </summary>
		private void PretreatmentUltraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
		{
			if(e.Cell.Column.Key.ToString() == "Function")
			{
				PretreatmentFunctionMapping map = GetMappingForFunctionType(e.NewValue);
				if (map != null)
				{
					string id = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
					PretreatmentInstrBaseType maBO = GetEntryByObjectID(id);
					if(maBO != null)
					{
						PretreatmentInstrBaseType newInstruction = maBO.Root.CreateInstruction(map.FunctionType);
						newInstruction.ObjectID = maBO.ObjectID;
						ReplacePretreatmentEntry(maBO, newInstruction);
					}
				}
			}
		}

		/// <summary>
		/// Resorts the instructions.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks>
		/// Sorting is only to be done when the user has committed the change.  Since an instruction can have multiple function types, the 
		/// sorting can change which instructions are displayed.
		/// </remarks>
		private void PretreatmentUltraGrid_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			ResortTable();
		}

		private void ultraButtonAdd_Click(object sender, EventArgs e)
		{
			AddRow();
		}

		private void ultraButtonInsert_Click(object sender, EventArgs e)
		{
			InsertRow();
		}

		private void ultraButtonRemove_Click(object sender, EventArgs e)
		{
			RemoveRow();
		}

		private void ultraButtonClear_Click(object sender, EventArgs e)
		{
			ClearPretreatment();
		}

		private void ultraButtonMoveDown_Click(object sender, EventArgs e)
		{
			MoveRowDown();
		}

		private void ultraButtonMoveUp_Click(object sender, EventArgs e)
		{
			MoveRowUp();
		}

		private void ultraButtonCut_Click(object sender, EventArgs e)
		{
			CutRow();
		}

		private void ultraButtonCopy_Click(object sender, EventArgs e)
		{
			CopyRow();
		}

		private void ultraButtonPaste_Click(object sender, EventArgs e)
		{
			PasteRow();
		}

		/// <summary>
		/// Handles picking a Function list item: the instruction is replaced the same way as in
		/// BeforeCellUpdate, then the Parameter cell is activated and its editor dropdown opened at
		/// once. AlwaysInEditMode is switched on only around the DropDown call.
		/// </summary>
		private void PretreatmentUltraGrid_CellListSelect(object sender, CellEventArgs e)
		{
			if(e.Cell.Column.Key.ToString() == "Function")
			{
				// The selected item's data value is the FunctionType string added in SetData.
				PretreatmentFunctionMapping map = GetMappingForFunctionType(PretreatmentUltraGrid.DisplayLayout.Bands[0].Columns["Function"].ValueList.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
				if (map != null)
				{
					string id = e.Cell.Band.Layout.ActiveRow.Cells["ObjectID"].Value.ToString();
					PretreatmentInstrBaseType maBO = GetEntryByObjectID(id);

					if (maBO != null)
					{
						PretreatmentInstrBaseType newInstruction = maBO.Root.CreateInstruction(map.FunctionType);
						newInstruction.ObjectID = maBO.ObjectID;
						ReplacePretreatmentEntry(maBO, newInstruction);

						PretreatmentUltraGrid.ActiveCell = e.Cell.Band.Layout.ActiveRow.Cells["Parameter"];
						UltraTextEditor txtEditor = ultraTextEditor1;
						txtEditor.AlwaysInEditMode = true;
						DropDownEditorButton button = (DropDownEditorButton)txtEditor.ButtonsRight[0];
						button.DropDown();
						txtEditor.AlwaysInEditMode = false;
					}
				}
			}
		}

		/// <summary>
		/// Tab (9) or Enter (13) with no modifiers on a Parameter cell opens the parameter editor.
		/// Only Enter is marked handled, so Tab still reaches the grid.
		/// </summary>
		private void PretreatmentUltraGrid_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.Modifiers == Keys.None 
				&& PretreatmentUltraGrid.ActiveCell != null
				&& PretreatmentUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter"
				&& (e.KeyValue == 9 || e.KeyValue == 13))
			{
				UltraTextEditor txtEditor = ultraTextEditor1;
				txtEditor.AlwaysInEditMode = true;
				DropDownEditorButton button = (DropDownEditorButton)txtEditor.ButtonsRight[0];
				button.DropDown();
				txtEditor.AlwaysInEditMode = false;
				if (e.KeyValue == 13)
				{
					e.Handled = true;
				}
			}
		}

		private void PretreatmentUltraGrid_AfterCellListCloseUp(object sender, CellEventArgs e)
		{
			ResortTable();
		}

		#endregion

		#region event overrides
		/// <summary>
		/// Installs a hidden dropdown button holding the zero-size dummy control as the text
		/// editor's first right button. The handlers read ButtonsRight[0] and cast it to
		/// DropDownEditorButton, so it must stay first. The Parameter column must already exist at
		/// load time.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{	
            base.OnLoad (e);

			this.ContextMenu = contextMenu;

			m_DummyControl.Width = 0;
			m_DummyControl.Height = 0;
			DropDownEditorButton button = new DropDownEditorButton();
			button.Control = m_DummyControl;
			button.Visible = false;
			ultraTextEditor1.ButtonsRight.Add(button);

			ultraTextEditor1.BeforeEditorButtonDropDown += new BeforeEditorButtonDropDownEventHandler(this.TextEditor_BeforeEditorButtonDropDown);
			ultraTextEditor1.AfterEditorButtonCloseUp += new EditorButtonEventHandler(this.AfterEditorButtonCloseUp);
			PretreatmentUltraGrid.DisplayLayout.Bands[0].Columns["Parameter"].EditorComponent = ultraTextEditor1;
		}

		/// <summary>
		/// A Parameter cell is never edited as text: it leaves edit mode at once and opens the
		/// editor dropdown instead.
		/// </summary>
		private void PretreatmentUltraGrid_AfterEnterEditMode(object sender, System.EventArgs e)
		{
			if(PretreatmentUltraGrid.ActiveCell != null 
				&& PretreatmentUltraGrid.ActiveCell.Column.Key.ToString() == "Parameter")
			{
				PretreatmentUltraGrid.ActiveCell.EditorResolved.ExitEditMode(true, false);
				UltraTextEditor txtEditor = ultraTextEditor1;
				txtEditor.AlwaysInEditMode = true;
				DropDownEditorButton button = (DropDownEditorButton)txtEditor.ButtonsRight[0];
				button.DropDown();
				txtEditor.AlwaysInEditMode = false;
			}
		}

		private void PretreatmentUltraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			UpdateUI();
		}
		#endregion

		#region ISupportsExtendedControlHierarchy Members

		/// <summary>
		/// Yields the parameter editor only while its dropdown is open; otherwise the sequence is
		/// empty.
		/// </summary>
		IEnumerable<Control> ISupportsExtendedControlHierarchy.AdditionalControls
		{
			get 
			{
				if(m_ActivePretreatmentInstructionEditor != null)
				{
					yield return m_ActivePretreatmentInstructionEditor;
				}
			}
		}

		#endregion

		#region Class member variables
		/// <summary>
		/// -1 means unlimited; see LimitLineCount.
		/// </summary>
		private int m_LimitLineCount = -1;

		private BindingSource m_instructionListBindingSource;
		private List<PretreatmentFunctionMapping> m_FunctionList;
		private PretreatmentBaseType m_pretreatment;
		/// <summary>
		/// Holds copies made at cut or copy time; PasteRow copies them again, so the clipboard list
		/// itself is never inserted.
		/// </summary>
		private List<PretreatmentInstrBaseType> clipList = new List<PretreatmentInstrBaseType>();
		/// <summary>
		/// Set while a parameter editor is open and cleared when its dropdown closes.
		/// </summary>
		private Control m_ActivePretreatmentInstructionEditor;
		/// <summary>
		/// Placeholder content for the editor's dropdown button when no function editor is open;
		/// OnLoad sets its size to zero.
		/// </summary>
		private UserControl m_DummyControl = new UserControl();

		#endregion

		#region Dispose code
		protected override void Dispose(bool disposing)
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
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PretreatmentUserCtrl));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PretreatmentInstruction", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Function");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Default");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConfigBO");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.ultraButtonClearAll = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonDelete = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonAppend = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButtonInsert = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonPaste = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCut = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonMoveDown = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonMoveUp = new Infragistics.Win.Misc.UltraButton();
			this.PretreatmentUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemAppend = new System.Windows.Forms.MenuItem();
			this.menuItemInsert = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItemClearAll = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemMoveUp = new System.Windows.Forms.MenuItem();
			this.menuItemMoveDown = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemCut = new System.Windows.Forms.MenuItem();
			this.menuItemCopy = new System.Windows.Forms.MenuItem();
			this.menuItemPaste = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).BeginInit();
			this.ultraGroupBoxButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PretreatmentUltraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraButtonClearAll
			// 
			resources.ApplyResources(this.ultraButtonClearAll, "ultraButtonClearAll");
			this.ultraButtonClearAll.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonClearAll.Name = "ultraButtonClearAll";
			this.ultraButtonClearAll.Click += new System.EventHandler(this.ultraButtonClear_Click);
			// 
			// ultraButtonDelete
			// 
			resources.ApplyResources(this.ultraButtonDelete, "ultraButtonDelete");
			this.ultraButtonDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonDelete.Name = "ultraButtonDelete";
			this.ultraButtonDelete.Click += new System.EventHandler(this.ultraButtonRemove_Click);
			// 
			// ultraButtonAppend
			// 
			resources.ApplyResources(this.ultraButtonAppend, "ultraButtonAppend");
			this.ultraButtonAppend.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonAppend.Name = "ultraButtonAppend";
			this.ultraButtonAppend.Click += new System.EventHandler(this.ultraButtonAdd_Click);
			// 
			// ultraGroupBoxButtons
			// 
			this.ultraGroupBoxButtons.Controls.Add(this.ultraTextEditor1);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonInsert);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonPaste);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCopy);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonCut);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonMoveDown);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonMoveUp);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonAppend);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonDelete);
			this.ultraGroupBoxButtons.Controls.Add(this.ultraButtonClearAll);
			resources.ApplyResources(this.ultraGroupBoxButtons, "ultraGroupBoxButtons");
			this.ultraGroupBoxButtons.Name = "ultraGroupBoxButtons";
			// 
			// ultraTextEditor1
			// 
			resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			// 
			// ultraButtonInsert
			// 
			resources.ApplyResources(this.ultraButtonInsert, "ultraButtonInsert");
			this.ultraButtonInsert.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonInsert.Name = "ultraButtonInsert";
			this.ultraButtonInsert.Click += new System.EventHandler(this.ultraButtonInsert_Click);
			// 
			// ultraButtonPaste
			// 
			resources.ApplyResources(this.ultraButtonPaste, "ultraButtonPaste");
			this.ultraButtonPaste.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonPaste.Name = "ultraButtonPaste";
			this.ultraButtonPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
			// 
			// ultraButtonCopy
			// 
			resources.ApplyResources(this.ultraButtonCopy, "ultraButtonCopy");
			this.ultraButtonCopy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonCopy.Name = "ultraButtonCopy";
			this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
			// 
			// ultraButtonCut
			// 
			resources.ApplyResources(this.ultraButtonCut, "ultraButtonCut");
			this.ultraButtonCut.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonCut.Name = "ultraButtonCut";
			this.ultraButtonCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
			// 
			// ultraButtonMoveDown
			// 
			resources.ApplyResources(this.ultraButtonMoveDown, "ultraButtonMoveDown");
			this.ultraButtonMoveDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonMoveDown.Name = "ultraButtonMoveDown";
			this.ultraButtonMoveDown.Click += new System.EventHandler(this.ultraButtonMoveDown_Click);
			// 
			// ultraButtonMoveUp
			// 
			resources.ApplyResources(this.ultraButtonMoveUp, "ultraButtonMoveUp");
			this.ultraButtonMoveUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
			this.ultraButtonMoveUp.Name = "ultraButtonMoveUp";
			this.ultraButtonMoveUp.Click += new System.EventHandler(this.ultraButtonMoveUp_Click);
			// 
			// PretreatmentUltraGrid
			// 
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.PretreatmentUltraGrid.DisplayLayout.Appearance = appearance2;
			this.PretreatmentUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.MinWidth = 50;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(297, 16);
			ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 24);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 7;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn1.Width = 50;
			ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption");
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.MinWidth = 40;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(106, 16);
			ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(105, 24);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Width = 100;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 56;
			ultraGridColumn5.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
																												   ultraGridColumn1,
																												   ultraGridColumn2,
																												   ultraGridColumn3,
																												   ultraGridColumn4,
																												   ultraGridColumn5});
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.PretreatmentUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.PretreatmentUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.PretreatmentUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.PretreatmentUltraGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendRowSelector;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.PretreatmentUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PretreatmentUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
			this.PretreatmentUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance1.BackColor2 = System.Drawing.SystemColors.Control;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.PretreatmentUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
			this.PretreatmentUltraGrid.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
			this.PretreatmentUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.PretreatmentUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PretreatmentUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
			appearance12.BackColor = System.Drawing.SystemColors.Highlight;
			appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.PretreatmentUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
			this.PretreatmentUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.PretreatmentUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			this.PretreatmentUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance4.BorderColor = System.Drawing.Color.Silver;
			appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.PretreatmentUltraGrid.DisplayLayout.Override.CellAppearance = appearance4;
			this.PretreatmentUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.PretreatmentUltraGrid.DisplayLayout.Override.CellPadding = 0;
			appearance5.BackColor = System.Drawing.SystemColors.Control;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.PretreatmentUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
			resources.ApplyResources(appearance8, "appearance10");
			this.PretreatmentUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.PretreatmentUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.PretreatmentUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.PretreatmentUltraGrid.DisplayLayout.Override.RowAppearance = appearance9;
			this.PretreatmentUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.PretreatmentUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.PretreatmentUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
			this.PretreatmentUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
			this.PretreatmentUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
			this.PretreatmentUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.PretreatmentUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.PretreatmentUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			resources.ApplyResources(this.PretreatmentUltraGrid, "PretreatmentUltraGrid");
			this.PretreatmentUltraGrid.Name = "PretreatmentUltraGrid";
			this.PretreatmentUltraGrid.AfterCellActivate += new System.EventHandler(this.PretreatmentUltraGrid_AfterCellActivate);
			this.PretreatmentUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PretreatmentUltraGrid_InitializeLayout);
			this.PretreatmentUltraGrid.AfterEnterEditMode += new System.EventHandler(this.PretreatmentUltraGrid_AfterEnterEditMode);
			this.PretreatmentUltraGrid.AfterRowActivate += new System.EventHandler(this.PretreatmentUltraGrid_AfterCellActivate);
			this.PretreatmentUltraGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.PretreatmentUltraGrid_AfterRowUpdate);
			this.PretreatmentUltraGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PretreatmentUltraGrid_CellListSelect);
			this.PretreatmentUltraGrid.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PretreatmentUltraGrid_AfterCellListCloseUp);
			this.PretreatmentUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.PretreatmentUltraGrid_AfterSelectChange);
			this.PretreatmentUltraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.PretreatmentUltraGrid_BeforeCellUpdate);
			this.PretreatmentUltraGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PretreatmentUltraGrid_KeyUp);
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																																																	this.menuItemAppend,
																																																	this.menuItemInsert,
																																																	this.menuItemDelete,
																																																	this.menuItemClearAll,
																																																	this.menuItem2,
																																																	this.menuItemMoveUp,
																																																	this.menuItemMoveDown,
																																																	this.menuItem1,
																																																	this.menuItemCut,
																																																	this.menuItemCopy,
																																																	this.menuItemPaste});
			// 
			// menuItemAppend
			// 
			this.menuItemAppend.Index = 0;
			resources.ApplyResources(this.menuItemAppend, "menuItemAppend");
			this.menuItemAppend.Click += new System.EventHandler(this.ultraButtonAdd_Click);
			// 
			// menuItemInsert
			// 
			this.menuItemInsert.Index = 1;
			resources.ApplyResources(this.menuItemInsert, "menuItemInsert");
			this.menuItemInsert.Click += new System.EventHandler(this.ultraButtonInsert_Click);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Index = 2;
			resources.ApplyResources(this.menuItemDelete, "menuItemDelete");
			this.menuItemDelete.Click += new System.EventHandler(this.ultraButtonRemove_Click);
			// 
			// menuItemClearAll
			// 
			this.menuItemClearAll.Index = 3;
			resources.ApplyResources(this.menuItemClearAll, "menuItemClearAll");
			this.menuItemClearAll.Click += new System.EventHandler(this.ultraButtonClear_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 4;
			resources.ApplyResources(this.menuItem2, "menuItem2");
			// 
			// menuItemMoveUp
			// 
			this.menuItemMoveUp.Index = 5;
			resources.ApplyResources(this.menuItemMoveUp, "menuItemMoveUp");
			this.menuItemMoveUp.Click += new System.EventHandler(this.ultraButtonMoveUp_Click);
			// 
			// menuItemMoveDown
			// 
			this.menuItemMoveDown.Index = 6;
			resources.ApplyResources(this.menuItemMoveDown, "menuItemMoveDown");
			this.menuItemMoveDown.Click += new System.EventHandler(this.ultraButtonMoveDown_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 7;
			resources.ApplyResources(this.menuItem1, "menuItem1");
			// 
			// menuItemCut
			// 
			this.menuItemCut.Index = 8;
			resources.ApplyResources(this.menuItemCut, "menuItemCut");
			this.menuItemCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
			// 
			// menuItemCopy
			// 
			this.menuItemCopy.Index = 9;
			resources.ApplyResources(this.menuItemCopy, "menuItemCopy");
			this.menuItemCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
			// 
			// menuItemPaste
			// 
			this.menuItemPaste.Index = 10;
			resources.ApplyResources(this.menuItemPaste, "menuItemPaste");
			this.menuItemPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
			// 
			// PretreatmentUserCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PretreatmentUltraGrid);
			this.Controls.Add(this.ultraGroupBoxButtons);
			this.Name = "PretreatmentUserCtrl";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxButtons)).EndInit();
			this.ultraGroupBoxButtons.ResumeLayout(false);
			this.ultraGroupBoxButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PretreatmentUltraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
