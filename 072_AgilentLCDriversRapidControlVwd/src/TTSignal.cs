/*
 * Panel that edits one timetable entry's signal wavelength: the constructor builds the designer
 * controls, attaches help, then binds the numeric editor to the entry's Signal.Wavelength so edits
 * write straight back. Dispose frees the designer container before the base class.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Vwd
{
   public class TTSignal : VwdTTBase
   {
      private System.ComponentModel.IContainer components;
      private UltraGroupBox ultraGroupBox1;
      private UltraLabel ultraLabel1;
      private TallalorNumericEditor ultraNumericEditorWavelength;
      private UltraLabel ultraLabelWavelengthUnit;
      private HelpProvider helpProviderTTUI;

      /// <summary>
      /// Initializes a new instance of the <see cref="TTSignal"/> class.
      /// </summary>
      /// <param name="entry">Timetable entry object </param>
      /// <param name="TimeTableUltraGrid">Timetable object</param>
      public TTSignal(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
         : base(entry, TimeTableUltraGrid)
      {
         // This call is required by the WindowsForms Designer.
         InitializeComponent();
         InitializeHelp(helpProviderTTUI, "LC_VWD_Method_TTChangeSignal.htm");

    // The entry must be a ChangeSignal; any other entry type makes this cast throw.
    System.Windows.Forms.BindingSource valueBindingSourceWavelength = 
      this.CreateBindingSource(((ChangeSignal)entry).Signal);
    // OnPropertyChanged pushes each change to Wavelength at once instead of waiting for
    // validation.
    this.ultraNumericEditorWavelength.DataBindings.Add("Value", valueBindingSourceWavelength,
      "Wavelength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">True if managed resources should be disposed, otherwise false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);                 
      }      

      /// <summary>
      /// Text, layout and help settings come from the resource file; the "nnn" mask allows at most
      /// three digits, so 999 is the largest value that can be typed.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSignal));
         this.ultraGroupBox1 = new UltraGroupBox();
         this.ultraLabelWavelengthUnit = new UltraLabel();
         this.ultraNumericEditorWavelength = new TallalorNumericEditor();
         this.ultraLabel1 = new UltraLabel();
         this.helpProviderTTUI = new HelpProvider();
         ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
         this.ultraGroupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWavelength)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();
         // 
         // ultraGroupBox1
         // 
         this.ultraGroupBox1.BorderStyle = GroupBoxBorderStyle.None;
         this.ultraGroupBox1.Controls.Add(this.ultraLabelWavelengthUnit);
         this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorWavelength);
         this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
         resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
         this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
         this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
         this.ultraGroupBox1.Name = "ultraGroupBox1";
         this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
         // 
         // ultraLabelWavelengthUnit
         // 
         resources.ApplyResources(this.ultraLabelWavelengthUnit, "ultraLabelWavelengthUnit");
         this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelWavelengthUnit, resources.GetString("ultraLabelWavelengthUnit.HelpKeyword"));
         this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelWavelengthUnit, ((HelpNavigator)(resources.GetObject("ultraLabelWavelengthUnit.HelpNavigator"))));
         this.ultraLabelWavelengthUnit.Name = "ultraLabelWavelengthUnit";
         this.helpProviderTTUI.SetShowHelp(this.ultraLabelWavelengthUnit, ((bool)(resources.GetObject("ultraLabelWavelengthUnit.ShowHelp"))));
         // 
         // ultraNumericEditorWavelength
         // 
         this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorWavelength, resources.GetString("ultraNumericEditorWavelength.HelpKeyword"));
         this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorWavelength, ((HelpNavigator)(resources.GetObject("ultraNumericEditorWavelength.HelpNavigator"))));
         resources.ApplyResources(this.ultraNumericEditorWavelength, "ultraNumericEditorWavelength");
         this.ultraNumericEditorWavelength.MaskInput = "nnn";
         this.ultraNumericEditorWavelength.Name = "ultraNumericEditorWavelength";
         this.ultraNumericEditorWavelength.PromptChar = ' ';
         this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorWavelength, ((bool)(resources.GetObject("ultraNumericEditorWavelength.ShowHelp"))));
         this.ultraNumericEditorWavelength.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
         // 
         // ultraLabel1
         // 
         resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
         this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
         this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
         this.ultraLabel1.Name = "ultraLabel1";
         this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
         // 
         // helpProviderTTUI
         // 
         resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
         // 
         // TTSignal
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BorderStyle = BorderStyle.FixedSingle;
         this.Controls.Add(this.ultraGroupBox1);
         this.Name = "TTSignal";
         ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
         this.ultraGroupBox1.ResumeLayout(false);
         this.ultraGroupBox1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWavelength)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
