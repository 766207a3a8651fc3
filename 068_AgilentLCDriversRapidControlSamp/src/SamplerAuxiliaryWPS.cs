/*
 * A WinForms control for editing a sampler module's auxiliary settings through data binding. The
 * constructor first builds the designer layout, so that the editors exist. It then creates one
 * binding source and ties each editor to a property of AuxiliaryType. Callers pass the real object
 * to SetData, and that one call retargets every binding. The editors write changes back to the
 * object as they happen, while two input masks flow only from the object into the editors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// WPS control for module auxiliary.
    /// </summary>
    public class SamplerAuxiliaryWPS : CommonBaseControl
    {
        #region Member variables
        /// <summary>
        /// Shared by all eight bindings, so replacing its DataSource moves every editor to the new
        /// object together.
        /// </summary>
        private BindingSource m_bindingSourceAuxiliary;
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private TallalorNumericEditor ultraNumericEditorDrawPos;
        private TallalorNumericEditor ultraNumericEditorEjectSpeed;
        private TallalorNumericEditor ultraNumericEditorDrawSpeed;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        private TallalorNumericEditor ultraNumericEditorEquilTime;
        private UltraLabel ultraLabel5;
        private TallalorNumericEditor ultraNumericEditorFlushOutFactor;
        private UltraCheckEditor ultraCheckEditorBottomSensing;
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of SamplerAuxiliaryWPS control.
        /// </summary>
        public SamplerAuxiliaryWPS()
        {
            InitializeComponent();
            m_bindingSourceAuxiliary = CreateBindingSource();
            // A Type as DataSource lets the bindings below resolve property names before any
            // instance exists; the editors show no values until SetData supplies one.
            m_bindingSourceAuxiliary.DataSource = typeof(AuxiliaryType);

            ultraNumericEditorDrawSpeed.DataBindings.Add("Value", m_bindingSourceAuxiliary, "DrawSpeed", true, DataSourceUpdateMode.OnPropertyChanged);
            // Never makes the mask one-way, from data to editor, overriding the designer's
            // "{double:3.1}" with the object's mask.
            ultraNumericEditorDrawSpeed.DataBindings.Add("MaskInput", m_bindingSourceAuxiliary, "DrawSpeed_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorEjectSpeed.DataBindings.Add("Value", m_bindingSourceAuxiliary, "EjectSpeed", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorEjectSpeed.DataBindings.Add("MaskInput", m_bindingSourceAuxiliary, "EjectSpeed_InputMask", true, DataSourceUpdateMode.Never);
            // Draw position, wait time and flush-out factor get no mask binding, so they keep the
            // masks set in InitializeComponent.
            ultraNumericEditorDrawPos.DataBindings.Add("Value", m_bindingSourceAuxiliary, "DrawPositionOffset", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorEquilTime.DataBindings.Add("Value", m_bindingSourceAuxiliary, "WaitTimeAfterDrawing", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorFlushOutFactor.DataBindings.Add("Value", m_bindingSourceAuxiliary, "SampleFlushOutFactor", true, DataSourceUpdateMode.OnPropertyChanged);
            // The check box binds CheckState rather than a value, with formatting enabled, and
            // updates the flag on each change like the editors.
            ultraCheckEditorBottomSensing.DataBindings.Add("CheckState", m_bindingSourceAuxiliary, "DrawPositionDetectionEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Set data source for control.
        /// </summary>
        /// <param name="data">An instance of AuxiliaryType</param>
        public void SetData(AuxiliaryType data)
        {
            // Each call replaces the previously bound object; edits already pushed remain in that
            // earlier object.
            m_bindingSourceAuxiliary.DataSource = data;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created non-control components; child controls are
            // released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Text, positions and label appearances come from the resource file; the
        /// BeginInit/SuspendLayout pairs defer layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SamplerAuxiliaryWPS));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraCheckEditorBottomSensing = new UltraCheckEditor();
            this.ultraLabel8 = new UltraLabel();
            this.ultraNumericEditorFlushOutFactor = new TallalorNumericEditor();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel10 = new UltraLabel();
            this.ultraNumericEditorEquilTime = new TallalorNumericEditor();
            this.ultraLabel9 = new UltraLabel();
            this.ultraLabel6 = new UltraLabel();
            this.ultraLabel7 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraNumericEditorDrawPos = new TallalorNumericEditor();
            this.ultraNumericEditorEjectSpeed = new TallalorNumericEditor();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraNumericEditorDrawSpeed = new TallalorNumericEditor();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.ultraNumericEditorFlushOutFactor)).BeginInit();
            ((ISupportInitialize)(this.ultraNumericEditorEquilTime)).BeginInit();
            ((ISupportInitialize)(this.ultraNumericEditorDrawPos)).BeginInit();
            ((ISupportInitialize)(this.ultraNumericEditorEjectSpeed)).BeginInit();
            ((ISupportInitialize)(this.ultraNumericEditorDrawSpeed)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorBottomSensing);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFlushOutFactor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorEquilTime);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorDrawPos);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorEjectSpeed);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorDrawSpeed);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraCheckEditorBottomSensing
            // 
            resources.ApplyResources(this.ultraCheckEditorBottomSensing, "ultraCheckEditorBottomSensing");
            this.ultraCheckEditorBottomSensing.Name = "ultraCheckEditorBottomSensing";
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // ultraNumericEditorFlushOutFactor
            // 
            resources.ApplyResources(this.ultraNumericEditorFlushOutFactor, "ultraNumericEditorFlushOutFactor");
            this.ultraNumericEditorFlushOutFactor.MaskInput = "{double:3.1}";
            this.ultraNumericEditorFlushOutFactor.Name = "ultraNumericEditorFlushOutFactor";
            this.ultraNumericEditorFlushOutFactor.NumericType = NumericType.Double;
            this.ultraNumericEditorFlushOutFactor.PromptChar = ' ';
            this.ultraNumericEditorFlushOutFactor.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel10.Appearance = appearance1;
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // ultraNumericEditorEquilTime
            // 
            resources.ApplyResources(this.ultraNumericEditorEquilTime, "ultraNumericEditorEquilTime");
            this.ultraNumericEditorEquilTime.MaskInput = "{double:3.1}";
            this.ultraNumericEditorEquilTime.Name = "ultraNumericEditorEquilTime";
            this.ultraNumericEditorEquilTime.NumericType = NumericType.Double;
            this.ultraNumericEditorEquilTime.PromptChar = ' ';
            this.ultraNumericEditorEquilTime.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel9.Appearance = appearance2;
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraNumericEditorDrawPos
            // 
            resources.ApplyResources(this.ultraNumericEditorDrawPos, "ultraNumericEditorDrawPos");
            this.ultraNumericEditorDrawPos.MaskInput = "{double:-3.1}";
            this.ultraNumericEditorDrawPos.Name = "ultraNumericEditorDrawPos";
            this.ultraNumericEditorDrawPos.NumericType = NumericType.Double;
            this.ultraNumericEditorDrawPos.PromptChar = ' ';
            this.ultraNumericEditorDrawPos.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraNumericEditorEjectSpeed
            // 
            resources.ApplyResources(this.ultraNumericEditorEjectSpeed, "ultraNumericEditorEjectSpeed");
            this.ultraNumericEditorEjectSpeed.MaskInput = "{double:3.1}";
            this.ultraNumericEditorEjectSpeed.Name = "ultraNumericEditorEjectSpeed";
            this.ultraNumericEditorEjectSpeed.NumericType = NumericType.Double;
            this.ultraNumericEditorEjectSpeed.PromptChar = ' ';
            this.ultraNumericEditorEjectSpeed.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraNumericEditorDrawSpeed
            // 
            resources.ApplyResources(this.ultraNumericEditorDrawSpeed, "ultraNumericEditorDrawSpeed");
            this.ultraNumericEditorDrawSpeed.MaskInput = "{double:3.1}";
            this.ultraNumericEditorDrawSpeed.Name = "ultraNumericEditorDrawSpeed";
            this.ultraNumericEditorDrawSpeed.NumericType = NumericType.Double;
            this.ultraNumericEditorDrawSpeed.PromptChar = ' ';
            this.ultraNumericEditorDrawSpeed.SpinButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            // 
            // SamplerAuxiliaryWPS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(400, 195);
            this.Name = "SamplerAuxiliaryWPS";
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.ultraNumericEditorFlushOutFactor)).EndInit();
            ((ISupportInitialize)(this.ultraNumericEditorEquilTime)).EndInit();
            ((ISupportInitialize)(this.ultraNumericEditorDrawPos)).EndInit();
            ((ISupportInitialize)(this.ultraNumericEditorEjectSpeed)).EndInit();
            ((ISupportInitialize)(this.ultraNumericEditorDrawSpeed)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

      }
}
