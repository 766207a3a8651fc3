/*
 * Binds the threshold editor and its input mask to the entry and shows the threshold's unit beside
 * it.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Time table editor of the entries of type ChangeThreshold: the threshold of the spectra
    /// acquisition.
    /// </summary>
    public class TTThresholdParamSet : DadTTBase
    {
        private System.ComponentModel.IContainer components = null;

        public TTThresholdParamSet(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            // The help topic is fixed here, unlike the enum editor, which takes its help topic
            // from its caller.
            InitializeHelp(helpProviderTTUI, "LC_DAD_Method_TTChangeThreshold.htm");

            BindingSource BS = CreateBindingSource(entry);

            // The value is written back to Threshold on each change.
            tallalorNumericEditorThreshold.DataBindings.Add("Value", BS, "Threshold", true, DataSourceUpdateMode.OnPropertyChanged);
            // With DataSourceUpdateMode.Never, the mask flows only from the entry to the editor
            // and is never written back. It replaces the designer's default nnn.nn mask.
            tallalorNumericEditorThreshold.DataBindings.Add(new Binding("MaskInput", BS, "Threshold_InputMask", true, DataSourceUpdateMode.Never));
            // The unit is read only once here, so the label does not follow later changes. The
            // entry must be a ChangeThreshold, or the cast throws InvalidCastException.
            ultraLabelThresholdUnit.Text = ((ChangeThreshold)entry).Threshold_Unit;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTThresholdParamSet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelThreshold = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorThreshold = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelThresholdUnit = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelThreshold);
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorThreshold);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelThresholdUnit);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraLabelThreshold
            // 
            resources.ApplyResources(this.ultraLabelThreshold, "ultraLabelThreshold");
            this.ultraLabelThreshold.Name = "ultraLabelThreshold";
            // 
            // tallalorNumericEditorThreshold
            // 
            this.tallalorNumericEditorThreshold.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorThreshold, "tallalorNumericEditorThreshold");
            this.tallalorNumericEditorThreshold.MaskInput = "nnn.nn";
            this.tallalorNumericEditorThreshold.Name = "tallalorNumericEditorThreshold";
            this.tallalorNumericEditorThreshold.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorThreshold.PromptChar = ' ';
            // 
            // ultraLabelThresholdUnit
            // 
            resources.ApplyResources(this.ultraLabelThresholdUnit, "ultraLabelThresholdUnit");
            this.ultraLabelThresholdUnit.Name = "ultraLabelThresholdUnit";
            // 
            // TTThresholdParamSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTThresholdParamSet";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThreshold;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorThreshold;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThresholdUnit;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
    }
}
