/*
 * A pump-configuration panel for the filter volume, with a drop-down of predefined filter volume
 * types, a numeric editor for the volume and a label for its unit. The constructor binds all three
 * controls to one binding source typed to PumpConfig before any object exists. SetData must follow
 * to supply the real PumpConfig and fill the drop-down's rows. The type and volume flow both ways
 * on each change, while the editor's Enabled state only follows the config's flag for user-defined
 * volumes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
	/// <summary>  
	/// Pump FilterVolume GroupBox
	/// </summary>  
	public class PumpFilterVolume : CommonBaseControl
	{
		#region members

		private BindingSource m_bindingSourceFilterVolume;
		/// <summary>
		/// The same list instance stays the drop-down's rows for the control's lifetime, and
		/// SetData clears and refills it.
		/// </summary>
		private List<EnumerationValue> m_predefinedFilterVolumeTypes;
		private IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox UltraGroupBoxFilterVolume;
		private TallalorNumericEditor ultraNumericEditorFilterVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFilterVolumeUnit;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboFilterVolumeType;

		#endregion

		#region construction

		public PumpFilterVolume()
		{
			InitializeComponent();

			// Typing the source by PumpConfig lets the bindings below be added now, before SetData
			// assigns an actual object.
			m_bindingSourceFilterVolume = CreateBindingSource(typeof (PumpConfig));
			m_predefinedFilterVolumeTypes = new List<EnumerationValue>();

			// DisplayText is shown to the user, while Value is what the binding writes into
			// SelectedFilterVolumeIdentifier.
			ultraComboFilterVolumeType.DisplayMember = "DisplayText";
			ultraComboFilterVolumeType.ValueMember = "Value";

			ultraComboFilterVolumeType.DataBindings.Add(new Binding("Value",
			                                                        m_bindingSourceFilterVolume,
			                                                        "SelectedFilterVolumeIdentifier",
			                                                        true,
			                                                        DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorFilterVolume.DataBindings.Add(new Binding("Value",
			                                                            m_bindingSourceFilterVolume,
			                                                            "FilterVolume_DisplayValue",
			                                                            true,
			                                                            DataSourceUpdateMode.OnPropertyChanged));
			// Never means Enabled is only read from the config and never written back, so the
			// editor is greyed out whenever the selected type does not allow a user-defined
			// volume.
			ultraNumericEditorFilterVolume.DataBindings.Add(new Binding("Enabled",
			                                                            m_bindingSourceFilterVolume,
			                                                            "SelectedFilterVolumeTypeAllowsUserdefinedVolume",
			                                                            true,
			                                                            DataSourceUpdateMode.Never));
			ultraLabelFilterVolumeUnit.DataBindings.Add(new Binding("Text",
			                                                        m_bindingSourceFilterVolume,
			                                                        "FilterVolume_Unit",
			                                                        true,
			                                                        DataSourceUpdateMode.OnPropertyChanged));
		}

		#endregion

		#region public method

		public void SetData(PumpConfig data)
		{
			//Combobox Options
			m_predefinedFilterVolumeTypes.Clear();
			m_predefinedFilterVolumeTypes.AddRange(data.GetPredefinedFilterVolumeTypeStringList());
			// The list is refilled before the data object is attached and the combo re-bound, so
			// the bound identifier can find its row.
			m_bindingSourceFilterVolume.DataSource = data;

			ultraComboFilterVolumeType.DataSource = m_predefinedFilterVolumeTypes;
			ultraComboFilterVolumeType.DataBind();
			// After DataBind the band's columns come from EnumerationValue's properties. The first
			// column is widened to the combo's width, and the second, holding the value, is hidden
			// along with the headers so only the display text shows.
			ultraComboFilterVolumeType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboFilterVolumeType.Width;
			ultraComboFilterVolumeType.DisplayLayout.Bands[0].Columns[1].Hidden = true; //Hide col with string value
			ultraComboFilterVolumeType.DisplayLayout.Bands[0].ColHeadersVisible = false;
		}

		#endregion

		#region overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region protected and private methods

		/// <summary>
		/// Beyond localized resources, the Infragistics appearances and the combo's drop-down list
		/// style, the numeric editor's mask "nnnn" limits input to four digits.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpFilterVolume));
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
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.UltraGroupBoxFilterVolume = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboFilterVolumeType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraNumericEditorFilterVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFilterVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxFilterVolume)).BeginInit();
            this.UltraGroupBoxFilterVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFilterVolumeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFilterVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraGroupBoxFilterVolume
            // 
            this.UltraGroupBoxFilterVolume.Controls.Add(this.ultraComboFilterVolumeType);
            this.UltraGroupBoxFilterVolume.Controls.Add(this.ultraNumericEditorFilterVolume);
            this.UltraGroupBoxFilterVolume.Controls.Add(this.ultraLabelFilterVolumeUnit);
            resources.ApplyResources(this.UltraGroupBoxFilterVolume, "UltraGroupBoxFilterVolume");
            this.UltraGroupBoxFilterVolume.MinimumSize = new System.Drawing.Size(356, 66);
            this.UltraGroupBoxFilterVolume.Name = "UltraGroupBoxFilterVolume";
            // 
            // ultraComboFilterVolumeType
            // 
            resources.ApplyResources(this.ultraComboFilterVolumeType, "ultraComboFilterVolumeType");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboFilterVolumeType.DisplayLayout.Appearance = appearance1;
            this.ultraComboFilterVolumeType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboFilterVolumeType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilterVolumeType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFilterVolumeType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboFilterVolumeType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboFilterVolumeType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboFilterVolumeType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboFilterVolumeType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "";
            this.ultraComboFilterVolumeType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboFilterVolumeType.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboFilterVolumeType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboFilterVolumeType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboFilterVolumeType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboFilterVolumeType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboFilterVolumeType.MaxDropDownItems = 99;
            this.ultraComboFilterVolumeType.Name = "ultraComboFilterVolumeType";
            // 
            // ultraNumericEditorFilterVolume
            // 
            resources.ApplyResources(this.ultraNumericEditorFilterVolume, "ultraNumericEditorFilterVolume");
            this.ultraNumericEditorFilterVolume.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorFilterVolume.Increment = 0D;
            this.ultraNumericEditorFilterVolume.MaskInput = "nnnn";
            this.ultraNumericEditorFilterVolume.Name = "ultraNumericEditorFilterVolume";
            this.ultraNumericEditorFilterVolume.PromptChar = ' ';
            // 
            // ultraLabelFilterVolumeUnit
            // 
            resources.ApplyResources(this.ultraLabelFilterVolumeUnit, "ultraLabelFilterVolumeUnit");
            this.ultraLabelFilterVolumeUnit.Name = "ultraLabelFilterVolumeUnit";
            // 
            // PumpFilterVolume
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraGroupBoxFilterVolume);
            this.MinimumSize = new System.Drawing.Size(356, 65);
            this.Name = "PumpFilterVolume";
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxFilterVolume)).EndInit();
            this.UltraGroupBoxFilterVolume.ResumeLayout(false);
            this.UltraGroupBoxFilterVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboFilterVolumeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFilterVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
