namespace Agilent.LCDrivers.RapidControl.Pump {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
    using Agilent.LCDrivers.RapidControl.UIControls;
    
    
    /// <summary>
    /// Class to represent the Pump 4 Solvents.
    /// </summary>
    public class PumpSolvents4Extended : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl {
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent3;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent4;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1Channel1;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2Channel1;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent3Channel1;
        
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent4Channel1;
        
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorA;
        
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorB;
        
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorC;
        
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorD;
        
        private System.ComponentModel.IContainer components;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventA;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventNameA;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
        
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventNameB;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventB;
        
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventC;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentC;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventNameC;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventC;
        
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventD;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelD;
        
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentD;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventNameD;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventD;
        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventC;
        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventD;
        
        #region Component Designer generated code
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public PumpSolvents4Extended() {
            this.InitializeComponent();
            #region databing
            this.m_bindingSourceSolvent1 = base.CreateBindingSource(typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType));
            this.m_bindingSourceSolvent2 = base.CreateBindingSource(typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType));
            this.m_bindingSourceSolvent3 = base.CreateBindingSource(typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType));
            this.m_bindingSourceSolvent4 = base.CreateBindingSource(typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType));

            //Channel1
            this.m_bindingSourceSolvent1Channel1 = base.CreateBindingSource(m_bindingSourceSolvent1, "Channel1ExtendedSolventType");
            this.m_bindingSourceSolvent2Channel1 = base.CreateBindingSource(m_bindingSourceSolvent2, "Channel1ExtendedSolventType");
            this.m_bindingSourceSolvent3Channel1 = base.CreateBindingSource(m_bindingSourceSolvent3, "Channel1ExtendedSolventType");
            this.m_bindingSourceSolvent4Channel1 = base.CreateBindingSource(m_bindingSourceSolvent4, "Channel1ExtendedSolventType");


            //Solvent Name         
            this.UltraTextEditorSolventNameA.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventNameB.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventNameB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraTextEditorSolventNameC.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent3, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventNameC.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent3, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraTextEditorSolventNameD.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent4, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventNameD.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent4, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

           //Channel1 - Ext Solvent Type                       
            this.ultraTextEditorExtSolventA.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent1Channel1, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent2Channel1, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent2, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent3Channel1, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent3, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent4Channel1, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent4, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));   
            
                                 
            //UltraCheckEditorSolventB        
            this.UltraCheckEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent2, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraCheckEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent3, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraCheckEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent4, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            
            this.UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent1, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent1, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent2, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent2, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent3, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent3, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent3, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent4, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent4, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceSolvent4, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            #endregion

            this.ultraTextEditorExtSolventA.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EditorAAfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventA.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.EditorABeforeEditorButtonDropDown);
            this.ultraTextEditorExtSolventB.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EditorBAfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventB.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.EditorBBeforeEditorButtonDropDown);
            this.ultraTextEditorExtSolventC.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EditorCAfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventC.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.EditorCBeforeEditorButtonDropDown);
            this.ultraTextEditorExtSolventD.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EditorDAfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventD.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.EditorDBeforeEditorButtonDropDown);
            this.m_extendedSolventTypeEditorA = new ExtendedSolventTypeEditor();
            ((Infragistics.Win.UltraWinEditors.DropDownEditorButton)this.ultraTextEditorExtSolventA.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorA;            
            this.m_extendedSolventTypeEditorB = new ExtendedSolventTypeEditor();
            ((Infragistics.Win.UltraWinEditors.DropDownEditorButton)this.ultraTextEditorExtSolventB.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorB;
            this.m_extendedSolventTypeEditorC = new ExtendedSolventTypeEditor();
            ((Infragistics.Win.UltraWinEditors.DropDownEditorButton)this.ultraTextEditorExtSolventC.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorC;
            this.m_extendedSolventTypeEditorD = new ExtendedSolventTypeEditor();
            ((Infragistics.Win.UltraWinEditors.DropDownEditorButton)this.ultraTextEditorExtSolventD.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorD;
        }

        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorAAfterEditorButtonCloseUp (object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            this.m_extendedSolventTypeEditorA.SuspendBinding();
        }
        
        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorABeforeEditorButtonDropDown (object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e) {
            this.m_extendedSolventTypeEditorA.ResumeBinding();
        }
        
        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorBAfterEditorButtonCloseUp (object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            this.m_extendedSolventTypeEditorB.SuspendBinding();
        }
        
        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorBBeforeEditorButtonDropDown (object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e) {
            this.m_extendedSolventTypeEditorB.ResumeBinding();
        }

        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorCAfterEditorButtonCloseUp (object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            this.m_extendedSolventTypeEditorC.SuspendBinding();
        }
        
        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorCBeforeEditorButtonDropDown (object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e) {
            this.m_extendedSolventTypeEditorC.ResumeBinding();
        }
        
        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorDAfterEditorButtonCloseUp (object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            this.m_extendedSolventTypeEditorD.SuspendBinding();
        }
        
        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditorDBeforeEditorButtonDropDown (object sender, Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventArgs e) {
            this.m_extendedSolventTypeEditorD.ResumeBinding();
        }

        /// <summary>
        /// Method to initialze the data to the binding source objects and see the editors.
        /// </summary>
        /// <param name="data"></param>
        public void SetData(BindingList<Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType> data) {

            //link the binding source to the data objects
            this.m_bindingSourceSolvent1.DataSource = typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType);
            this.m_bindingSourceSolvent2.DataSource = typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType);
            this.m_bindingSourceSolvent3.DataSource = typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType);
            this.m_bindingSourceSolvent4.DataSource = typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType);
            this.m_bindingSourceSolvent1.DataSource = data[0];
            this.m_bindingSourceSolvent2.DataSource = data[1];
            this.m_bindingSourceSolvent3.DataSource = data[2];
            this.m_bindingSourceSolvent4.DataSource = data[3];

            this.m_extendedSolventTypeEditorA.SetData(data[0].Channel1ExtendedSolventType);
            this.m_extendedSolventTypeEditorB.SetData(data[1].Channel1ExtendedSolventType);
            this.m_extendedSolventTypeEditorC.SetData(data[2].Channel1ExtendedSolventType);
            this.m_extendedSolventTypeEditorD.SetData(data[3].Channel1ExtendedSolventType);

        } //end SetData
        
        protected override void Dispose (bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents4Extended));
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton3 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton4 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            this.ultraTextEditorExtSolventA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventNameA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditorSolventNameB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorExtSolventB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraNumericEditorSolventC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentC = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditorSolventNameC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorExtSolventC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraNumericEditorSolventD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentD = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditorSolventNameD = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorExtSolventD = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditorSolventC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditorSolventD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTextEditorExtSolventA
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventA, "ultraTextEditorExtSolventA");
            this.ultraTextEditorExtSolventA.ButtonsRight.Add(dropDownEditorButton1);
            this.ultraTextEditorExtSolventA.Name = "ultraTextEditorExtSolventA";
            this.ultraTextEditorExtSolventA.ReadOnly = true;
            // 
            // UltraTextEditorSolventNameA
            // 
            resources.ApplyResources(this.UltraTextEditorSolventNameA, "UltraTextEditorSolventNameA");
            this.UltraTextEditorSolventNameA.Name = "UltraTextEditorSolventNameA";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(this.ultraLabelA, "ultraLabelA");
            this.ultraLabelA.Name = "ultraLabelA";
            // 
            // UltraNumericEditorSolventA
            // 
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventA.CausesValidation = false;
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.Increment = 0;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventA.TabStop = false;
            // 
            // UltraNumericEditorSolventB
            // 
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventB.CausesValidation = false;
            this.UltraNumericEditorSolventB.Increment = 0;
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            this.UltraNumericEditorSolventB.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventB.TabStop = false;
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.ultraLabelB.Name = "ultraLabelB";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // UltraTextEditorSolventNameB
            // 
            resources.ApplyResources(this.UltraTextEditorSolventNameB, "UltraTextEditorSolventNameB");
            this.UltraTextEditorSolventNameB.Name = "UltraTextEditorSolventNameB";
            // 
            // ultraTextEditorExtSolventB
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventB, "ultraTextEditorExtSolventB");
            this.ultraTextEditorExtSolventB.ButtonsRight.Add(dropDownEditorButton2);
            this.ultraTextEditorExtSolventB.Name = "ultraTextEditorExtSolventB";
            this.ultraTextEditorExtSolventB.ReadOnly = true;
            // 
            // UltraNumericEditorSolventC
            // 
            this.UltraNumericEditorSolventC.ButtonsRight.Add(spinEditorButton3);
            this.UltraNumericEditorSolventC.CausesValidation = false;
            this.UltraNumericEditorSolventC.Increment = 0;
            resources.ApplyResources(this.UltraNumericEditorSolventC, "UltraNumericEditorSolventC");
            this.UltraNumericEditorSolventC.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventC.Name = "UltraNumericEditorSolventC";
            this.UltraNumericEditorSolventC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventC.PromptChar = ' ';
            this.UltraNumericEditorSolventC.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventC.TabStop = false;
            // 
            // ultraLabelC
            // 
            resources.ApplyResources(this.ultraLabelC, "ultraLabelC");
            this.ultraLabelC.Name = "ultraLabelC";
            // 
            // ultraLabelPercentC
            // 
            resources.ApplyResources(this.ultraLabelPercentC, "ultraLabelPercentC");
            this.ultraLabelPercentC.Name = "ultraLabelPercentC";
            // 
            // UltraTextEditorSolventNameC
            // 
            resources.ApplyResources(this.UltraTextEditorSolventNameC, "UltraTextEditorSolventNameC");
            this.UltraTextEditorSolventNameC.Name = "UltraTextEditorSolventNameC";
            // 
            // ultraTextEditorExtSolventC
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventC, "ultraTextEditorExtSolventC");
            this.ultraTextEditorExtSolventC.ButtonsRight.Add(dropDownEditorButton3);
            this.ultraTextEditorExtSolventC.Name = "ultraTextEditorExtSolventC";
            this.ultraTextEditorExtSolventC.ReadOnly = true;
            // 
            // UltraNumericEditorSolventD
            // 
            this.UltraNumericEditorSolventD.ButtonsRight.Add(spinEditorButton4);
            this.UltraNumericEditorSolventD.CausesValidation = false;
            this.UltraNumericEditorSolventD.Increment = 0;
            resources.ApplyResources(this.UltraNumericEditorSolventD, "UltraNumericEditorSolventD");
            this.UltraNumericEditorSolventD.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventD.Name = "UltraNumericEditorSolventD";
            this.UltraNumericEditorSolventD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventD.PromptChar = ' ';
            this.UltraNumericEditorSolventD.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventD.TabStop = false;
            // 
            // ultraLabelD
            // 
            resources.ApplyResources(this.ultraLabelD, "ultraLabelD");
            this.ultraLabelD.Name = "ultraLabelD";
            // 
            // ultraLabelPercentD
            // 
            resources.ApplyResources(this.ultraLabelPercentD, "ultraLabelPercentD");
            this.ultraLabelPercentD.Name = "ultraLabelPercentD";
            // 
            // UltraTextEditorSolventNameD
            // 
            resources.ApplyResources(this.UltraTextEditorSolventNameD, "UltraTextEditorSolventNameD");
            this.UltraTextEditorSolventNameD.Name = "UltraTextEditorSolventNameD";
            // 
            // ultraTextEditorExtSolventD
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventD, "ultraTextEditorExtSolventD");
            this.ultraTextEditorExtSolventD.ButtonsRight.Add(dropDownEditorButton4);
            this.ultraTextEditorExtSolventD.Name = "ultraTextEditorExtSolventD";
            this.ultraTextEditorExtSolventD.ReadOnly = true;
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // UltraCheckEditorSolventC
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventC, "UltraCheckEditorSolventC");
            this.UltraCheckEditorSolventC.Name = "UltraCheckEditorSolventC";
            // 
            // UltraCheckEditorSolventD
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventD, "UltraCheckEditorSolventD");
            this.UltraCheckEditorSolventD.Name = "UltraCheckEditorSolventD";
            // 
            // PumpSolvents4Extended
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.UltraCheckEditorSolventD);
            this.Controls.Add(this.UltraCheckEditorSolventC);
            this.Controls.Add(this.UltraCheckEditorSolventB);
            this.Controls.Add(this.ultraTextEditorExtSolventD);
            this.Controls.Add(this.UltraTextEditorSolventNameD);
            this.Controls.Add(this.ultraTextEditorExtSolventC);
            this.Controls.Add(this.UltraTextEditorSolventNameC);
            this.Controls.Add(this.ultraTextEditorExtSolventB);
            this.Controls.Add(this.ultraLabelPercentD);
            this.Controls.Add(this.UltraTextEditorSolventNameB);
            this.Controls.Add(this.ultraLabelPercentC);
            this.Controls.Add(this.ultraTextEditorExtSolventA);
            this.Controls.Add(this.ultraLabelD);
            this.Controls.Add(this.ultraLabelPercentB);
            this.Controls.Add(this.ultraLabelC);
            this.Controls.Add(this.UltraTextEditorSolventNameA);
            this.Controls.Add(this.UltraNumericEditorSolventD);
            this.Controls.Add(this.ultraLabelB);
            this.Controls.Add(this.UltraNumericEditorSolventC);
            this.Controls.Add(this.ultraLabelPercentA);
            this.Controls.Add(this.UltraNumericEditorSolventB);
            this.Controls.Add(this.ultraLabelA);
            this.Controls.Add(this.UltraNumericEditorSolventA);
            this.MinimumSize = new System.Drawing.Size(400, 150);
            this.Name = "PumpSolvents4Extended";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventNameD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
