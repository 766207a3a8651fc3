/*
 * Shows a pump method's flow sensor solvent calibration as read-only text: a name, a description
 * and eleven correction values from 0 to 100 percent in steps of ten. The constructor builds the
 * designer layout first. It then creates one binding source typed to the calibration definition
 * and binds each value label's Text to a property of it. SetData later points that binding source
 * at a method's calibration, so every bound label refreshes from that one assignment.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public class PumpMethodFSSCValues
    : LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        /// <summary>
        /// InitializeComponent must run before the bindings are added, because it creates the
        /// labels they attach to; in the other order the value label fields are still null and the
        /// calls throw.
        /// </summary>
        public PumpMethodFSSCValues()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // The binding source is created from the calibration type rather than from an object,
            // so the bindings below can be set up before any method data exists; SetData supplies
            // the actual object later.
            m_selectedFlowSensorSolventCalibration = CreateBindingSource(typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodFlowSensorSolventCalibrationDefinitionType));
            
            // The argument true turns on formatting, so the bound value is converted to label
            // text; Never means label text is never pushed back to the source, so this control
            // cannot change the method.
            labelValueName.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "FlowSensorSolventCalibrationName", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValueDescription.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "FlowSensorSolventCalibrationDescription", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Property names here are strings resolved at runtime, so renaming a DisplayValue
            // property on the business type breaks this binding without a compiler error; each
            // label's number matches the percent in its property name, from 0 here to 100 below.
            labelValuePercent0.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_0_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent10.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_10_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent20.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_20_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent30.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_30_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent40.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_40_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent50.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_50_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent60.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_60_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent70.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_70_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent80.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_80_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent90.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_90_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            labelValuePercent100.DataBindings.Add("Text", this.m_selectedFlowSensorSolventCalibration, "CorrectionValue_100_Percent_DisplayValue", true, System.Windows.Forms.DataSourceUpdateMode.Never);
        }
        
        #region Public methods

        /// <summary>
        /// Can be called repeatedly; each call replaces the object shown, and all thirteen bound
        /// labels follow the binding source to the new calibration.
        /// </summary>
        public void SetData(Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod methodData)
        {
            // If methodData is null this line throws a NullReferenceException before the binding
            // source is touched.
            m_selectedFlowSensorSolventCalibration.DataSource = methodData.FlowSensorSolventCalibration;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFSSCValues;
        private Infragistics.Win.Misc.UltraLabel labelName;
        private Infragistics.Win.Misc.UltraLabel labelDescription;
        private Infragistics.Win.Misc.UltraLabel labelValueName;
        private Infragistics.Win.Misc.UltraLabel labelValueDescription;
        /// <summary>
        /// Labels come in pairs: labelPercentN holds a fixed caption from resources, while
        /// labelValuePercentN is the bound label that shows the value for N percent.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel labelPercent0;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent0;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent100;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent90;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent80;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent70;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent60;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent50;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent40;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent30;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent20;
        private Infragistics.Win.Misc.UltraLabel labelValuePercent10;
        private Infragistics.Win.Misc.UltraLabel labelPercent100;
        private Infragistics.Win.Misc.UltraLabel labelPercent90;
        private Infragistics.Win.Misc.UltraLabel labelPercent80;
        private Infragistics.Win.Misc.UltraLabel labelPercent70;
        private Infragistics.Win.Misc.UltraLabel labelPercent60;
        private Infragistics.Win.Misc.UltraLabel labelPercent50;
        private Infragistics.Win.Misc.UltraLabel labelPercent40;
        private Infragistics.Win.Misc.UltraLabel labelPercent30;
        private Infragistics.Win.Misc.UltraLabel labelPercent20;
        private Infragistics.Win.Misc.UltraLabel labelPercent10;

        /// <summary>
        /// This binding source is shared by all bound labels; changing its DataSource is the only
        /// way the displayed calibration changes.
        /// </summary>
        private System.Windows.Forms.BindingSource m_selectedFlowSensorSolventCalibration;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true, meaning Dispose was
            // called explicitly rather than from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is disposed on both paths, so its own cleanup runs whether or not
            // disposing is true.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpMethodFSSCValues));
			this.ultraGroupBoxFSSCValues = new Infragistics.Win.Misc.UltraGroupBox();
			this.labelPercent100 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent90 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent80 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent70 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent60 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent50 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent40 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent30 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent20 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent10 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent100 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent90 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent80 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent70 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent60 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent50 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent40 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent30 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent20 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent10 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValuePercent0 = new Infragistics.Win.Misc.UltraLabel();
			this.labelPercent0 = new Infragistics.Win.Misc.UltraLabel();
			this.labelValueDescription = new Infragistics.Win.Misc.UltraLabel();
			this.labelValueName = new Infragistics.Win.Misc.UltraLabel();
			this.labelDescription = new Infragistics.Win.Misc.UltraLabel();
			this.labelName = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFSSCValues)).BeginInit();
			this.ultraGroupBoxFSSCValues.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxFSSCValues
			// 
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent100);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent90);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent80);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent70);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent60);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent50);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent40);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent30);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent20);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent10);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent100);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent90);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent80);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent70);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent60);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent50);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent40);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent30);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent20);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent10);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValuePercent0);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelPercent0);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValueDescription);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelValueName);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelDescription);
			this.ultraGroupBoxFSSCValues.Controls.Add(this.labelName);
			resources.ApplyResources(this.ultraGroupBoxFSSCValues, "ultraGroupBoxFSSCValues");
			this.ultraGroupBoxFSSCValues.Name = "ultraGroupBoxFSSCValues";
			// 
			// labelPercent100
			// 
			resources.ApplyResources(this.labelPercent100, "labelPercent100");
			this.labelPercent100.Name = "labelPercent100";
			// 
			// labelPercent90
			// 
			resources.ApplyResources(this.labelPercent90, "labelPercent90");
			this.labelPercent90.Name = "labelPercent90";
			// 
			// labelPercent80
			// 
			resources.ApplyResources(this.labelPercent80, "labelPercent80");
			this.labelPercent80.Name = "labelPercent80";
			// 
			// labelPercent70
			// 
			resources.ApplyResources(this.labelPercent70, "labelPercent70");
			this.labelPercent70.Name = "labelPercent70";
			// 
			// labelPercent60
			// 
			resources.ApplyResources(this.labelPercent60, "labelPercent60");
			this.labelPercent60.Name = "labelPercent60";
			// 
			// labelPercent50
			// 
			resources.ApplyResources(this.labelPercent50, "labelPercent50");
			this.labelPercent50.Name = "labelPercent50";
			// 
			// labelPercent40
			// 
			resources.ApplyResources(this.labelPercent40, "labelPercent40");
			this.labelPercent40.Name = "labelPercent40";
			// 
			// labelPercent30
			// 
			resources.ApplyResources(this.labelPercent30, "labelPercent30");
			this.labelPercent30.Name = "labelPercent30";
			// 
			// labelPercent20
			// 
			resources.ApplyResources(this.labelPercent20, "labelPercent20");
			this.labelPercent20.Name = "labelPercent20";
			// 
			// labelPercent10
			// 
			resources.ApplyResources(this.labelPercent10, "labelPercent10");
			this.labelPercent10.Name = "labelPercent10";
			// 
			// labelValuePercent100
			// 
			resources.ApplyResources(this.labelValuePercent100, "labelValuePercent100");
			this.labelValuePercent100.Name = "labelValuePercent100";
			// 
			// labelValuePercent90
			// 
			resources.ApplyResources(this.labelValuePercent90, "labelValuePercent90");
			this.labelValuePercent90.Name = "labelValuePercent90";
			// 
			// labelValuePercent80
			// 
			resources.ApplyResources(this.labelValuePercent80, "labelValuePercent80");
			this.labelValuePercent80.Name = "labelValuePercent80";
			// 
			// labelValuePercent70
			// 
			resources.ApplyResources(this.labelValuePercent70, "labelValuePercent70");
			this.labelValuePercent70.Name = "labelValuePercent70";
			// 
			// labelValuePercent60
			// 
			resources.ApplyResources(this.labelValuePercent60, "labelValuePercent60");
			this.labelValuePercent60.Name = "labelValuePercent60";
			// 
			// labelValuePercent50
			// 
			resources.ApplyResources(this.labelValuePercent50, "labelValuePercent50");
			this.labelValuePercent50.Name = "labelValuePercent50";
			// 
			// labelValuePercent40
			// 
			resources.ApplyResources(this.labelValuePercent40, "labelValuePercent40");
			this.labelValuePercent40.Name = "labelValuePercent40";
			// 
			// labelValuePercent30
			// 
			resources.ApplyResources(this.labelValuePercent30, "labelValuePercent30");
			this.labelValuePercent30.Name = "labelValuePercent30";
			// 
			// labelValuePercent20
			// 
			resources.ApplyResources(this.labelValuePercent20, "labelValuePercent20");
			this.labelValuePercent20.Name = "labelValuePercent20";
			// 
			// labelValuePercent10
			// 
			resources.ApplyResources(this.labelValuePercent10, "labelValuePercent10");
			this.labelValuePercent10.Name = "labelValuePercent10";
			// 
			// labelValuePercent0
			// 
			resources.ApplyResources(this.labelValuePercent0, "labelValuePercent0");
			this.labelValuePercent0.Name = "labelValuePercent0";
			// 
			// labelPercent0
			// 
			resources.ApplyResources(this.labelPercent0, "labelPercent0");
			this.labelPercent0.Name = "labelPercent0";
			// 
			// labelValueDescription
			// 
			resources.ApplyResources(this.labelValueDescription, "labelValueDescription");
			this.labelValueDescription.Name = "labelValueDescription";
			// 
			// labelValueName
			// 
			resources.ApplyResources(this.labelValueName, "labelValueName");
			this.labelValueName.Name = "labelValueName";
			// 
			// labelDescription
			// 
			resources.ApplyResources(this.labelDescription, "labelDescription");
			this.labelDescription.Name = "labelDescription";
			// 
			// labelName
			// 
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Name = "labelName";
			// 
			// PumpMethodFSSCValues
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ultraGroupBoxFSSCValues);
			this.MinimumSize = new System.Drawing.Size(545, 125);
			this.Name = "PumpMethodFSSCValues";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFSSCValues)).EndInit();
			this.ultraGroupBoxFSSCValues.ResumeLayout(false);
			this.ultraGroupBoxFSSCValues.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion
        #endregion
    }
}
