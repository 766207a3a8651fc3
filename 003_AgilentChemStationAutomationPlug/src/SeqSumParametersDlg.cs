/*
 * Shows and edits the sequence summary report settings held in a SequenceParameters object. These
 * cover which report sections print, how calibration run statistics, sample run statistics and the
 * summary are styled, and which of 25 extended statistic calculations are active and with what
 * limit. Static InitTitles and InitCalculations load row titles from a text table and each
 * calculation's availability from the host; a dialog reads these when it fills its grid, so they
 * need to run first. On Load, Fill copies the parameters into the controls, and OK copies them
 * back, turning each checkbox and style combo pair into one enum value. FormatParameters refills
 * the same controls from the parameters and renders them as an indented plain-text listing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PluginServices;
using Agilent.ChemStation.Util.DopFacade;

// ****************************************************************************
// * PURPOSE  : Dialog for configuration of extended sequence summary report
// ****************************************************************************

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// Each calculation is tied to one position in several parallel lists: the title field, the
    /// validity field, the SSP_CalculationValid number, the grid row and the two read-back blocks
    /// in OK_Button_Click. Adding or removing a calculation means editing all of them in the same
    /// order.
    /// </summary>
    internal class SeqSumParametersDlg : Form
    {
        /// <summary>
        /// Host connection used for every command-processor call the instance makes: the limit
        /// column title, the statistics options dialog and the help macros.
        /// </summary>
        private ConnectorHost m_Host;

        // title of flags and values in extended statistic of the sequence control 
        static string TitleExtStatRetTime;         // retention time  
        static string TitleExtStatPeakArea;        // peak area    
        static string TitleExtStatPeakHeight;      // peak height    
        static string TitleExtStatAmount;          // amount    
        /// <summary>
        /// Static, so one set of titles is shared by every instance. They stay null until
        /// InitTitles runs, and FillExtendedStatistic would then write null into the name cells.
        /// </summary>
        static string TitleExtStatPeakWidthHalfHeight;
        static string TitleExtStatPeakWidthTangent;
        static string TitleExtStatPeakWidthSigma;
        static string TitleExtStatPeakWidthTailing;
        static string TitleExtStatPeakSymetry;
        static string TitleExtStatTailingFactor;
        static string TitleExtStatKPrime;
        static string TitleExtStatPlatesSigma;
        static string TitleExtStatPlatesTangent;
        static string TitleExtStatPlatesStatistic;
        static string TitleExtStatPlatesHalfWidth;
        static string TitleExtStatResolutionSigma;
        static string TitleExtStatResolutionTangent;        
        static string TitleExtStatResolutionStatistic;
        static string TitleExtStatResolutionHalfWidth;
        static string TitleExtStatSelectivity;
        static string TitleExtStatSkew;
        static string TitleExtStatExcess;
        static string TitleExtStatLibraryMatchFactor;
        static string TitleExtStatPeakPurity;
        static string TitleExtStatMeasMobility;

        /// <summary>
        /// Availability of each calculation as reported by the host. They start false, so until
        /// InitCalculations runs every extended statistic row is hidden and also left out of
        /// FormatParameters.
        /// </summary>
        static bool IsValidExtStatRetTime = false;         
        static bool IsValidExtStatPeakArea = false;        
        static bool IsValidExtStatPeakHeight = false;      
        static bool IsValidExtStatAmount = false;          
        static bool IsValidExtStatPeakWidthHalfHeight = false;
        static bool IsValidExtStatPeakWidthTangent = false;
        static bool IsValidExtStatPeakWidthSigma = false;
        static bool IsValidExtStatPeakWidthTailing = false;
        static bool IsValidExtStatPeakSymetry = false;
        static bool IsValidExtStatTailingFactor = false;
        static bool IsValidExtStatKPrime = false;
        static bool IsValidExtStatPlatesSigma = false;
        static bool IsValidExtStatPlatesTangent = false;
        static bool IsValidExtStatPlatesStatistic = false;
        static bool IsValidExtStatPlatesHalfWidth = false;
        static bool IsValidExtStatResolutionSigma = false;
        static bool IsValidExtStatResolutionTangent = false;
        static bool IsValidExtStatResolutionStatistic = false;
        static bool IsValidExtStatResolutionHalfWidth = false;
        static bool IsValidExtStatSelectivity = false;
        static bool IsValidExtStatSkew = false;
        static bool IsValidExtStatExcess = false;
        static bool IsValidExtStatLibraryMatchFactor = false;
        static bool IsValidExtStatPeakPurity = false;
        static bool IsValidExtStatMeasMobility = false;



        /// <summary>
        /// Finds the column named Title once, then reads table rows 1 to 25 into the title fields
        /// in order, so table row n supplies grid row n - 1. For example, table row 10 gives the
        /// tailing factor title shown in grid row 9.
        /// </summary>
        internal static void InitTitles(Tab nlsTab)
        {
            int nTitle = nlsTab.GetColIndex("Title");

            TitleExtStatRetTime              = nlsTab[1, nTitle].ToString();
            TitleExtStatPeakArea             = nlsTab[2, nTitle].ToString();
            TitleExtStatPeakHeight           = nlsTab[3, nTitle].ToString();
            TitleExtStatAmount               = nlsTab[4, nTitle].ToString();
            TitleExtStatPeakWidthHalfHeight  = nlsTab[5, nTitle].ToString();
            TitleExtStatPeakWidthTangent     = nlsTab[6, nTitle].ToString();
            TitleExtStatPeakWidthSigma       = nlsTab[7, nTitle].ToString();
            TitleExtStatPeakWidthTailing     = nlsTab[8, nTitle].ToString();
            TitleExtStatPeakSymetry          = nlsTab[9, nTitle].ToString();
            TitleExtStatTailingFactor        = nlsTab[10, nTitle].ToString();
            TitleExtStatKPrime               = nlsTab[11, nTitle].ToString();
            TitleExtStatPlatesSigma          = nlsTab[12, nTitle].ToString();
            TitleExtStatPlatesTangent        = nlsTab[13, nTitle].ToString();
            TitleExtStatPlatesStatistic      = nlsTab[14, nTitle].ToString();
            TitleExtStatPlatesHalfWidth      = nlsTab[15, nTitle].ToString();
            TitleExtStatResolutionSigma      = nlsTab[16, nTitle].ToString();
            TitleExtStatResolutionTangent    = nlsTab[17, nTitle].ToString();
            TitleExtStatResolutionStatistic  = nlsTab[18, nTitle].ToString();
            TitleExtStatResolutionHalfWidth  = nlsTab[19, nTitle].ToString();
            TitleExtStatSelectivity          = nlsTab[20, nTitle].ToString();
            TitleExtStatSkew                 = nlsTab[21, nTitle].ToString();
            TitleExtStatExcess               = nlsTab[22, nTitle].ToString();
            TitleExtStatLibraryMatchFactor   = nlsTab[23, nTitle].ToString();
            TitleExtStatPeakPurity           = nlsTab[24, nTitle].ToString();
            TitleExtStatMeasMobility         = nlsTab[25, nTitle].ToString();
        }

        /// <summary>
        /// Asks the host whether each calculation number 1 to 25 is valid, where the number is the
        /// grid row plus one. Any nonzero numeric answer counts as valid, so 1, -1 or 0.5 all make
        /// a row visible; only exactly 0 hides it.
        /// </summary>
        internal static void InitCalculations(ConnectorHost host)
        {
            IsValidExtStatRetTime = host.ExecCPNumFunction("SSP_CalculationValid(1)", false) != 0 ? true : false;         
            IsValidExtStatPeakArea = host.ExecCPNumFunction("SSP_CalculationValid(2)", false) != 0 ? true : false;        
            IsValidExtStatPeakHeight = host.ExecCPNumFunction("SSP_CalculationValid(3)", false) != 0 ? true : false;      
            IsValidExtStatAmount = host.ExecCPNumFunction("SSP_CalculationValid(4)", false) != 0 ? true : false;          
            IsValidExtStatPeakWidthHalfHeight = host.ExecCPNumFunction("SSP_CalculationValid(5)", false) != 0 ? true : false;
            IsValidExtStatPeakWidthTangent = host.ExecCPNumFunction("SSP_CalculationValid(6)", false) != 0 ? true : false;
            IsValidExtStatPeakWidthSigma = host.ExecCPNumFunction("SSP_CalculationValid(7)", false) != 0 ? true : false;
            IsValidExtStatPeakWidthTailing = host.ExecCPNumFunction("SSP_CalculationValid(8)", false) != 0 ? true : false;
            IsValidExtStatPeakSymetry = host.ExecCPNumFunction("SSP_CalculationValid(9)", false) != 0 ? true : false;
            IsValidExtStatTailingFactor = host.ExecCPNumFunction("SSP_CalculationValid(10)", false) != 0 ? true : false;
            IsValidExtStatKPrime = host.ExecCPNumFunction("SSP_CalculationValid(11)", false) != 0 ? true : false;
            IsValidExtStatPlatesSigma = host.ExecCPNumFunction("SSP_CalculationValid(12)", false) != 0 ? true : false;
            IsValidExtStatPlatesTangent = host.ExecCPNumFunction("SSP_CalculationValid(13)", false) != 0 ? true : false;
            IsValidExtStatPlatesStatistic = host.ExecCPNumFunction("SSP_CalculationValid(14)", false) != 0 ? true : false;
            IsValidExtStatPlatesHalfWidth = host.ExecCPNumFunction("SSP_CalculationValid(15)", false) != 0 ? true : false;
            IsValidExtStatResolutionSigma = host.ExecCPNumFunction("SSP_CalculationValid(16)", false) != 0 ? true : false;
            IsValidExtStatResolutionTangent = host.ExecCPNumFunction("SSP_CalculationValid(17)", false) != 0 ? true : false;
            IsValidExtStatResolutionStatistic = host.ExecCPNumFunction("SSP_CalculationValid(18)", false) != 0 ? true : false;
            IsValidExtStatResolutionHalfWidth = host.ExecCPNumFunction("SSP_CalculationValid(19)", false) != 0 ? true : false;
            IsValidExtStatSelectivity = host.ExecCPNumFunction("SSP_CalculationValid(20)", false) != 0 ? true : false;
            IsValidExtStatSkew = host.ExecCPNumFunction("SSP_CalculationValid(21)", false) != 0 ? true : false;
            IsValidExtStatExcess = host.ExecCPNumFunction("SSP_CalculationValid(22)", false) != 0 ? true : false;
            IsValidExtStatLibraryMatchFactor = host.ExecCPNumFunction("SSP_CalculationValid(23)", false) != 0 ? true : false;
            IsValidExtStatPeakPurity = host.ExecCPNumFunction("SSP_CalculationValid(24)", false) != 0 ? true : false;
            IsValidExtStatMeasMobility = host.ExecCPNumFunction("SSP_CalculationValid(25)", false) != 0 ? true : false;
        }

#region "Windows Form Designer generated code"

        /// <summary>
        /// Designer container. InitializeComponent never creates it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the host and parameters and builds the controls. The controls get their
        /// values later, when Load or FormatParameters calls Fill, so a dialog created just to
        /// produce text does not have to be shown.
        /// </summary>
        internal SeqSumParametersDlg(
            string InstName,
            ConnectorHost myHost,
            ref SequenceParameters sp
            )
        {
            m_Host = myHost;
            m_sp = sp;

            InitializeComponent();

            // Must follow InitializeComponent, because ApplyResources on the form sets Text from
            // the resources and would overwrite anything appended earlier. The caption ends with
            // the instrument name.
            Text += InstName;
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
			// Releases the designer container only on explicit disposal; the base call then
			// releases the controls and the window.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeqSumParametersDlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.ReportPage = new System.Windows.Forms.TabPage();
            this.SummaryStyle = new System.Windows.Forms.ComboBox();
            this.StatisticSampleRunsStyle = new System.Windows.Forms.ComboBox();
            this.StatisticCalibRunsStyle = new System.Windows.Forms.ComboBox();
            this.Summary = new System.Windows.Forms.CheckBox();
            this.StatisticsSampleRuns = new System.Windows.Forms.CheckBox();
            this.StatisticsCalibRuns = new System.Windows.Forms.CheckBox();
            this.AnalysisReports = new System.Windows.Forms.CheckBox();
            this.Methods = new System.Windows.Forms.CheckBox();
            this.Logbook = new System.Windows.Forms.CheckBox();
            this.Sequence = new System.Windows.Forms.CheckBox();
            this.Configuration = new System.Windows.Forms.CheckBox();
            this.OnePageHeader = new System.Windows.Forms.CheckBox();
            this.StyleLabel = new System.Windows.Forms.Label();
            this.ActiveReportLabel = new System.Windows.Forms.Label();
            this.ExtStatPage = new System.Windows.Forms.TabPage();
            this.StatisticsOptions = new System.Windows.Forms.Button();
            this.ExtendedStatistics = new System.Windows.Forms.DataGridView();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Limit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Help_Button = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.ReportPage.SuspendLayout();
            this.ExtStatPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtendedStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.ReportPage);
            this.tabControl.Controls.Add(this.ExtStatPage);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // ReportPage
            // 
            this.ReportPage.Controls.Add(this.SummaryStyle);
            this.ReportPage.Controls.Add(this.StatisticSampleRunsStyle);
            this.ReportPage.Controls.Add(this.StatisticCalibRunsStyle);
            this.ReportPage.Controls.Add(this.Summary);
            this.ReportPage.Controls.Add(this.StatisticsSampleRuns);
            this.ReportPage.Controls.Add(this.StatisticsCalibRuns);
            this.ReportPage.Controls.Add(this.AnalysisReports);
            this.ReportPage.Controls.Add(this.Methods);
            this.ReportPage.Controls.Add(this.Logbook);
            this.ReportPage.Controls.Add(this.Sequence);
            this.ReportPage.Controls.Add(this.Configuration);
            this.ReportPage.Controls.Add(this.OnePageHeader);
            this.ReportPage.Controls.Add(this.StyleLabel);
            this.ReportPage.Controls.Add(this.ActiveReportLabel);
            resources.ApplyResources(this.ReportPage, "ReportPage");
            this.ReportPage.Name = "ReportPage";
            this.ReportPage.UseVisualStyleBackColor = true;
            // 
            // SummaryStyle
            // 
            this.SummaryStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SummaryStyle.FormattingEnabled = true;
            this.SummaryStyle.Items.AddRange(new object[] {
            resources.GetString("SummaryStyle.Items"),
            resources.GetString("SummaryStyle.Items1")});
            resources.ApplyResources(this.SummaryStyle, "SummaryStyle");
            this.SummaryStyle.Name = "SummaryStyle";
            // 
            // StatisticSampleRunsStyle
            // 
            this.StatisticSampleRunsStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatisticSampleRunsStyle.FormattingEnabled = true;
            this.StatisticSampleRunsStyle.Items.AddRange(new object[] {
            resources.GetString("StatisticSampleRunsStyle.Items"),
            resources.GetString("StatisticSampleRunsStyle.Items1")});
            resources.ApplyResources(this.StatisticSampleRunsStyle, "StatisticSampleRunsStyle");
            this.StatisticSampleRunsStyle.Name = "StatisticSampleRunsStyle";
            // 
            // StatisticCalibRunsStyle
            // 
            this.StatisticCalibRunsStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatisticCalibRunsStyle.FormattingEnabled = true;
            this.StatisticCalibRunsStyle.Items.AddRange(new object[] {
            resources.GetString("StatisticCalibRunsStyle.Items"),
            resources.GetString("StatisticCalibRunsStyle.Items1")});
            resources.ApplyResources(this.StatisticCalibRunsStyle, "StatisticCalibRunsStyle");
            this.StatisticCalibRunsStyle.Name = "StatisticCalibRunsStyle";
            // 
            // Summary
            // 
            resources.ApplyResources(this.Summary, "Summary");
            this.Summary.Checked = true;
            this.Summary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Summary.Name = "Summary";
            this.Summary.UseVisualStyleBackColor = true;
            this.Summary.CheckedChanged += new System.EventHandler(this.Summary_CheckedChanged);
            // 
            // StatisticsSampleRuns
            // 
            resources.ApplyResources(this.StatisticsSampleRuns, "StatisticsSampleRuns");
            this.StatisticsSampleRuns.Name = "StatisticsSampleRuns";
            this.StatisticsSampleRuns.UseVisualStyleBackColor = true;
            this.StatisticsSampleRuns.CheckedChanged += new System.EventHandler(this.StatisticsSampleRuns_CheckedChanged);
            // 
            // StatisticsCalibRuns
            // 
            resources.ApplyResources(this.StatisticsCalibRuns, "StatisticsCalibRuns");
            this.StatisticsCalibRuns.Name = "StatisticsCalibRuns";
            this.StatisticsCalibRuns.UseVisualStyleBackColor = true;
            this.StatisticsCalibRuns.CheckedChanged += new System.EventHandler(this.StatisticsCalibRuns_CheckedChanged);
            // 
            // AnalysisReports
            // 
            resources.ApplyResources(this.AnalysisReports, "AnalysisReports");
            this.AnalysisReports.Name = "AnalysisReports";
            this.AnalysisReports.UseVisualStyleBackColor = true;
            // 
            // Methods
            // 
            resources.ApplyResources(this.Methods, "Methods");
            this.Methods.Name = "Methods";
            this.Methods.UseVisualStyleBackColor = true;
            // 
            // Logbook
            // 
            resources.ApplyResources(this.Logbook, "Logbook");
            this.Logbook.Name = "Logbook";
            this.Logbook.UseVisualStyleBackColor = true;
            // 
            // Sequence
            // 
            resources.ApplyResources(this.Sequence, "Sequence");
            this.Sequence.Name = "Sequence";
            this.Sequence.UseVisualStyleBackColor = true;
            // 
            // Configuration
            // 
            resources.ApplyResources(this.Configuration, "Configuration");
            this.Configuration.Name = "Configuration";
            this.Configuration.UseVisualStyleBackColor = true;
            // 
            // OnePageHeader
            // 
            resources.ApplyResources(this.OnePageHeader, "OnePageHeader");
            this.OnePageHeader.Name = "OnePageHeader";
            this.OnePageHeader.UseVisualStyleBackColor = true;
            // 
            // StyleLabel
            // 
            resources.ApplyResources(this.StyleLabel, "StyleLabel");
            this.StyleLabel.Name = "StyleLabel";
            // 
            // ActiveReportLabel
            // 
            resources.ApplyResources(this.ActiveReportLabel, "ActiveReportLabel");
            this.ActiveReportLabel.Name = "ActiveReportLabel";
            // 
            // ExtStatPage
            // 
            this.ExtStatPage.Controls.Add(this.StatisticsOptions);
            this.ExtStatPage.Controls.Add(this.ExtendedStatistics);
            resources.ApplyResources(this.ExtStatPage, "ExtStatPage");
            this.ExtStatPage.Name = "ExtStatPage";
            this.ExtStatPage.UseVisualStyleBackColor = true;
            // 
            // StatisticsOptions
            // 
            resources.ApplyResources(this.StatisticsOptions, "StatisticsOptions");
            this.StatisticsOptions.Name = "StatisticsOptions";
            this.StatisticsOptions.UseVisualStyleBackColor = true;
            this.StatisticsOptions.Click += new System.EventHandler(this.StatisticsOptions_Click);
            // 
            // ExtendedStatistics
            // 
            this.ExtendedStatistics.AllowUserToAddRows = false;
            this.ExtendedStatistics.AllowUserToDeleteRows = false;
            this.ExtendedStatistics.AllowUserToResizeRows = false;
            resources.ApplyResources(this.ExtendedStatistics, "ExtendedStatistics");
            this.ExtendedStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ExtendedStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemName,
            this.Active,
            this.Limit});
            this.ExtendedStatistics.Name = "ExtendedStatistics";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExtendedStatistics.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ExtendedStatistics.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ExtendedStatistics_CellValidating);
            // 
            // ItemName
            // 
            resources.ApplyResources(this.ItemName, "ItemName");
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            // 
            // Active
            // 
            resources.ApplyResources(this.Active, "Active");
            this.Active.Name = "Active";
            // 
            // Limit
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            this.Limit.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.Limit, "Limit");
            this.Limit.Name = "Limit";
            this.Limit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Limit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Cancel_Button
            // 
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            resources.ApplyResources(this.OK_Button, "OK_Button");
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Help_Button
            // 
            resources.ApplyResources(this.Help_Button, "Help_Button");
            this.Help_Button.Name = "Help_Button";
            this.Help_Button.UseVisualStyleBackColor = true;
            this.Help_Button.Click += new System.EventHandler(this.Help_Button_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Help_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeqSumParametersDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.SeqSumParametersDlg_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.SeqSumParametersDlg_HelpRequested);
            this.tabControl.ResumeLayout(false);
            this.ReportPage.ResumeLayout(false);
            this.ReportPage.PerformLayout();
            this.ExtStatPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExtendedStatistics)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage ReportPage;
        private System.Windows.Forms.ComboBox SummaryStyle;
        private System.Windows.Forms.ComboBox StatisticSampleRunsStyle;
        private System.Windows.Forms.ComboBox StatisticCalibRunsStyle;
        private System.Windows.Forms.CheckBox Summary;
        private System.Windows.Forms.CheckBox StatisticsSampleRuns;
        private System.Windows.Forms.CheckBox StatisticsCalibRuns;
        private System.Windows.Forms.CheckBox AnalysisReports;
        private System.Windows.Forms.CheckBox Methods;
        private System.Windows.Forms.CheckBox Logbook;
        private System.Windows.Forms.CheckBox Sequence;
        private System.Windows.Forms.CheckBox Configuration;
        private System.Windows.Forms.CheckBox OnePageHeader;
        private System.Windows.Forms.Label StyleLabel;
        private System.Windows.Forms.Label ActiveReportLabel;
        private System.Windows.Forms.TabPage ExtStatPage;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        /// <summary>
        /// All code addresses this grid's columns by position, in the order given to AddRange.
        /// Column 0 is the read-only name, 1 the active checkbox and 2 the limit, which is shown
        /// with N3 format, so 1.5 displays as 1.500.
        /// </summary>
        private System.Windows.Forms.DataGridView ExtendedStatistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Active;
        private System.Windows.Forms.DataGridViewTextBoxColumn Limit;
        private System.Windows.Forms.Button StatisticsOptions;
        private System.Windows.Forms.Button Help_Button;

#endregion
        /// <summary>
        /// Splits each three-state enum across a checkbox and a two-item style combo. None unchecks
        /// the box and resets the combo to item 0; Standard or Sample checks it with item 0;
        /// Extended or Compound checks it with item 1. OK_Button_Click applies the reverse mapping.
        /// </summary>
        private void FillReports(SequenceParameters sp)
        {
            OnePageHeader.Checked = sp.bSeqSumRptOnePageHeader;
            Logbook.Checked = sp.bSeqSumRptLogbook;
            Methods.Checked = sp.bSeqSumRptMethods;
            Configuration.Checked = sp.bSeqSumRptConfig;
            AnalysisReports.Checked = sp.bSeqSumRptAnalysisReports;
            Sequence.Checked = sp.bSeqSumRptSequence;

            switch (sp.CalibRunStatistic)
            {
                case enumCalibRunStatistic.None:
                    StatisticCalibRunsStyle.SelectedIndex = 0;
                    StatisticsCalibRuns.Checked = false;
                    break;
                case enumCalibRunStatistic.Standard:
                    StatisticCalibRunsStyle.SelectedIndex = 0;
                    StatisticsCalibRuns.Checked = true;
                    break;
                case enumCalibRunStatistic.Extended:
                    StatisticCalibRunsStyle.SelectedIndex = 1;
                    StatisticsCalibRuns.Checked = true;
                    break;
            }

            // Setting Checked above raises CheckedChanged only when the value actually changes, so
            // the enabled state is set here explicitly. This keeps the combo editable only while
            // its box is ticked, even when no event fired.
            StatisticCalibRunsStyle.Enabled = StatisticsCalibRuns.Checked;

            switch (sp.SampleRunStatistic)
            {
                case enumSampleRunStatistic.None:
                    StatisticSampleRunsStyle.SelectedIndex = 0;
                    StatisticsSampleRuns.Checked = false;
                    break;
                case enumSampleRunStatistic.Standard:
                    StatisticSampleRunsStyle.SelectedIndex = 0;
                    StatisticsSampleRuns.Checked = true;
                    break;
                case enumSampleRunStatistic.Extended:
                    StatisticSampleRunsStyle.SelectedIndex = 1;
                    StatisticsSampleRuns.Checked = true;
                    break;
            }

            StatisticSampleRunsStyle.Enabled = StatisticsSampleRuns.Checked;  

            switch (sp.Summary)
            {
                case enumSummary.None:
                    SummaryStyle.SelectedIndex = 0;
                    Summary.Checked = false;
                    break;
                case enumSummary.Sample:
                    SummaryStyle.SelectedIndex = 0;
                    Summary.Checked = true;
                    break;
                case enumSummary.Compound:
                    SummaryStyle.SelectedIndex = 1;
                    Summary.Checked = true;
                    break;
            }

            SummaryStyle.Enabled = Summary.Checked;
        }

        /// <summary>
        /// Writes one grid row by column position. bVisible hides a row the host reported as
        /// invalid, which also drops it from FormatParameters; hidden rows still hold their values
        /// and are still read back by OK_Button_Click.
        /// </summary>
        private void FillExtendedStatisticRow(int row, string title, bool bChecked, double dLimit, bool bVisible)
        {
            ExtendedStatistics[0, row].Value = title;
            ExtendedStatistics[1, row].Value = bChecked;
            ExtendedStatistics[2, row].Value = dLimit;
            ExtendedStatistics.Rows[row].Visible = bVisible;
        }
        /// <summary>
        /// Copies every flag and limit from the parameters into fixed rows, then refreshes the
        /// limit column header, which depends on the current limit option.
        /// </summary>
        private void FillExtendedStatistic(SequenceParameters sp)
        {
            // Adds, on the first fill only, the 25 rows that the fixed indexes 0 to 24 below and in
            // OK_Button_Click rely on. Row order must match the title table order and the
            // SSP_CalculationValid numbers, offset by one.
            if (ExtendedStatistics.Rows.Count == 0)
                ExtendedStatistics.Rows.Add(25);
            FillExtendedStatisticRow(0, TitleExtStatRetTime,              sp.bExtStatRetTime,                sp.ExtStatRetTimeLimit,               IsValidExtStatRetTime);
            FillExtendedStatisticRow(1, TitleExtStatPeakArea,             sp.bExtStatPeakArea,               sp.ExtStatPeakAreaLimit,              IsValidExtStatPeakArea);
            FillExtendedStatisticRow(2, TitleExtStatPeakHeight,           sp.bExtStatPeakHeight,             sp.ExtStatPeakHeightLimit,            IsValidExtStatPeakHeight);
            FillExtendedStatisticRow(3, TitleExtStatAmount,               sp.bExtStatAmount,                 sp.ExtStatAmountLimit,                IsValidExtStatAmount);
            FillExtendedStatisticRow(4, TitleExtStatPeakWidthHalfHeight,  sp.bExtStatPeakWidthHalfHeight,    sp.ExtStatPeakWidthHalfHeightLimit,   IsValidExtStatPeakWidthHalfHeight);
            FillExtendedStatisticRow(5, TitleExtStatPeakWidthTangent,     sp.bExtStatPeakWidthTangent,       sp.ExtStatPeakWidthTangentLimit,      IsValidExtStatPeakWidthTangent);
            FillExtendedStatisticRow(6, TitleExtStatPeakWidthSigma,       sp.bExtStatPeakWidthSigma,         sp.ExtStatPeakWidthSigmaLimit,        IsValidExtStatPeakWidthSigma);
            FillExtendedStatisticRow(7, TitleExtStatPeakWidthTailing,     sp.bExtStatPeakWidthTailing,       sp.ExtStatPeakWidthTailingLimit,      IsValidExtStatPeakWidthTailing);
            FillExtendedStatisticRow(8, TitleExtStatPeakSymetry,          sp.bExtStatPeakSymetry,            sp.ExtStatPeakSymetryLimit,           IsValidExtStatPeakSymetry);
            FillExtendedStatisticRow(9, TitleExtStatTailingFactor,        sp.bExtStatTailingFactor,          sp.ExtStatTailingFactorLimit,         IsValidExtStatTailingFactor);
            FillExtendedStatisticRow(10,TitleExtStatKPrime,               sp.bExtStatKPrime,                 sp.ExtStatKPrimeLimit,                IsValidExtStatKPrime);
            FillExtendedStatisticRow(11,TitleExtStatPlatesSigma,          sp.bExtStatPlatesSigma,            sp.ExtStatPlatesSigmaLimit,           IsValidExtStatPlatesSigma);
            FillExtendedStatisticRow(12,TitleExtStatPlatesTangent,        sp.bExtStatPlatesTangent,          sp.ExtStatPlatesTangentLimit,         IsValidExtStatPlatesTangent);
            FillExtendedStatisticRow(13,TitleExtStatPlatesStatistic,      sp.bExtStatPlatesStatistic,        sp.ExtStatPlatesStatisticLimit,       IsValidExtStatPlatesStatistic);
            FillExtendedStatisticRow(14,TitleExtStatPlatesHalfWidth,      sp.bExtStatPlatesHalfWidth,        sp.ExtStatPlatesHalfWidthLimit,       IsValidExtStatPlatesHalfWidth);
            FillExtendedStatisticRow(15,TitleExtStatResolutionSigma,      sp.bExtStatResolutionSigma,        sp.ExtStatResolutionSigmaLimit,       IsValidExtStatResolutionSigma);
            FillExtendedStatisticRow(16,TitleExtStatResolutionTangent,    sp.bExtStatResolutionTangent,      sp.ExtStatResolutionTangentLimit,     IsValidExtStatResolutionTangent);
            FillExtendedStatisticRow(17,TitleExtStatResolutionStatistic,  sp.bExtStatResolutionStatistic,    sp.ExtStatResolutionStatisticLimit,   IsValidExtStatResolutionStatistic);
            FillExtendedStatisticRow(18,TitleExtStatResolutionHalfWidth,  sp.bExtStatResolutionHalfWidth,    sp.ExtStatResolutionHalfWidthLimit,   IsValidExtStatResolutionHalfWidth);
            FillExtendedStatisticRow(19,TitleExtStatSelectivity,          sp.bExtStatSelectivity,            sp.ExtStatSelectivityLimit,           IsValidExtStatSelectivity);
            FillExtendedStatisticRow(20,TitleExtStatSkew,                 sp.bExtStatSkew,                   sp.ExtStatSkewLimit,                  IsValidExtStatSkew);
            FillExtendedStatisticRow(21,TitleExtStatExcess,               sp.bExtStatExcess,                 sp.ExtStatExcessLimit,                IsValidExtStatExcess);
            FillExtendedStatisticRow(22,TitleExtStatLibraryMatchFactor,   sp.bExtStatLibraryMatchFactor,     sp.ExtStatLibraryMatchFactorLimit,    IsValidExtStatLibraryMatchFactor);
            FillExtendedStatisticRow(23,TitleExtStatPeakPurity,           sp.bExtStatPeakPurity,             sp.ExtStatPeakPurityLimit,            IsValidExtStatPeakPurity);
            FillExtendedStatisticRow(24,TitleExtStatMeasMobility,         sp.bExtStatMeasMobility,           sp.ExtStatMeasMobilityLimit,          IsValidExtStatMeasMobility);

            // The header text is fetched from the host on every fill, so it always matches
            // m_sp.ExtStatLimitOption at that moment.
            SetExtStatLimitTitle();
        }

        /// <summary>
        /// Shared by Load and FormatParameters. It overwrites whatever the controls currently show
        /// with the values in m_sp.
        /// </summary>
        private void Fill(SequenceParameters sp)
        {
            FillReports(sp);
            FillExtendedStatistic(sp);
        }

        /// <summary>
        /// Runs after the constructor has built the controls and before the form is first shown.
        /// </summary>
        private void SeqSumParametersDlg_Load(object sender, EventArgs e)
        {
            Fill(m_sp);
        }

        /// <summary>
        /// Parameters edited by this dialog. Report and statistic settings are written back only in
        /// OK_Button_Click. The limit option is the exception: StatisticsOptions_Click changes it
        /// at once, and Cancel does not undo that change.
        /// </summary>
        SequenceParameters m_sp;
        /// <summary>
        /// Copies the control state back into m_sp, then sets DialogResult itself, because the OK
        /// button has no DialogResult of its own. Closing only after the copy means a caller that
        /// sees OK finds the values already written.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            m_sp.bSeqSumRptOnePageHeader = OnePageHeader.Checked;
            m_sp.bSeqSumRptLogbook = Logbook.Checked;
            m_sp.bSeqSumRptMethods = Methods.Checked;
            m_sp.bSeqSumRptConfig = Configuration.Checked;
            m_sp.bSeqSumRptAnalysisReports = AnalysisReports.Checked;
            m_sp.bSeqSumRptSequence = Sequence.Checked;

            // An unchecked box gives None whatever the combo shows. Otherwise combo index 1 means
            // Extended and any other index means Standard; for example, checked with index 0 gives
            // Standard.
            if (StatisticsCalibRuns.Checked)
            {
                if (StatisticCalibRunsStyle.SelectedIndex == 1)
                    m_sp.CalibRunStatistic = enumCalibRunStatistic.Extended;
                else
                    m_sp.CalibRunStatistic = enumCalibRunStatistic.Standard;
            }
            else
                m_sp.CalibRunStatistic = enumCalibRunStatistic.None;

            if (StatisticsSampleRuns.Checked)
            {
                if (StatisticSampleRunsStyle.SelectedIndex == 1)
                    m_sp.SampleRunStatistic = enumSampleRunStatistic.Extended;
                else
                    m_sp.SampleRunStatistic = enumSampleRunStatistic.Standard;
            }
            else
                m_sp.SampleRunStatistic = enumSampleRunStatistic.None;

            // Same pattern for the summary: index 1 maps to Compound and other indexes to Sample,
            // unless the box is unticked.
            if (Summary.Checked)
            {
                if (SummaryStyle.SelectedIndex == 1)
                    m_sp.Summary = enumSummary.Compound;
                else
                    m_sp.Summary = enumSummary.Sample;
            }
            else
                m_sp.Summary = enumSummary.None;

            // Reads column 1 of rows 0 to 24 in the order FillExtendedStatistic wrote them.
            // Convert.ToBoolean turns a null cell into false.
            m_sp.bExtStatRetTime              = Convert.ToBoolean(ExtendedStatistics[1,  0].Value);
            m_sp.bExtStatPeakArea             = Convert.ToBoolean(ExtendedStatistics[1,  1].Value);
            m_sp.bExtStatPeakHeight           = Convert.ToBoolean(ExtendedStatistics[1,  2].Value);
            m_sp.bExtStatAmount               = Convert.ToBoolean(ExtendedStatistics[1,  3].Value);
            m_sp.bExtStatPeakWidthHalfHeight  = Convert.ToBoolean(ExtendedStatistics[1,  4].Value);
            m_sp.bExtStatPeakWidthTangent     = Convert.ToBoolean(ExtendedStatistics[1,  5].Value);
            m_sp.bExtStatPeakWidthSigma       = Convert.ToBoolean(ExtendedStatistics[1,  6].Value);
            m_sp.bExtStatPeakWidthTailing     = Convert.ToBoolean(ExtendedStatistics[1,  7].Value);
            m_sp.bExtStatPeakSymetry          = Convert.ToBoolean(ExtendedStatistics[1,  8].Value);
            m_sp.bExtStatTailingFactor        = Convert.ToBoolean(ExtendedStatistics[1,  9].Value);
            m_sp.bExtStatKPrime               = Convert.ToBoolean(ExtendedStatistics[1, 10].Value);
            m_sp.bExtStatPlatesSigma          = Convert.ToBoolean(ExtendedStatistics[1, 11].Value);
            m_sp.bExtStatPlatesTangent        = Convert.ToBoolean(ExtendedStatistics[1, 12].Value);
            m_sp.bExtStatPlatesStatistic      = Convert.ToBoolean(ExtendedStatistics[1, 13].Value);
            m_sp.bExtStatPlatesHalfWidth      = Convert.ToBoolean(ExtendedStatistics[1, 14].Value);
            m_sp.bExtStatResolutionSigma      = Convert.ToBoolean(ExtendedStatistics[1, 15].Value);
            m_sp.bExtStatResolutionTangent    = Convert.ToBoolean(ExtendedStatistics[1, 16].Value);
            m_sp.bExtStatResolutionStatistic  = Convert.ToBoolean(ExtendedStatistics[1, 17].Value);
            m_sp.bExtStatResolutionHalfWidth  = Convert.ToBoolean(ExtendedStatistics[1, 18].Value);
            m_sp.bExtStatSelectivity          = Convert.ToBoolean(ExtendedStatistics[1, 19].Value);
            m_sp.bExtStatSkew                 = Convert.ToBoolean(ExtendedStatistics[1, 20].Value);
            m_sp.bExtStatExcess               = Convert.ToBoolean(ExtendedStatistics[1, 21].Value);
            m_sp.bExtStatLibraryMatchFactor   = Convert.ToBoolean(ExtendedStatistics[1, 22].Value);
            m_sp.bExtStatPeakPurity           = Convert.ToBoolean(ExtendedStatistics[1, 23].Value);
            m_sp.bExtStatMeasMobility         = Convert.ToBoolean(ExtendedStatistics[1, 24].Value);
            
            // Every row is read back, hidden ones included. An unavailable calculation therefore
            // keeps the limit it was filled with from m_sp. Edited cells have already passed
            // CellValidating.
            m_sp.ExtStatRetTimeLimit               = double.Parse(ExtendedStatistics[2, 0].Value.ToString());
            m_sp.ExtStatPeakAreaLimit              = double.Parse(ExtendedStatistics[2, 1].Value.ToString());
            m_sp.ExtStatPeakHeightLimit            = double.Parse(ExtendedStatistics[2, 2].Value.ToString());
            m_sp.ExtStatAmountLimit                = double.Parse(ExtendedStatistics[2, 3].Value.ToString());
            m_sp.ExtStatPeakWidthHalfHeightLimit   = double.Parse(ExtendedStatistics[2, 4].Value.ToString());
            m_sp.ExtStatPeakWidthTangentLimit      = double.Parse(ExtendedStatistics[2, 5].Value.ToString());
            m_sp.ExtStatPeakWidthSigmaLimit        = double.Parse(ExtendedStatistics[2, 6].Value.ToString());
            m_sp.ExtStatPeakWidthTailingLimit      = double.Parse(ExtendedStatistics[2, 7].Value.ToString());
            m_sp.ExtStatPeakSymetryLimit           = double.Parse(ExtendedStatistics[2, 8].Value.ToString());
            m_sp.ExtStatTailingFactorLimit         = double.Parse(ExtendedStatistics[2, 9].Value.ToString());
            m_sp.ExtStatKPrimeLimit                = double.Parse(ExtendedStatistics[2, 10].Value.ToString());
            m_sp.ExtStatPlatesSigmaLimit           = double.Parse(ExtendedStatistics[2, 11].Value.ToString());
            m_sp.ExtStatPlatesTangentLimit         = double.Parse(ExtendedStatistics[2, 12].Value.ToString());
            m_sp.ExtStatPlatesStatisticLimit       = double.Parse(ExtendedStatistics[2, 13].Value.ToString());
            m_sp.ExtStatPlatesHalfWidthLimit       = double.Parse(ExtendedStatistics[2, 14].Value.ToString());
            m_sp.ExtStatResolutionSigmaLimit       = double.Parse(ExtendedStatistics[2, 15].Value.ToString());
            m_sp.ExtStatResolutionTangentLimit     = double.Parse(ExtendedStatistics[2, 16].Value.ToString());
            m_sp.ExtStatResolutionStatisticLimit   = double.Parse(ExtendedStatistics[2, 17].Value.ToString());
            m_sp.ExtStatResolutionHalfWidthLimit   = double.Parse(ExtendedStatistics[2, 18].Value.ToString());
            m_sp.ExtStatSelectivityLimit           = double.Parse(ExtendedStatistics[2, 19].Value.ToString());
            m_sp.ExtStatSkewLimit                  = double.Parse(ExtendedStatistics[2, 20].Value.ToString());
            m_sp.ExtStatExcessLimit                = double.Parse(ExtendedStatistics[2, 21].Value.ToString());
            m_sp.ExtStatLibraryMatchFactorLimit    = double.Parse(ExtendedStatistics[2, 22].Value.ToString());
            m_sp.ExtStatPeakPurityLimit            = double.Parse(ExtendedStatistics[2, 23].Value.ToString());
            m_sp.ExtStatMeasMobilityLimit          = double.Parse(ExtendedStatistics[2, 24].Value.ToString());
             
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Each style combo is enabled only while its checkbox is ticked, matching the rule
        /// FillReports applies when filling.
        /// </summary>
        private void StatisticsSampleRuns_CheckedChanged(object sender, EventArgs e)
        {
            StatisticSampleRunsStyle.Enabled = StatisticsSampleRuns.Checked;
        }

        private void StatisticsCalibRuns_CheckedChanged(object sender, EventArgs e)
        {
            StatisticCalibRunsStyle.Enabled = StatisticsCalibRuns.Checked;
        }

        private void Summary_CheckedChanged(object sender, EventArgs e)
        {
            SummaryStyle.Enabled = Summary.Checked;
        }

        /// <summary>
        /// Runs when the current cell is about to lose focus. The row's error text is cleared first
        /// for any cell, so leaving a corrected limit removes the stale message. Only the limit
        /// column is checked: text that does not parse, such as abc, or a negative value such as
        /// -0.5 cancels the move, keeping focus in the cell with an error shown. Values such as 0
        /// and 2.5 pass.
        /// </summary>
        private void ExtendedStatistics_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ExtendedStatistics.Rows[e.RowIndex].ErrorText = "";
           
            if(e.ColumnIndex != 2)
                return;
            
            double dVal;
            // Parses the displayed text, for example 1.500, with the current culture, as
            // double.Parse does in OK_Button_Click.
            if (!Double.TryParse(e.FormattedValue.ToString(), out dVal))
            {
                e.Cancel = true;
                ExtendedStatistics.Rows[e.RowIndex].ErrorText = "the value must be a floating point number.";
            }
            else if (dVal < 0)
            {
                e.Cancel = true;
                ExtendedStatistics.Rows[e.RowIndex].ErrorText = "the value must be greater or equal 0.0.";
            }
        }

        /// <summary>
        /// Builds a call such as SSP_LimitTitle$(2) for RelStdDev and shows the returned string as
        /// the limit column header. An option outside the three handled cases calls the function
        /// with no argument list.
        /// </summary>
        private void SetExtStatLimitTitle()
        {
            string strOpt = "";
            switch (m_sp.ExtStatLimitOption)
            {
                case enumExtStatLimitOption.StdDev:
                    strOpt = "(1)";
                    break;
                case enumExtStatLimitOption.RelStdDev:
                    strOpt = "(2)";
                    break;
                case enumExtStatLimitOption.CI95:
                    strOpt = "(3)";
                    break;
            }

            string strTitle = m_Host.ExecCPStrFunction("SSP_LimitTitle$" + strOpt, false);
            ExtendedStatistics.Columns[2].HeaderText = strTitle;
        }

        private void StatisticsOptions_Click(object sender, EventArgs e)
        {
            // disable dialog to disallow close with X during CP function execution   
            this.Enabled = false;

            string strOpt = "";
            // Same option-to-argument mapping as SetExtStatLimitTitle; the current option is
            // passed to the host dialog before it can change.
            switch (m_sp.ExtStatLimitOption)
            {
                case enumExtStatLimitOption.StdDev:
                    strOpt = "(1)";
                    break;
                case enumExtStatLimitOption.RelStdDev:
                    strOpt = "(2)";
                    break;
                case enumExtStatLimitOption.CI95:
                    strOpt = "(3)";
                    break;
            }
            // The returned number selects the new option: 1 StdDev, 2 RelStdDev, 3 CI95. Any other
            // return value leaves the option unchanged.
            double dRet = m_Host.ExecCPNumFunction("SSP_StatOptionDlg" + strOpt, true);

            if(dRet == 1)
                m_sp.ExtStatLimitOption = enumExtStatLimitOption.StdDev;
            else
            {
                if(dRet == 2)        
                    m_sp.ExtStatLimitOption = enumExtStatLimitOption.RelStdDev;
                else
                {
                    if (dRet == 3)        
                        m_sp.ExtStatLimitOption = enumExtStatLimitOption.CI95;
                }
            }

            // refresh limit column title
            strOpt = m_Host.ExecCPStrFunction("SSP_LimitTitle$" + strOpt, false);
            // Re-reads the header using the option just chosen, so the column title follows the
            // new setting.
            SetExtStatLimitTitle();

            // Re-enables the form once the host calls have returned.
            this.Enabled = true;
        }

        /// <summary>
        /// Shows the help topic for the visible tab: the report tab and the extended statistics tab
        /// each have their own topic. Any other tab index shows nothing.
        /// </summary>
        private void Help_Button_Click(object sender, EventArgs e)
        {
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    m_Host.ExecCPMacro("help 1087", false, false);       // create reports
                    break;
                case 1:
                    m_Host.ExecCPMacro("help 1088", false, false);       // extended statistics
                    break;
            }
        }

        private void SeqSumParametersDlg_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 reuses the button handler, passing null event arguments that the handler never
            // reads. Marking the request handled stops it from being passed on to the parent
            // control.
            Help_Button_Click(sender, null);
            hlpevent.Handled = true;
        }

        // format report parameters in text block

        private string FlagText(CheckBox flag)
        {
            // Appends the localized on or off text to the checkbox caption without trimming, so
            // any spacing inside those strings separates caption and state.
            if (flag.Checked)
                return flag.Text + Localizable.RPT_On;
            else
                return flag.Text + Localizable.RPT_Off;
        }

        /// <summary>
        /// Lays out one row in fixed columns. The name is padded to pad0 characters, then the
        /// trimmed on or off text is padded so the limit starts at pad0 + pad1. For example, with
        /// pad0 13 and pad1 7, a 9-character name gets 4 spaces and the limit begins at character
        /// 20. The limit uses the value's default ToString, not the N3 text the grid shows.
        /// </summary>
        private string ExtStatText(DataGridViewRow r, int pad0, int pad1)
        {
            string strText = r.Cells[0].Value.ToString();
            strText = strText.PadRight(pad0);
            if(Convert.ToBoolean(r.Cells[1].Value))
                strText += Localizable.RPT_On.Trim();
            else
                strText += Localizable.RPT_Off.Trim();

            strText = strText.PadRight(pad0 + pad1);
            strText += r.Cells[2].Value.ToString().Trim();
            return strText;
        }

        /// <summary>
        /// Refills the controls from m_sp and renders them as newline-separated lines, each
        /// starting with baseident plus two spaces per nesting level. The listing has a heading
        /// from each tab page's text, one line per report flag, a style line under each ticked
        /// statistic or summary flag, and then a table of the visible extended statistic rows.
        /// </summary>
        internal string FormatParameters(string baseident)
        {
            const string delim = "\n";
            const string parident = "  ";
            string strResult = "";

            // Fill adds the 25 grid rows on its first call, so the grid has rows even if Load
            // never ran. It also discards any unsaved edits in the controls.
            Fill(m_sp);

            strResult += baseident + tabControl.TabPages[0].Text + delim;
            strResult += baseident + parident + FlagText(OnePageHeader) + delim;
            strResult += baseident + parident + FlagText(Configuration) + delim;
            strResult += baseident + parident + FlagText(Sequence) + delim;
            strResult += baseident + parident + FlagText(Logbook) + delim;
            strResult += baseident + parident + FlagText(Methods) + delim;
            strResult += baseident + parident + FlagText(AnalysisReports) + delim;
            strResult += baseident + parident + FlagText(StatisticsCalibRuns) + delim;
            // The style line appears only under a ticked box and shows the text of the combo item
            // selected by FillReports.
            if (StatisticsCalibRuns.Checked)
                strResult += baseident + parident + parident + StatisticCalibRunsStyle.SelectedItem.ToString() + delim;
            strResult += baseident + parident + FlagText(StatisticsSampleRuns) + delim;
            if (StatisticsSampleRuns.Checked)
                strResult += baseident + parident + parident + StatisticSampleRunsStyle.SelectedItem.ToString() + delim;

            strResult += baseident + parident + FlagText(Summary) + delim;
            if (Summary.Checked)
                strResult += baseident + parident + parident + SummaryStyle.SelectedItem.ToString() + delim;

            strResult += baseident + tabControl.TabPages[1].Text + delim;
            int pad0 = 0;
            // pad0 becomes one more than the longest visible name; for example, visible names of
            // 8, 12 and 10 characters give 13. Hidden rows do not widen the column.
            for (int row = 0; row < ExtendedStatistics.Rows.Count; row++)
            {
                if (ExtendedStatistics.Rows[row].Visible)
                {
                    int pos = ExtendedStatistics.Rows[row].Cells[0].Value.ToString().Length;
                    if (pos > pad0)
                        pad0 = pos;
                }
            }
            pad0 += 1;
            // pad1 becomes one more than the widest of the Active header and the untrimmed on and
            // off texts, so the state column fits either state and its heading. A 6-character
            // header with shorter on and off texts gives 7.
            int pad1 = ExtendedStatistics.Columns[1].HeaderText.Length;
            if (pad1 < Localizable.RPT_Off.Length)
                pad1 = Localizable.RPT_Off.Length;
            if (pad1 < Localizable.RPT_On.Length)
                pad1 = Localizable.RPT_On.Length;
            pad1 += 1;

            // The header line uses the same widths as the rows, so the limit heading lines up with
            // the limit values below it.
            strResult += baseident + parident
                + ExtendedStatistics.Columns[0].HeaderText.PadRight(pad0) 
                + ExtendedStatistics.Columns[1].HeaderText.PadRight(pad1) 
                + ExtendedStatistics.Columns[2].HeaderText 
                + delim;

            // Rows the host reported as invalid are hidden and left out of the listing.
            for (int row = 0; row < ExtendedStatistics.Rows.Count; row++)
            {
                if (ExtendedStatistics.Rows[row].Visible)
                    strResult += baseident + parident + ExtStatText(ExtendedStatistics.Rows[row], pad0, pad1) + delim;
            }

            return strResult;
        }

    }
}
