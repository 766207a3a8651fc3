/*
 * Edits a pump configuration's fast composition change settings (a flush time, a reconditioning
 * time and an enable flag) through two numeric editors and a check box. The constructor creates
 * two binding sources, one typed to PumpConfig and one to FastCompositionChangeType, and binds
 * each control to their properties. SetData then points the first source at a configuration and
 * the second at that configuration's FastCompositionChange object. Values, input masks and unit
 * texts are read from the model, and only the two values and the check box write back.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols {
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;

   using Agilent.LCDrivers.RapidControl.UIControls;
   using Agilent.LCDrivers.Pump.BusinessObjects;
   using Agilent.LCDrivers.Pump.ModuleAccess;
   using Infragistics.Win.UltraWinEditors;

   public class PumpConfigFastCompositionChange : CommonBaseControl {
      #region Designer Components, Private Members, and Enumerations

      /// <summary>
      /// Source for properties read from the whole configuration. Here only LinkedSamplerSpecified
      /// is bound from it, and it controls whether the group box is enabled.
      /// </summary>
      private BindingSource m_bindingSourcePumpConfig;
      /// <summary>
      /// Source for the nested fast composition change object. It is given that object directly
      /// rather than as a child member of the configuration source.
      /// </summary>
      private BindingSource m_bindingSourceFastCompositionChange;
      #endregion Designer Components, Private Members

      #region Constructors

      public PumpConfigFastCompositionChange() {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         m_bindingSourcePumpConfig = CreateBindingSource(typeof(PumpConfig));
         m_bindingSourceFastCompositionChange = CreateBindingSource(typeof(FastCompositionChangeType));
         
         // bind controls to Model
         this.tallalorNumericEditorSystemFlush.DataBindings.Add("Value", m_bindingSourceFastCompositionChange, "FlushTime", 
            true, DataSourceUpdateMode.OnPropertyChanged);         
         // Both time values write back as soon as the editor value changes rather than on
         // validation, so the model sees each edit immediately.
         this.tallalorNumericEditorColumnReconditioning.DataBindings.Add("Value", m_bindingSourceFastCompositionChange, "CondTime",
            true, DataSourceUpdateMode.OnPropertyChanged);

         // Masks are one-way (Never). Once a data source is set, the bound mask replaces the
         // "{double:5.2}" mask from InitializeComponent, so the allowed digits follow the model.
         this.tallalorNumericEditorSystemFlush.DataBindings.Add("MaskInput", m_bindingSourceFastCompositionChange, "FlushTime_InputMask",
            true, DataSourceUpdateMode.Never);
         this.tallalorNumericEditorColumnReconditioning.DataBindings.Add("MaskInput", m_bindingSourceFastCompositionChange, "CondTime_InputMask",
            true, DataSourceUpdateMode.Never);

         // Unit labels only display text from the model and never write to it.
         this.ultraLabelFastSystemFlushUnit.DataBindings.Add("Text", m_bindingSourceFastCompositionChange, "FlushTime_Unit",
            true, DataSourceUpdateMode.Never);
         this.ultraLabelColumnReconditioningUnit.DataBindings.Add("Text", m_bindingSourceFastCompositionChange, "CondTime_Unit",
            true, DataSourceUpdateMode.Never);


         this.ultraCheckEditorEnableFastCompositionChange.DataBindings.Add("Checked", m_bindingSourceFastCompositionChange, "FastCompositionChangeEnabled",
            true, DataSourceUpdateMode.OnPropertyChanged);
         // While LinkedSamplerSpecified is false, the whole group box is disabled, and with it
         // every editor and label inside it.
         this.ultraGroupBoxFastCompositionChange.DataBindings.Add("Enabled", m_bindingSourcePumpConfig, "LinkedSamplerSpecified",
            true, DataSourceUpdateMode.Never);
      }
      #endregion Constructors

      #region Public Methods

      /// <summary>
      /// Precondition: data must not be null. data.FastCompositionChange is read only after the
      /// first source has already been switched, so a null argument throws a NullReferenceException
      /// at that point.
      /// </summary>
      public void SetData(PumpConfig data) {
         m_bindingSourcePumpConfig.DataSource = data;
         // The object is taken once. If the configuration later holds a different
         // FastCompositionChange object, the editors stay bound to this one until SetData runs
         // again.
         m_bindingSourceFastCompositionChange.DataSource = data.FastCompositionChange;
      }
      #endregion Public Methods

      #region Dispose
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {

         // The container is disposed only on explicit disposal. The null check avoids a
         // NullReferenceException when no container was created.
         if (disposing) {            
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpConfigFastCompositionChange));
         Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
         Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
         this.ultraGroupBoxFastCompositionChange = new Infragistics.Win.Misc.UltraGroupBox();
         this.ultraCheckEditorEnableFastCompositionChange = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
         this.tallalorNumericEditorColumnReconditioning = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
         this.tallalorNumericEditorSystemFlush = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
         this.ultraLabelColumnReconditioningUnit = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabelFastSystemFlushUnit = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabelColumnReconditioning = new Infragistics.Win.Misc.UltraLabel();
         this.ultraLabelFastSystemFlush = new Infragistics.Win.Misc.UltraLabel();
         ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFastCompositionChange)).BeginInit();
         this.ultraGroupBoxFastCompositionChange.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorColumnReconditioning)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSystemFlush)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();
         // 
         // ultraGroupBoxFastCompositionChange
         // 
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.ultraCheckEditorEnableFastCompositionChange);
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.tallalorNumericEditorColumnReconditioning);
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.tallalorNumericEditorSystemFlush);
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.ultraLabelColumnReconditioningUnit);
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.ultraLabelFastSystemFlushUnit);
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.ultraLabelColumnReconditioning);
         this.ultraGroupBoxFastCompositionChange.Controls.Add(this.ultraLabelFastSystemFlush);
         resources.ApplyResources(this.ultraGroupBoxFastCompositionChange, "ultraGroupBoxFastCompositionChange");
         this.ultraGroupBoxFastCompositionChange.Name = "ultraGroupBoxFastCompositionChange";
         // 
         // ultraCheckEditorEnableFastCompositionChange
         // 
         resources.ApplyResources(this.ultraCheckEditorEnableFastCompositionChange, "ultraCheckEditorEnableFastCompositionChange");
         this.ultraCheckEditorEnableFastCompositionChange.Name = "ultraCheckEditorEnableFastCompositionChange";
         // 
         // tallalorNumericEditorColumnReconditioning
         // 
         resources.ApplyResources(this.tallalorNumericEditorColumnReconditioning, "tallalorNumericEditorColumnReconditioning");
         this.tallalorNumericEditorColumnReconditioning.ButtonsRight.Add(spinEditorButton1);
         this.tallalorNumericEditorColumnReconditioning.Increment = 0;
         this.tallalorNumericEditorColumnReconditioning.MaskInput = "{double:5.2}";
         this.tallalorNumericEditorColumnReconditioning.Name = "tallalorNumericEditorColumnReconditioning";
         this.tallalorNumericEditorColumnReconditioning.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.tallalorNumericEditorColumnReconditioning.PromptChar = ' ';
         // 
         // tallalorNumericEditorSystemFlush
         // 
         resources.ApplyResources(this.tallalorNumericEditorSystemFlush, "tallalorNumericEditorSystemFlush");
         this.tallalorNumericEditorSystemFlush.ButtonsRight.Add(spinEditorButton2);
         this.tallalorNumericEditorSystemFlush.Increment = 0;
         this.tallalorNumericEditorSystemFlush.MaskInput = "{double:5.2}";
         this.tallalorNumericEditorSystemFlush.Name = "tallalorNumericEditorSystemFlush";
         this.tallalorNumericEditorSystemFlush.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
         this.tallalorNumericEditorSystemFlush.PromptChar = ' ';
         // 
         // ultraLabelColumnReconditioningUnit
         // 
         resources.ApplyResources(this.ultraLabelColumnReconditioningUnit, "ultraLabelColumnReconditioningUnit");
         this.ultraLabelColumnReconditioningUnit.Name = "ultraLabelColumnReconditioningUnit";
         // 
         // ultraLabelFastSystemFlushUnit
         // 
         resources.ApplyResources(this.ultraLabelFastSystemFlushUnit, "ultraLabelFastSystemFlushUnit");
         this.ultraLabelFastSystemFlushUnit.Name = "ultraLabelFastSystemFlushUnit";
         // 
         // ultraLabelColumnReconditioning
         // 
         resources.ApplyResources(this.ultraLabelColumnReconditioning, "ultraLabelColumnReconditioning");
         this.ultraLabelColumnReconditioning.Name = "ultraLabelColumnReconditioning";
         // 
         // ultraLabelFastSystemFlush
         // 
         resources.ApplyResources(this.ultraLabelFastSystemFlush, "ultraLabelFastSystemFlush");
         this.ultraLabelFastSystemFlush.Name = "ultraLabelFastSystemFlush";
         // 
         // PumpConfigFastCompositionChange
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.ultraGroupBoxFastCompositionChange);
         this.MinimumSize = new System.Drawing.Size(340, 130);
         this.Name = "PumpConfigFastCompositionChange";
         ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFastCompositionChange)).EndInit();
         this.ultraGroupBoxFastCompositionChange.ResumeLayout(false);
         this.ultraGroupBoxFastCompositionChange.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorColumnReconditioning)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorSystemFlush)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);

      }
      private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFastCompositionChange;
      private Infragistics.Win.Misc.UltraLabel ultraLabelFastSystemFlush;
      private Infragistics.Win.Misc.UltraLabel ultraLabelColumnReconditioning;
      private Infragistics.Win.Misc.UltraLabel ultraLabelColumnReconditioningUnit;
      private Infragistics.Win.Misc.UltraLabel ultraLabelFastSystemFlushUnit;
      private TallalorNumericEditor tallalorNumericEditorColumnReconditioning;
      private TallalorNumericEditor tallalorNumericEditorSystemFlush;
      private UltraCheckEditor ultraCheckEditorEnableFastCompositionChange;

      #endregion

      private System.ComponentModel.IContainer components;
   }
}
