/*
 * Edits the scan settings of a timetable change-scan entry: the scan type and the wavelength from,
 * to and step values. The constructor first builds the designer controls. It then wraps the
 * entry's ScanVariables in one binding source and binds each control's Value to one property with
 * OnPropertyChanged, so an edit is written back as soon as the value changes. Layout, label text
 * and help keywords are read from the class resources.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
	/// <summary>
	/// TTScan provides the UI for timetable scanning 
	/// </summary>
	public class TTScan : VwdTTBase
	{

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboScanType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// All three editors use the "nnn" mask, so entry is limited to three digits. Only the From
        /// editor also gets a 0 to 1000 range.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorStep;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorTo;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWavelengthUnit;
		#region Constructor / Dispose

		/// <summary>
		/// Constructor.
		/// </summary>
        public TTScan( Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // helpProviderTTUI is null until InitializeComponent has run, so this call must come
            // after it.
            InitializeHelp(this.helpProviderTTUI, "LC_VWD_Method_TTChangeScan.htm");

            // The cast throws InvalidCastException if entry is not a ChangeScan. All bindings
            // below share this source, so they edit the same ScanVariables object.
            BindingSource bindingSource = CreateBindingSource(((ChangeScan)entry).ScanVariables);

            // Init scan type ultracombo
            //
            this.ultraComboScanType.DataSource = VwdMethod.GetScanTypeValueStringList();
            this.ultraComboScanType.DisplayMember = "DisplayText";
            this.ultraComboScanType.ValueMember = "Value";
            // The DataSource and member names are set first, so the bound ScanType value can be
            // matched to a list row by its Value.
            this.ultraComboScanType.DataBindings.Add("Value", bindingSource, "ScanType", true, DataSourceUpdateMode.OnPropertyChanged);

            // The band and its columns exist only once DataSource is set, so this layout work must
            // follow that assignment.
            this.ultraComboScanType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboScanType.Width;
            this.ultraComboScanType.DisplayLayout.Bands[0].Columns[1].Hidden = true; //Hide value column.
            this.ultraComboScanType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            //
            //ultranumeditor data bindings
            //
            this.ultraNumericEditorFrom.DataBindings.Add("Value", bindingSource, "WavelengthFrom", true, DataSourceUpdateMode.OnPropertyChanged);
            // The To and Step editors get no MinValue or MaxValue in InitializeComponent, only the
            // mask.
            this.ultraNumericEditorTo.DataBindings.Add("Value", bindingSource, "WavelengthTo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorStep.DataBindings.Add("Value", bindingSource, "WavelengthStep", true, DataSourceUpdateMode.OnPropertyChanged);

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true. base.Dispose runs in either
			// case.
			if( disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTScan));
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWavelengthUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorStep = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorTo = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFrom = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraComboScanType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboScanType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Sheet;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelWavelengthUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorStep);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTo);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFrom);
            this.ultraGroupBox1.Controls.Add(this.ultraComboScanType);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel7, resources.GetString("ultraLabel7.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel7.HelpNavigator"))));
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel7, ((bool)(resources.GetObject("ultraLabel7.ShowHelp"))));
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel6, resources.GetString("ultraLabel6.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel6.HelpNavigator"))));
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel6, ((bool)(resources.GetObject("ultraLabel6.ShowHelp"))));
            // 
            // ultraLabelWavelengthUnit
            // 
            resources.ApplyResources(this.ultraLabelWavelengthUnit, "ultraLabelWavelengthUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelWavelengthUnit, resources.GetString("ultraLabelWavelengthUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelWavelengthUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWavelengthUnit.HelpNavigator"))));
            this.ultraLabelWavelengthUnit.Name = "ultraLabelWavelengthUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelWavelengthUnit, ((bool)(resources.GetObject("ultraLabelWavelengthUnit.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance18, "appearance1");
            this.ultraLabel5.Appearance = appearance18;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraNumericEditorStep
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorStep, resources.GetString("ultraNumericEditorStep.HelpKeyword"));
            resources.ApplyResources(this.ultraNumericEditorStep, "ultraNumericEditorStep");
            this.ultraNumericEditorStep.MaskInput = "nnn";
            this.ultraNumericEditorStep.Name = "ultraNumericEditorStep";
            this.ultraNumericEditorStep.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorStep, ((bool)(resources.GetObject("ultraNumericEditorStep.ShowHelp"))));
            this.ultraNumericEditorStep.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraNumericEditorTo
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorTo, resources.GetString("ultraNumericEditorTo.HelpKeyword"));
            resources.ApplyResources(this.ultraNumericEditorTo, "ultraNumericEditorTo");
            this.ultraNumericEditorTo.MaskInput = "nnn";
            this.ultraNumericEditorTo.Name = "ultraNumericEditorTo";
            this.ultraNumericEditorTo.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorTo, ((bool)(resources.GetObject("ultraNumericEditorTo.ShowHelp"))));
            this.ultraNumericEditorTo.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraNumericEditorFrom
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorFrom, resources.GetString("ultraNumericEditorFrom.HelpKeyword"));
            resources.ApplyResources(this.ultraNumericEditorFrom, "ultraNumericEditorFrom");
            this.ultraNumericEditorFrom.MaskInput = "nnn";
            this.ultraNumericEditorFrom.MaxValue = 1000;
            this.ultraNumericEditorFrom.MinValue = 0;
            this.ultraNumericEditorFrom.Name = "ultraNumericEditorFrom";
            this.ultraNumericEditorFrom.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorFrom, ((bool)(resources.GetObject("ultraNumericEditorFrom.ShowHelp"))));
            this.ultraNumericEditorFrom.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraComboScanType
            // 
            this.ultraComboScanType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboScanType.DisplayLayout.Appearance = appearance1;
            this.ultraComboScanType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboScanType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboScanType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboScanType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboScanType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboScanType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboScanType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboScanType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboScanType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboScanType.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraComboScanType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboScanType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboScanType.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboScanType.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraComboScanType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraComboScanType.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboScanType.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            resources.ApplyResources(appearance10, "appearance11");
            this.ultraComboScanType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboScanType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboScanType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboScanType.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboScanType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboScanType.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ultraComboScanType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboScanType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboScanType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboScanType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.ultraComboScanType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraComboScanType, resources.GetString("ultraComboScanType.HelpKeyword"));
            resources.ApplyResources(this.ultraComboScanType, "ultraComboScanType");
            this.ultraComboScanType.MaxDropDownItems = 99;
            this.ultraComboScanType.Name = "ultraComboScanType";
            this.helpProviderTTUI.SetShowHelp(this.ultraComboScanType, ((bool)(resources.GetObject("ultraComboScanType.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance12, "appearance14");
            this.ultraLabel3.Appearance = appearance12;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance13, "appearance15");
            this.ultraLabel4.Appearance = appearance13;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel4, resources.GetString("ultraLabel4.HelpKeyword"));
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTScan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTScan";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboScanType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
