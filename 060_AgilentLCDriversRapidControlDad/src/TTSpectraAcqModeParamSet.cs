using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Time table editor of the entries of type ChangeSpectraAcqMode: the spectra the detector stores.
    /// </summary>
    public class TTSpectraAcqModeParamSet : DadTTBase
    {
        private System.ComponentModel.IContainer components = null;

        public TTSpectraAcqModeParamSet(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_DAD_Method_TTChangeSpectraAcqMode.htm");

            BindingSource BS = CreateBindingSource(entry);

            ultraCombo1.DataSource = DadMethod.GetSpectraAcqModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);
            ultraCombo1.DisplayMember = "DisplayText";
            ultraCombo1.ValueMember = "Value";
            ultraCombo1.DataBindings.Add("Value", BS, "SpectraAcqMode", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraCombo1.DisplayLayout.Bands[0].Columns[0].Width = ultraCombo1.Width;
            ultraCombo1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraCombo1.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSpectraAcqModeParamSet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelStoreSpectra = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelStoreSpectra);
            this.ultraGroupBox1.Controls.Add(this.ultraCombo1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraLabelStoreSpectra
            // 
            resources.ApplyResources(this.ultraLabelStoreSpectra, "ultraLabelStoreSpectra");
            this.ultraLabelStoreSpectra.Name = "ultraLabelStoreSpectra";
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraCombo1, "ultraCombo1");
            this.ultraCombo1.Name = "ultraCombo1";
            // 
            // TTSpectraAcqModeParamSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTSpectraAcqModeParamSet";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStoreSpectra;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
    }
}
