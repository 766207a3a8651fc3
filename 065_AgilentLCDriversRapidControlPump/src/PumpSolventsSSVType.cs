/*
 * A WinForms control that edits two solvent entries of a pump method side by side. The first entry
 * (A) is always shown; the second (B) becomes editable only while its check box is ticked. The
 * constructor binds each editor, option set and solvent-type combo to properties of
 * MethodSolventElementType through two binding sources, updating the data on every property
 * change. SetData must then be called to fill the solvent-type name list shared by all four
 * combos, to follow later changes to the definitions, and to point each binding source at one list
 * element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Pump
{
   public class PumpSolventsSSVType : CommonBaseControl
   {
      /// <summary>
      /// Feeds every A control and is bound to element 0 of the list given to SetData.
      /// </summary>
      private BindingSource m_bindingSourceSolvent1;
      /// <summary>
      /// Feeds every B control, including the check box bound to Used, and is bound to element 1.
      /// </summary>
      private BindingSource m_bindingSourceSolvent2;

      private SolventTypeDefinitions m_solventTypeDefinitions;
      /// <summary>
      /// One instance is the DataSource of all four solvent-type combos, so clearing and refilling
      /// it updates every drop-down at once. It exists from construction so the combos can be wired
      /// before SetData runs.
      /// </summary>
      private BindingList<EnumerationValue> m_solventTypeNames = new BindingList<EnumerationValue>();


      public PumpSolventsSSVType()
      {
         InitializeComponent();
         m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
         m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));
         //check the default checkbox state            
         UltraNumericEditorSolventB.Enabled = false;
         UltraOptionSetSolventB.Enabled = false;
         UltraTextEditorSolventB1Name.Enabled = false;
         ultraComboSolventTypeB1.Enabled = false;
         UltraTextEditorSolventB2Name.Enabled = false;
         ultraComboSolventTypeB2.Enabled = false;

         // Each combo shows DisplayText and stores Value. Column 0 is widened to the combo's
         // width, column 1 is hidden and headers are turned off, so the drop-down shows a single
         // column of names. The indexing needs the band to have at least two columns.
         ultraComboSolventTypeA1.DataSource = m_solventTypeNames;
         ultraComboSolventTypeA1.DisplayMember = "DisplayText";
         ultraComboSolventTypeA1.ValueMember = "Value";
         ultraComboSolventTypeA1.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventTypeA1.Width;
         ultraComboSolventTypeA1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
         ultraComboSolventTypeA1.DisplayLayout.Bands[0].ColHeadersVisible = false;

         ultraComboSolventTypeA2.DataSource = m_solventTypeNames;
         ultraComboSolventTypeA2.DisplayMember = "DisplayText";
         ultraComboSolventTypeA2.ValueMember = "Value";
         ultraComboSolventTypeA2.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventTypeA2.Width;
         ultraComboSolventTypeA2.DisplayLayout.Bands[0].Columns[1].Hidden = true;
         ultraComboSolventTypeA2.DisplayLayout.Bands[0].ColHeadersVisible = false;

         // The B combos get the same setup over the same shared list, so A and B always offer the
         // same solvent types.
         ultraComboSolventTypeB1.DataSource = m_solventTypeNames;
         ultraComboSolventTypeB1.DisplayMember = "DisplayText";
         ultraComboSolventTypeB1.ValueMember = "Value";
         ultraComboSolventTypeB1.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventTypeB1.Width;
         ultraComboSolventTypeB1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
         ultraComboSolventTypeB1.DisplayLayout.Bands[0].ColHeadersVisible = false;

         ultraComboSolventTypeB2.DataSource = m_solventTypeNames;
         ultraComboSolventTypeB2.DisplayMember = "DisplayText";
         ultraComboSolventTypeB2.ValueMember = "Value";
         ultraComboSolventTypeB2.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventTypeB2.Width;
         ultraComboSolventTypeB2.DisplayLayout.Bands[0].Columns[1].Hidden = true;
         ultraComboSolventTypeB2.DisplayLayout.Bands[0].ColHeadersVisible = false;

         //set bindings
         UltraNumericEditorSolventA.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
         UltraTextEditorSolventA1Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged));
         UltraTextEditorSolventA2Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel2UserName", true, DataSourceUpdateMode.OnPropertyChanged));
         UltraOptionSetSolventA.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
         UltraOptionSetSolventA.DisplayMember = "DisplayText";
         UltraOptionSetSolventA.ValueMember = "Value";
         // Selecting an option writes the chosen channel into SelectedSolventChannel of the first
         // element.
         UltraOptionSetSolventA.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "SelectedSolventChannel", true, DataSourceUpdateMode.OnPropertyChanged));

         UltraNumericEditorSolventB.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
         UltraTextEditorSolventB1Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged));
         UltraTextEditorSolventB2Name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel2UserName", true, DataSourceUpdateMode.OnPropertyChanged));
         // Checked is bound to Used. A tick by the user writes Used, and a value that the binding
         // pushes in changes Checked. Either way CheckedChanged enables or disables the B
         // controls.
         UltraCheckEditorSolventB.DataBindings.Add(new Binding("Checked", m_bindingSourceSolvent2, "Used", true, DataSourceUpdateMode.OnPropertyChanged));
         UltraOptionSetSolventB.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
         UltraOptionSetSolventB.DisplayMember = "DisplayText";
         UltraOptionSetSolventB.ValueMember = "Value";
         UltraOptionSetSolventB.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "SelectedSolventChannel", true, DataSourceUpdateMode.OnPropertyChanged));

         // The combo's Value is bound through the nested path to SolventName. A selection only
         // shows when that name equals the Value of an entry in the shared list.
         ultraComboSolventTypeA1.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel1SolventType.SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
         ultraComboSolventTypeA2.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent1, "Channel2SolventType.SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
         ultraComboSolventTypeB1.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel1SolventType.SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
         ultraComboSolventTypeB2.DataBindings.Add(new Binding("Value", m_bindingSourceSolvent2, "Channel2SolventType.SolventName", true, DataSourceUpdateMode.OnPropertyChanged));

      }

      /// <summary>
      /// Requires data to hold at least two elements: index 0 goes to A and index 1 to B. A null
      /// solventTypeDefinitions fails at the first call on it. Every call adds another ListChanged
      /// subscription.
      /// </summary>
      public void SetData(BindingList<MethodSolventElementType> data, SolventTypeDefinitions solventTypeDefinitions)
      {
         // Both sources are first pointed back at the bare type, so no element is bound while the
         // shared name list is cleared and refilled.
         m_bindingSourceSolvent1.DataSource = typeof (MethodSolventElementType);
         m_bindingSourceSolvent2.DataSource = typeof (MethodSolventElementType);
         m_solventTypeDefinitions = solventTypeDefinitions;
         // Clearing first means repeated calls replace the entries rather than appending
         // duplicates.
         m_solventTypeNames.Clear();
         foreach (EnumerationValue enumerationValue in m_solventTypeDefinitions.GetSolventTypesEnumList())
         {
            m_solventTypeNames.Add(enumerationValue);
         }
         // Keeps the combo entries in step with later edits to the solvent type definitions.
         m_solventTypeDefinitions.SolventTypeArray.ListChanged += SolventTypeArray_ListChanged;
         // The elements are bound last, after the name list is filled. Their SolventName values
         // can then match existing combo entries when the bindings read them.
         m_bindingSourceSolvent1.DataSource = data[0];
         m_bindingSourceSolvent2.DataSource = data[1];
      }

      /// <summary>
      /// Rebuilds the whole name list from the definitions on any kind of list change and ignores
      /// the details in e. All four combos see the new list because they share it.
      /// </summary>
      private void SolventTypeArray_ListChanged(object sender, ListChangedEventArgs e)
      {
          List<EnumerationValue> solventTypeList = m_solventTypeDefinitions.GetSolventTypesEnumList();
          m_solventTypeNames.Clear();
          foreach (EnumerationValue enumerationValue in solventTypeList)
          {
              m_solventTypeNames.Add(enumerationValue);
          }
      }


      /// <summary>
      /// Only CheckState.Checked enables the six B controls. Unchecked and Indeterminate both
      /// disable them, matching the disabled state set in the constructor.
      /// </summary>
      private void UltraCheckEditorSolventB_CheckedChanged(object sender, EventArgs e)
      {
         if (UltraCheckEditorSolventB.CheckState == CheckState.Checked)
         {
            UltraNumericEditorSolventB.Enabled = true;
            UltraTextEditorSolventB1Name.Enabled = true;
            ultraComboSolventTypeB1.Enabled = true;
            UltraOptionSetSolventB.Enabled = true;
            UltraTextEditorSolventB2Name.Enabled = true;
            ultraComboSolventTypeB2.Enabled = true;
         }
         else
         {
            UltraNumericEditorSolventB.Enabled = false;
            UltraTextEditorSolventB1Name.Enabled = false;
            ultraComboSolventTypeB1.Enabled = false;
            UltraTextEditorSolventB2Name.Enabled = false;
            ultraComboSolventTypeB2.Enabled = false;
            UltraOptionSetSolventB.Enabled = false;            
         }            
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components is only disposed when Dispose is called explicitly and the container was
         // created. The base class then releases the child controls.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolventsSSVType));
         Infragistics.Win.UltraWinEditors.SpinEditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
         Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
         Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
         Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
         Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
         Infragistics.Win.UltraWinEditors.SpinEditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
         this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
         this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
         this.ultraComboSolventTypeB2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
         this.ultraComboSolventTypeB1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
         this.ultraComboSolventTypeA2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
         this.ultraComboSolventTypeA1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
         this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
         this.UltraTextEditorSolventB1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.UltraTextEditorSolventB2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.UltraOptionSetSolventB = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
         this.UltraTextEditorSolventA1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.UltraTextEditorSolventA2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
         this.UltraOptionSetSolventA = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
         this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
         this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
         this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
         this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
         this.SolventsGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeB2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeB1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeA2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeA1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();
         // 
         // SolventsGroupBox
         // 
         this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
         this.SolventsGroupBox.Controls.Add(this.ultraComboSolventTypeB2);
         this.SolventsGroupBox.Controls.Add(this.ultraComboSolventTypeB1);
         this.SolventsGroupBox.Controls.Add(this.ultraComboSolventTypeA2);
         this.SolventsGroupBox.Controls.Add(this.ultraComboSolventTypeA1);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel10);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel11);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel12);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel9);
         this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventB1Name);
         this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventB2Name);
         this.SolventsGroupBox.Controls.Add(this.UltraOptionSetSolventB);
         this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventA1Name);
         this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventA2Name);
         this.SolventsGroupBox.Controls.Add(this.UltraOptionSetSolventA);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel7);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel3);
         this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel2);
         this.SolventsGroupBox.Controls.Add(this.ultraLabel1);
         this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
         resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
         this.SolventsGroupBox.Name = "SolventsGroupBox";
         // 
         // UltraNumericEditorSolventA
         // 
         this.UltraNumericEditorSolventA.ButtonsRight.Add(editorButton3);
         this.UltraNumericEditorSolventA.Increment = 0D;
         this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
         resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
         this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
         this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.UltraNumericEditorSolventA.PromptChar = ' ';
         this.UltraNumericEditorSolventA.ReadOnly = true;
         // 
         // ultraComboSolventTypeB2
         // 
         appearance2.BackColor = System.Drawing.SystemColors.Window;
         appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ultraComboSolventTypeB2.DisplayLayout.Appearance = appearance2;
         this.ultraComboSolventTypeB2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ultraComboSolventTypeB2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance1.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeB2.DisplayLayout.GroupByBox.Appearance = appearance1;
         appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeB2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
         this.ultraComboSolventTypeB2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance9.BackColor2 = System.Drawing.SystemColors.Control;
         appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeB2.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
         this.ultraComboSolventTypeB2.DisplayLayout.MaxColScrollRegions = 1;
         this.ultraComboSolventTypeB2.DisplayLayout.MaxRowScrollRegions = 1;
         appearance5.BackColor = System.Drawing.SystemColors.Window;
         appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.ActiveCellAppearance = appearance5;
         appearance6.BackColor = System.Drawing.SystemColors.Highlight;
         appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.ActiveRowAppearance = appearance6;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         appearance3.BackColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.CardAreaAppearance = appearance3;
         appearance7.BorderColor = System.Drawing.Color.Silver;
         appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.CellAppearance = appearance7;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.CellPadding = 0;
         appearance4.BackColor = System.Drawing.SystemColors.Control;
         appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance4.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.GroupByRowAppearance = appearance4;
         resources.ApplyResources(appearance10, "appearance10");
         this.ultraComboSolventTypeB2.DisplayLayout.Override.HeaderAppearance = appearance10;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         appearance8.BackColor = System.Drawing.SystemColors.Window;
         appearance8.BorderColor = System.Drawing.Color.Silver;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.RowAppearance = appearance8;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ultraComboSolventTypeB2.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
         this.ultraComboSolventTypeB2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ultraComboSolventTypeB2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ultraComboSolventTypeB2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.ultraComboSolventTypeB2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
         this.ultraComboSolventTypeB2.MaxDropDownItems = 99;
         resources.ApplyResources(this.ultraComboSolventTypeB2, "ultraComboSolventTypeB2");
         this.ultraComboSolventTypeB2.Name = "ultraComboSolventTypeB2";
         // 
         // ultraComboSolventTypeB1
         // 
         appearance13.BackColor = System.Drawing.SystemColors.Window;
         appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ultraComboSolventTypeB1.DisplayLayout.Appearance = appearance13;
         this.ultraComboSolventTypeB1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ultraComboSolventTypeB1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance12.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeB1.DisplayLayout.GroupByBox.Appearance = appearance12;
         appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeB1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
         this.ultraComboSolventTypeB1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance17.BackColor2 = System.Drawing.SystemColors.Control;
         appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeB1.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
         this.ultraComboSolventTypeB1.DisplayLayout.MaxColScrollRegions = 1;
         this.ultraComboSolventTypeB1.DisplayLayout.MaxRowScrollRegions = 1;
         appearance14.BackColor = System.Drawing.SystemColors.Window;
         appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.ActiveCellAppearance = appearance14;
         appearance15.BackColor = System.Drawing.SystemColors.Highlight;
         appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.ActiveRowAppearance = appearance15;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         appearance19.BackColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.CardAreaAppearance = appearance19;
         appearance16.BorderColor = System.Drawing.Color.Silver;
         appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.CellAppearance = appearance16;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.CellPadding = 0;
         appearance23.BackColor = System.Drawing.SystemColors.Control;
         appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance23.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.GroupByRowAppearance = appearance23;
         resources.ApplyResources(appearance22, "appearance22");
         this.ultraComboSolventTypeB1.DisplayLayout.Override.HeaderAppearance = appearance22;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         appearance20.BackColor = System.Drawing.SystemColors.Window;
         appearance20.BorderColor = System.Drawing.Color.Silver;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.RowAppearance = appearance20;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ultraComboSolventTypeB1.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
         this.ultraComboSolventTypeB1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ultraComboSolventTypeB1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ultraComboSolventTypeB1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.ultraComboSolventTypeB1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
         this.ultraComboSolventTypeB1.MaxDropDownItems = 99;
         resources.ApplyResources(this.ultraComboSolventTypeB1, "ultraComboSolventTypeB1");
         this.ultraComboSolventTypeB1.Name = "ultraComboSolventTypeB1";
         // 
         // ultraComboSolventTypeA2
         // 
         appearance25.BackColor = System.Drawing.SystemColors.Window;
         appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ultraComboSolventTypeA2.DisplayLayout.Appearance = appearance25;
         this.ultraComboSolventTypeA2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ultraComboSolventTypeA2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance24.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeA2.DisplayLayout.GroupByBox.Appearance = appearance24;
         appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeA2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
         this.ultraComboSolventTypeA2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance30.BackColor2 = System.Drawing.SystemColors.Control;
         appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeA2.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
         this.ultraComboSolventTypeA2.DisplayLayout.MaxColScrollRegions = 1;
         this.ultraComboSolventTypeA2.DisplayLayout.MaxRowScrollRegions = 1;
         appearance26.BackColor = System.Drawing.SystemColors.Window;
         appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.ActiveCellAppearance = appearance26;
         appearance27.BackColor = System.Drawing.SystemColors.Highlight;
         appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.ActiveRowAppearance = appearance27;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         appearance32.BackColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.CardAreaAppearance = appearance32;
         appearance28.BorderColor = System.Drawing.Color.Silver;
         appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.CellAppearance = appearance28;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.CellPadding = 0;
         appearance36.BackColor = System.Drawing.SystemColors.Control;
         appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance36.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.GroupByRowAppearance = appearance36;
         resources.ApplyResources(appearance34, "appearance34");
         this.ultraComboSolventTypeA2.DisplayLayout.Override.HeaderAppearance = appearance34;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         appearance33.BackColor = System.Drawing.SystemColors.Window;
         appearance33.BorderColor = System.Drawing.Color.Silver;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.RowAppearance = appearance33;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ultraComboSolventTypeA2.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
         this.ultraComboSolventTypeA2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ultraComboSolventTypeA2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ultraComboSolventTypeA2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.ultraComboSolventTypeA2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
         this.ultraComboSolventTypeA2.MaxDropDownItems = 99;
         resources.ApplyResources(this.ultraComboSolventTypeA2, "ultraComboSolventTypeA2");
         this.ultraComboSolventTypeA2.Name = "ultraComboSolventTypeA2";
         // 
         // ultraComboSolventTypeA1
         // 
         appearance37.BackColor = System.Drawing.SystemColors.Window;
         appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
         this.ultraComboSolventTypeA1.DisplayLayout.Appearance = appearance37;
         this.ultraComboSolventTypeA1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.ultraComboSolventTypeA1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         appearance61.BackColor = System.Drawing.SystemColors.ActiveBorder;
         appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
         appearance61.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeA1.DisplayLayout.GroupByBox.Appearance = appearance61;
         appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeA1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance49;
         this.ultraComboSolventTypeA1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         appearance48.BackColor = System.Drawing.SystemColors.ControlLightLight;
         appearance48.BackColor2 = System.Drawing.SystemColors.Control;
         appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
         this.ultraComboSolventTypeA1.DisplayLayout.GroupByBox.PromptAppearance = appearance48;
         this.ultraComboSolventTypeA1.DisplayLayout.MaxColScrollRegions = 1;
         this.ultraComboSolventTypeA1.DisplayLayout.MaxRowScrollRegions = 1;
         appearance44.BackColor = System.Drawing.SystemColors.Window;
         appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.ActiveCellAppearance = appearance44;
         appearance40.BackColor = System.Drawing.SystemColors.Highlight;
         appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.ActiveRowAppearance = appearance40;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
         appearance38.BackColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.CardAreaAppearance = appearance38;
         appearance42.BorderColor = System.Drawing.Color.Silver;
         appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.CellAppearance = appearance42;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.CellPadding = 0;
         appearance47.BackColor = System.Drawing.SystemColors.Control;
         appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
         appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
         appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
         appearance47.BorderColor = System.Drawing.SystemColors.Window;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.GroupByRowAppearance = appearance47;
         resources.ApplyResources(appearance46, "appearance46");
         this.ultraComboSolventTypeA1.DisplayLayout.Override.HeaderAppearance = appearance46;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
         appearance45.BackColor = System.Drawing.SystemColors.Window;
         appearance45.BorderColor = System.Drawing.Color.Silver;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.RowAppearance = appearance45;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         appearance58.BackColor = System.Drawing.SystemColors.ControlLight;
         this.ultraComboSolventTypeA1.DisplayLayout.Override.TemplateAddRowAppearance = appearance58;
         this.ultraComboSolventTypeA1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
         this.ultraComboSolventTypeA1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.ultraComboSolventTypeA1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
         this.ultraComboSolventTypeA1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
         this.ultraComboSolventTypeA1.MaxDropDownItems = 99;
         resources.ApplyResources(this.ultraComboSolventTypeA1, "ultraComboSolventTypeA1");
         this.ultraComboSolventTypeA1.Name = "ultraComboSolventTypeA1";
         // 
         // ultraLabel10
         // 
         resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
         this.ultraLabel10.Name = "ultraLabel10";
         // 
         // ultraLabel11
         // 
         resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
         this.ultraLabel11.Name = "ultraLabel11";
         // 
         // ultraLabel12
         // 
         resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
         this.ultraLabel12.Name = "ultraLabel12";
         // 
         // ultraLabel9
         // 
         resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
         this.ultraLabel9.Name = "ultraLabel9";
         // 
         // UltraTextEditorSolventB1Name
         // 
         resources.ApplyResources(this.UltraTextEditorSolventB1Name, "UltraTextEditorSolventB1Name");
         this.UltraTextEditorSolventB1Name.Name = "UltraTextEditorSolventB1Name";
         // 
         // UltraTextEditorSolventB2Name
         // 
         resources.ApplyResources(this.UltraTextEditorSolventB2Name, "UltraTextEditorSolventB2Name");
         this.UltraTextEditorSolventB2Name.Name = "UltraTextEditorSolventB2Name";
         // 
         // UltraOptionSetSolventB
         // 
         resources.ApplyResources(this.UltraOptionSetSolventB, "UltraOptionSetSolventB");
         this.UltraOptionSetSolventB.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
         valueListItem3.DataValue = "1";
         valueListItem2.DataValue = "2";
         resources.ApplyResources(valueListItem2, "valueListItem2");
         valueListItem2.ForceApplyResources = "";
         this.UltraOptionSetSolventB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem2});
         this.UltraOptionSetSolventB.ItemSpacingVertical = 11;
         this.UltraOptionSetSolventB.Name = "UltraOptionSetSolventB";
         this.UltraOptionSetSolventB.TextIndentation = 10;
         // 
         // UltraTextEditorSolventA1Name
         // 
         resources.ApplyResources(this.UltraTextEditorSolventA1Name, "UltraTextEditorSolventA1Name");
         this.UltraTextEditorSolventA1Name.Name = "UltraTextEditorSolventA1Name";
         // 
         // UltraTextEditorSolventA2Name
         // 
         resources.ApplyResources(this.UltraTextEditorSolventA2Name, "UltraTextEditorSolventA2Name");
         this.UltraTextEditorSolventA2Name.Name = "UltraTextEditorSolventA2Name";
         // 
         // UltraOptionSetSolventA
         // 
         resources.ApplyResources(this.UltraOptionSetSolventA, "UltraOptionSetSolventA");
         this.UltraOptionSetSolventA.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
         valueListItem1.DataValue = "1";
         valueListItem4.DataValue = "2";
         resources.ApplyResources(valueListItem4, "valueListItem4");
         valueListItem4.ForceApplyResources = "";
         this.UltraOptionSetSolventA.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem4});
         this.UltraOptionSetSolventA.ItemSpacingVertical = 11;
         this.UltraOptionSetSolventA.Name = "UltraOptionSetSolventA";
         this.UltraOptionSetSolventA.TextIndentation = 10;
         // 
         // ultraLabel7
         // 
         resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
         this.ultraLabel7.Name = "ultraLabel7";
         // 
         // ultraLabel3
         // 
         resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
         this.ultraLabel3.Name = "ultraLabel3";
         // 
         // UltraNumericEditorSolventB
         // 
         this.UltraNumericEditorSolventB.ButtonsRight.Add(editorButton4);
         this.UltraNumericEditorSolventB.Increment = 0D;
         this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
         resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
         this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
         this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.UltraNumericEditorSolventB.PromptChar = ' ';
         // 
         // ultraLabel2
         // 
         resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
         this.ultraLabel2.Name = "ultraLabel2";
         // 
         // ultraLabel1
         // 
         resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
         this.ultraLabel1.Name = "ultraLabel1";
         // 
         // UltraCheckEditorSolventB
         // 
         resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
         this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
         this.UltraCheckEditorSolventB.CheckedChanged += new System.EventHandler(this.UltraCheckEditorSolventB_CheckedChanged);
         // 
         // PumpSolventsSSVType
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.SolventsGroupBox);
         this.MinimumSize = new System.Drawing.Size(400, 160);
         this.Name = "PumpSolventsSSVType";
         ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
         this.SolventsGroupBox.ResumeLayout(false);
         this.SolventsGroupBox.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeB2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeB1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeA2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventTypeA1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// InitializeComponent does not assign this, so it stays null and the Dispose branch for it
      /// is skipped.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
      private Infragistics.Win.Misc.UltraLabel ultraLabel7;
      private Infragistics.Win.Misc.UltraLabel ultraLabel3;
      private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
      /// <summary>
      /// Unlike the A percentage editor, this one is not set read-only, so the B percentage can be
      /// typed while the control is enabled.
      /// </summary>
      private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
      private Infragistics.Win.Misc.UltraLabel ultraLabel2;
      private Infragistics.Win.Misc.UltraLabel ultraLabel1;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA1Name;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA2Name;
      private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventA;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB1Name;
      private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB2Name;
      private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventB;
      private Infragistics.Win.Misc.UltraLabel ultraLabel9;
      private Infragistics.Win.Misc.UltraLabel ultraLabel10;
      private Infragistics.Win.Misc.UltraLabel ultraLabel11;
      private Infragistics.Win.Misc.UltraLabel ultraLabel12;
      private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventTypeA1;
      private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventTypeB2;
      private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventTypeB1;
      private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventTypeA2;
      /// <summary>
      /// Set ReadOnly in InitializeComponent. Its bound Percentage is displayed but cannot be
      /// edited here.
      /// </summary>
      private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
   }
}
