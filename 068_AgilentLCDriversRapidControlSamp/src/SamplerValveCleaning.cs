/*
 * Edits one ValveSwitchType in a form control: four switch-time rows, each a check box plus a
 * double editor, and a valve-movement count. The constructor chains binding sources: one parent
 * source over ValveSwitchType, and four child sources, each following one ValveSwitchTimeN
 * property of the parent's current item. SetData only swaps the parent's data source, and the
 * child sources and every bound editor follow from that. InitializeComponent must run before any
 * binding is added, because the bindings attach to the controls it creates.
 */
namespace Agilent.LCDrivers.RapidControl.Sampler
{
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Agilent.LCDrivers.Sampler.BusinessObjects;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SamplerValveCleaning : CommonBaseControl
    {
        /// <summary>
        /// Child sources: each tracks the ValveSwitchTimeN object of the parent's current item and
        /// feeds one check box and one time editor.
        /// </summary>
        private BindingSource m_bindingSourceSwitchTime1;
        private BindingSource m_bindingSourceSwitchTime2;
        private BindingSource m_bindingSourceSwitchTime3;
        private BindingSource m_bindingSourceSwitchTime4;
        /// <summary>
        /// Root of the binding chain, and the only source that SetData touches.
        /// </summary>
        private BindingSource m_bindingSourceValveCleaning;
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private TallalorNumericEditor ultraNumericEditorTime4;
        private TallalorNumericEditor ultraNumericEditorTime3;
        private TallalorNumericEditor ultraNumericEditorTime2;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private TallalorNumericEditor ultraNumericEditorTime1;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel7;
        private TallalorNumericEditor ultraNumericEditorMovements;
        private UltraCheckEditor ultraCheckEditorTime1;
        private UltraCheckEditor ultraCheckEditorTime4;
        private UltraCheckEditor ultraCheckEditorTime3;
        private UltraCheckEditor ultraCheckEditorTime2;

        public SamplerValveCleaning()
        {
            this.InitializeComponent();
            this.m_bindingSourceValveCleaning = base.CreateBindingSource();
            // Assigning the Type gives the chain a schema, so the DataMember names and bound
            // properties resolve before any real object is supplied.
            this.m_bindingSourceValveCleaning.DataSource = typeof(ValveSwitchType);
            this.m_bindingSourceSwitchTime1 = base.CreateBindingSource();
            this.m_bindingSourceSwitchTime1.DataSource = this.m_bindingSourceValveCleaning;
            this.m_bindingSourceSwitchTime1.DataMember = "ValveSwitchTime1";
            this.m_bindingSourceSwitchTime2 = base.CreateBindingSource();
            this.m_bindingSourceSwitchTime2.DataSource = this.m_bindingSourceValveCleaning;
            this.m_bindingSourceSwitchTime2.DataMember = "ValveSwitchTime2";
            this.m_bindingSourceSwitchTime3 = base.CreateBindingSource();
            this.m_bindingSourceSwitchTime3.DataSource = this.m_bindingSourceValveCleaning;
            this.m_bindingSourceSwitchTime3.DataMember = "ValveSwitchTime3";
            this.m_bindingSourceSwitchTime4 = base.CreateBindingSource();
            this.m_bindingSourceSwitchTime4.DataSource = this.m_bindingSourceValveCleaning;
            this.m_bindingSourceSwitchTime4.DataMember = "ValveSwitchTime4";
            // OnPropertyChanged writes each change back to the data object at once, rather than
            // waiting for the control to be validated.
            this.ultraCheckEditorTime1.DataBindings.Add("Checked", this.m_bindingSourceSwitchTime1, "SwitchTimeEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime1.DataBindings.Add("Value", this.m_bindingSourceSwitchTime1, "SwitchTime", true, DataSourceUpdateMode.OnPropertyChanged);
            // With DataSourceUpdateMode.Never, the editor's enabled state follows
            // SwitchTimeSpecified on the data item but never writes back to it.
            this.ultraNumericEditorTime1.DataBindings.Add("Enabled", this.m_bindingSourceSwitchTime1, "SwitchTimeSpecified", true, DataSourceUpdateMode.Never);
            this.ultraCheckEditorTime2.DataBindings.Add("Checked", this.m_bindingSourceSwitchTime2, "SwitchTimeEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime2.DataBindings.Add("Value", this.m_bindingSourceSwitchTime2, "SwitchTime", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime2.DataBindings.Add("Enabled", this.m_bindingSourceSwitchTime2, "SwitchTimeSpecified", true, DataSourceUpdateMode.Never);
            this.ultraCheckEditorTime3.DataBindings.Add("Checked", this.m_bindingSourceSwitchTime3, "SwitchTimeEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime3.DataBindings.Add("Value", this.m_bindingSourceSwitchTime3, "SwitchTime", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime3.DataBindings.Add("Enabled", this.m_bindingSourceSwitchTime3, "SwitchTimeSpecified", true, DataSourceUpdateMode.Never);
            this.ultraCheckEditorTime4.DataBindings.Add("Checked", this.m_bindingSourceSwitchTime4, "SwitchTimeEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime4.DataBindings.Add("Value", this.m_bindingSourceSwitchTime4, "SwitchTime", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorTime4.DataBindings.Add("Enabled", this.m_bindingSourceSwitchTime4, "SwitchTimeSpecified", true, DataSourceUpdateMode.Never);
            // Movements comes straight from the parent source, because it is a property of
            // ValveSwitchType itself and not of a switch-time object.
            this.ultraNumericEditorMovements.DataBindings.Add("Value", this.m_bindingSourceValveCleaning, "ValveMovements", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Replacing the parent source's data is enough; the four child sources re-resolve their
        /// ValveSwitchTimeN members against the new object.
        /// </summary>
        public void SetData(ValveSwitchType data)
        {
            this.m_bindingSourceValveCleaning.DataSource = data;
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, never on a finalizer
        /// pass; the base class then does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and takes text and layout from resources; layout is suspended until
        /// every child is configured. The time editors use NumericType.Double with the {double:5.2}
        /// mask, and the movements editor uses the mask nnn, so it takes at most three digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SamplerValveCleaning));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraCheckEditorTime4 = new UltraCheckEditor();
            this.ultraCheckEditorTime3 = new UltraCheckEditor();
            this.ultraCheckEditorTime2 = new UltraCheckEditor();
            this.ultraCheckEditorTime1 = new UltraCheckEditor();
            this.ultraNumericEditorMovements = new TallalorNumericEditor();
            this.ultraLabel7 = new UltraLabel();
            this.ultraNumericEditorTime4 = new TallalorNumericEditor();
            this.ultraNumericEditorTime3 = new TallalorNumericEditor();
            this.ultraNumericEditorTime2 = new TallalorNumericEditor();
            this.ultraLabel6 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraNumericEditorTime1 = new TallalorNumericEditor();
            this.ultraLabel9 = new UltraLabel();
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.ultraNumericEditorMovements).BeginInit();
            ((ISupportInitialize)this.ultraNumericEditorTime4).BeginInit();
            ((ISupportInitialize)this.ultraNumericEditorTime3).BeginInit();
            ((ISupportInitialize)this.ultraNumericEditorTime2).BeginInit();
            ((ISupportInitialize)this.ultraNumericEditorTime1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorTime4);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorTime3);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorTime2);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorTime1);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorMovements);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTime4);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTime3);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTime2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTime1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraCheckEditorTime4
            // 
            resources.ApplyResources(this.ultraCheckEditorTime4, "ultraCheckEditorTime4");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraCheckEditorTime4.Appearance = appearance1;
            this.ultraCheckEditorTime4.CheckAlign = ContentAlignment.MiddleRight;
            this.ultraCheckEditorTime4.Name = "ultraCheckEditorTime4";
            // 
            // ultraCheckEditorTime3
            // 
            resources.ApplyResources(this.ultraCheckEditorTime3, "ultraCheckEditorTime3");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraCheckEditorTime3.Appearance = appearance2;
            this.ultraCheckEditorTime3.CheckAlign = ContentAlignment.MiddleRight;
            this.ultraCheckEditorTime3.Name = "ultraCheckEditorTime3";
            // 
            // ultraCheckEditorTime2
            // 
            resources.ApplyResources(this.ultraCheckEditorTime2, "ultraCheckEditorTime2");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraCheckEditorTime2.Appearance = appearance3;
            this.ultraCheckEditorTime2.CheckAlign = ContentAlignment.MiddleRight;
            this.ultraCheckEditorTime2.Name = "ultraCheckEditorTime2";
            // 
            // ultraCheckEditorTime1
            // 
            resources.ApplyResources(this.ultraCheckEditorTime1, "ultraCheckEditorTime1");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraCheckEditorTime1.Appearance = appearance4;
            this.ultraCheckEditorTime1.CheckAlign = ContentAlignment.MiddleRight;
            this.ultraCheckEditorTime1.Name = "ultraCheckEditorTime1";
            // 
            // ultraNumericEditorMovements
            // 
            resources.ApplyResources(this.ultraNumericEditorMovements, "ultraNumericEditorMovements");
            this.ultraNumericEditorMovements.MaskInput = "nnn";
            this.ultraNumericEditorMovements.Name = "ultraNumericEditorMovements";
            this.ultraNumericEditorMovements.PromptChar = ' ';
            this.ultraNumericEditorMovements.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraNumericEditorTime4
            // 
            resources.ApplyResources(this.ultraNumericEditorTime4, "ultraNumericEditorTime4");
            this.ultraNumericEditorTime4.MaskInput = "{double:5.2}";
            this.ultraNumericEditorTime4.Name = "ultraNumericEditorTime4";
            this.ultraNumericEditorTime4.NumericType = NumericType.Double;
            this.ultraNumericEditorTime4.PromptChar = ' ';
            this.ultraNumericEditorTime4.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            // 
            // ultraNumericEditorTime3
            // 
            resources.ApplyResources(this.ultraNumericEditorTime3, "ultraNumericEditorTime3");
            this.ultraNumericEditorTime3.MaskInput = "{double:5.2}";
            this.ultraNumericEditorTime3.Name = "ultraNumericEditorTime3";
            this.ultraNumericEditorTime3.NumericType = NumericType.Double;
            this.ultraNumericEditorTime3.PromptChar = ' ';
            this.ultraNumericEditorTime3.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            // 
            // ultraNumericEditorTime2
            // 
            resources.ApplyResources(this.ultraNumericEditorTime2, "ultraNumericEditorTime2");
            this.ultraNumericEditorTime2.MaskInput = "{double:5.2}";
            this.ultraNumericEditorTime2.Name = "ultraNumericEditorTime2";
            this.ultraNumericEditorTime2.NumericType = NumericType.Double;
            this.ultraNumericEditorTime2.PromptChar = ' ';
            this.ultraNumericEditorTime2.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraNumericEditorTime1
            // 
            resources.ApplyResources(this.ultraNumericEditorTime1, "ultraNumericEditorTime1");
            this.ultraNumericEditorTime1.MaskInput = "{double:5.2}";
            this.ultraNumericEditorTime1.Name = "ultraNumericEditorTime1";
            this.ultraNumericEditorTime1.NumericType = NumericType.Double;
            this.ultraNumericEditorTime1.PromptChar = ' ';
            this.ultraNumericEditorTime1.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // SamplerValveCleaning
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new Size(200, 170);
            this.Name = "SamplerValveCleaning";
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)this.ultraNumericEditorMovements).EndInit();
            ((ISupportInitialize)this.ultraNumericEditorTime4).EndInit();
            ((ISupportInitialize)this.ultraNumericEditorTime3).EndInit();
            ((ISupportInitialize)this.ultraNumericEditorTime2).EndInit();
            ((ISupportInitialize)this.ultraNumericEditorTime1).EndInit();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
