/*
 * Lets the user pick a pump method's fast composition change setting from an option set whose
 * choices come from PumpMethod's enum string list. The constructor fills the options and binds
 * them to a source typed to PumpMethod: the selected value is bound two-way and the enabled state
 * one-way. SetData later supplies the actual method object.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols {
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;
   using System.Collections.Generic;

   using Agilent.LCDrivers.RapidControl.UIControls;
   using Agilent.LCDrivers.Pump.BusinessObjects;
   using Agilent.LCDrivers.Pump.ModuleAccess;
   using Infragistics.Win.UltraWinEditors;

   public class PumpFastCompositionChange : CommonBaseControl {
      #region Designer Components, Private Members, and Enumerations

      /// <summary>
      /// A single source serves both bindings. It is typed to PumpMethod but holds no object until
      /// SetData assigns one.
      /// </summary>
      private BindingSource m_bindingSourceAutoFastCompositionChange;

      #endregion Designer Components, Private Members


      #region Constructors

      public PumpFastCompositionChange() {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         m_bindingSourceAutoFastCompositionChange = CreateBindingSource(typeof(PumpMethod));

         // set up the options
         ultraOptionSetAutoFastCompositionChange.DataSource = PumpMethod.GetFastCompositionChangeEnumStringList();
         // Each list item shows its DisplayText and carries its Value. The bound
         // FastCompositionChange property therefore receives the Value of the selected item.
         ultraOptionSetAutoFastCompositionChange.DisplayMember = "DisplayText";
         ultraOptionSetAutoFastCompositionChange.ValueMember = "Value";

         // bind controls to Model

         ultraOptionSetAutoFastCompositionChange.DataBindings.Add("Value", m_bindingSourceAutoFastCompositionChange, "FastCompositionChange",
            true, DataSourceUpdateMode.OnPropertyChanged);

         // The option set is disabled while IsFastCompositionChangePossible is false. The control
         // never writes to that property.
         ultraOptionSetAutoFastCompositionChange.DataBindings.Add("Enabled", m_bindingSourceAutoFastCompositionChange, "IsFastCompositionChangePossible",
            true, DataSourceUpdateMode.Never);
      }
      #endregion Constructors

      #region Public Methods

      /// <summary>
      /// Assigning a new method makes both bindings read from it. Calling SetData again rebinds
      /// without rebuilding the option list.
      /// </summary>
      public void SetData(PumpMethod data) {
         this.m_bindingSourceAutoFastCompositionChange.DataSource = data;
      }
      #endregion Public Methods

      #region Dispose
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {

         // The component container is disposed only on explicit disposal and only if one exists.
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
      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpFastCompositionChange));
         this.UltraGroupBoxAutoFastCompositionChange = new Infragistics.Win.Misc.UltraGroupBox();
         this.ultraOptionSetAutoFastCompositionChange = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
         ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxAutoFastCompositionChange)).BeginInit();
         this.UltraGroupBoxAutoFastCompositionChange.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutoFastCompositionChange)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();
         // 
         // UltraGroupBoxAutoFastCompositionChange
         // 
         this.UltraGroupBoxAutoFastCompositionChange.Controls.Add(this.ultraOptionSetAutoFastCompositionChange);
         resources.ApplyResources(this.UltraGroupBoxAutoFastCompositionChange, "UltraGroupBoxAutoFastCompositionChange");
         this.UltraGroupBoxAutoFastCompositionChange.Name = "UltraGroupBoxAutoFastCompositionChange";
         // 
         // ultraOptionSetAutoFastCompositionChange
         // 
         resources.ApplyResources(this.ultraOptionSetAutoFastCompositionChange, "ultraOptionSetAutoFastCompositionChange");
         this.ultraOptionSetAutoFastCompositionChange.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
         this.ultraOptionSetAutoFastCompositionChange.ItemOrigin = new System.Drawing.Point(5, 5);
         Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
         Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
         valueListItem1.DataValue = "AutoFastCompositionChange_On";
         resources.ApplyResources(valueListItem1, "valueListItem1");
         valueListItem2.DataValue = "AutoFastCompositionChange_Off";
         resources.ApplyResources(valueListItem2, "valueListItem2");
         this.ultraOptionSetAutoFastCompositionChange.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
         this.ultraOptionSetAutoFastCompositionChange.ItemSpacingVertical = 11;
         this.ultraOptionSetAutoFastCompositionChange.Name = "ultraOptionSetAutoFastCompositionChange";
         this.ultraOptionSetAutoFastCompositionChange.TextIndentation = 10;
         // 
         // PumpFastCompositionChange
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.Controls.Add(this.UltraGroupBoxAutoFastCompositionChange);
         this.MinimumSize = new System.Drawing.Size(158, 80);
         this.Name = "PumpFastCompositionChange";
         ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxAutoFastCompositionChange)).EndInit();
         this.UltraGroupBoxAutoFastCompositionChange.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAutoFastCompositionChange)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);

      }
      private Infragistics.Win.Misc.UltraGroupBox UltraGroupBoxAutoFastCompositionChange;
      private UltraOptionSet ultraOptionSetAutoFastCompositionChange;

      #endregion

      private System.ComponentModel.IContainer components;
   }
}
