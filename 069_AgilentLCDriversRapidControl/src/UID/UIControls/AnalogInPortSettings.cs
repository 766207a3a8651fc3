/*
 * Shows and edits the analog-in port settings: the signal unit from a configuration object, and
 * the 0 V and 1 V values plus a store flag from a method object. The constructor builds two
 * binding sources and wires each control to a property on one of them, before any real objects
 * exist. SetData must be called afterwards to swap in the actual configuration and method
 * instances, and the existing bindings then follow the new objects. Unit labels and input masks
 * only read from their objects, while the numeric editors and the check box write changes back.
 */
using System;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    /// <summary>
    /// Class used for managing the UI controls that is displayed on tab Analog In.
    /// </summary>
    public class AnalogInPortSettings : CommonBaseControl
    {
        #region private variables
        /// <summary>
        /// Source for the configuration object; feeds only the two unit labels.
        /// </summary>
        private BindingSource m_bindingSourceConfig;
        /// <summary>
        /// Source for the method object; feeds the numeric editors, their input masks and the store
        /// check box.
        /// </summary>
        private BindingSource m_bindingSourceMethod;
        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public AnalogInPortSettings()
        {
            InitializeComponent();

            // Setting DataSource to a Type gives the BindingSource the property list of that type
            // without an instance, so the DataBindings.Add calls below can resolve their property
            // names before SetData runs.
            m_bindingSourceConfig = CreateBindingSource();
            m_bindingSourceConfig.DataSource = typeof(AnalogInSourceType);
            
            m_bindingSourceMethod = CreateBindingSource();
            m_bindingSourceMethod.DataSource = typeof(AnalogInSourceMethodType);

            // Never means the label text is only read from AnalogInSignalUnit and nothing is ever
            // pushed back, so both unit labels show the same configured unit.
            this.ultraLabel0VUnit.DataBindings.Add("Text", m_bindingSourceConfig, "AnalogInSignalUnit", true, DataSourceUpdateMode.Never);
            this.ultraLabel1VUnit.DataBindings.Add("Text", m_bindingSourceConfig, "AnalogInSignalUnit", true, DataSourceUpdateMode.Never);

            // OnPropertyChanged writes to MinValue or MaxValue on every value change rather than
            // on validation, and the true argument turns on formatting so the bound value is
            // converted to the editor's Double type.
            this.tallalorNumericEditor0V.DataBindings.Add("Value", m_bindingSourceMethod, "MinValue", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditor1V.DataBindings.Add("Value", m_bindingSourceMethod, "MaxValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // The editors' MaskInput follows a per-value mask property on the method object; Never
            // keeps the editor from writing the mask back.
            this.tallalorNumericEditor0V.DataBindings.Add("MaskInput", m_bindingSourceMethod, "MinValue_InputMask", true, DataSourceUpdateMode.Never);
            this.tallalorNumericEditor1V.DataBindings.Add("MaskInput", m_bindingSourceMethod, "MaxValue_InputMask", true, DataSourceUpdateMode.Never);

            this.ultraCheckEditorStoreAsChromTrace.DataBindings.Add("Checked", this.m_bindingSourceMethod, "StoreAnalogInSignal", true, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// Sets the configuration and method objects.
        /// </summary>
        /// <param name="analogInSourceConfig">Configuration object</param>
        /// <param name="analogInSourceMethod">Method object</param>
        public void SetData(IAnalogInSourceType analogInSourceConfig,IAnalogInSourceMethod analogInSourceMethod)
        {
            // Both sources are replaced one after the other, so until the second assignment the
            // method bindings still point at the previous method object.
            m_bindingSourceConfig.DataSource = analogInSourceConfig;
            m_bindingSourceMethod.DataSource = analogInSourceMethod;
        }


        /// <summary>
        /// variable for Dispose()
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never assigns it, so this branch
            // is skipped and only the base class disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

      

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogInPortSettings));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();

            ultraGroupBoxAnalogInPortSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelAnalogInSettings = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel0V = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorStoreAsChromTrace = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1V = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditor1V = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1VUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditor0V = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel0VUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogInPortSettings)).BeginInit();
            this.ultraGroupBoxAnalogInPortSettings.SuspendLayout();
            this.tableLayoutPanelAnalogInSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorStoreAsChromTrace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor1V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor0V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxAnalogInPortSettings
            // 
            this.ultraGroupBoxAnalogInPortSettings.Controls.Add(this.tableLayoutPanelAnalogInSettings);
            resources.ApplyResources(this.ultraGroupBoxAnalogInPortSettings, "ultraGroupBoxAnalogInPortSettings");
            this.ultraGroupBoxAnalogInPortSettings.Name = "ultraGroupBoxAnalogInPortSettings";
            
            // 
            // tableLayoutPanelAnalogInSettings
            // 
            this.tableLayoutPanelAnalogInSettings.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelAnalogInSettings, "tableLayoutPanelAnalogInSettings");
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.ultraLabel0V, 1, 1);
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.ultraCheckEditorStoreAsChromTrace, 1, 3);
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.ultraLabel1V, 1, 2);
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.tallalorNumericEditor1V, 2, 2);
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.ultraLabel1VUnit, 3, 2);
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.tallalorNumericEditor0V, 2, 1);
            this.tableLayoutPanelAnalogInSettings.Controls.Add(this.ultraLabel0VUnit, 3, 1);
            this.tableLayoutPanelAnalogInSettings.Name = "tableLayoutPanelAnalogInSettings";

            // 
            // ultraLabel0V
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel0V.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabel0V, "ultraLabel0V");
            this.ultraLabel0V.Name = "ultraLabel0V";
            // 
            // ultraCheckEditorStoreAsChromTrace
            // 
            resources.ApplyResources(this.ultraCheckEditorStoreAsChromTrace, "ultraCheckEditorStoreAsChromTrace");
            this.tableLayoutPanelAnalogInSettings.SetColumnSpan(this.ultraCheckEditorStoreAsChromTrace, 3);
            this.ultraCheckEditorStoreAsChromTrace.Name = "ultraCheckEditorStoreAsChromTrace";
            // 
            // ultraLabel1V
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel1V.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel1V, "ultraLabel1V");
            this.ultraLabel1V.Name = "ultraLabel1V";
            // 
            // tallalorNumericEditor1V
            // 
            this.tallalorNumericEditor1V.ButtonsRight.Add(editorButton1);
            resources.ApplyResources(this.tallalorNumericEditor1V, "tallalorNumericEditor1V");
            this.tallalorNumericEditor1V.Increment = 0D;
            this.tallalorNumericEditor1V.Name = "tallalorNumericEditor1V";
            this.tallalorNumericEditor1V.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditor1V.PromptChar = ' ';
            
            // 
            // ultraLabel1VUnit
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel1VUnit.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel1VUnit, "ultraLabel1VUnit");
            this.ultraLabel1VUnit.Name = "ultraLabel1VUnit";
            // 
            // tallalorNumericEditor0V
            // 
            this.tallalorNumericEditor0V.ButtonsRight.Add(editorButton2);
            resources.ApplyResources(this.tallalorNumericEditor0V, "tallalorNumericEditor0V");
            this.tallalorNumericEditor0V.Increment = 0D;
            this.tallalorNumericEditor0V.Name = "tallalorNumericEditor0V";
            this.tallalorNumericEditor0V.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditor0V.PromptChar = ' ';
            
            // 
            // ultraLabel0VUnit
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel0VUnit.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel0VUnit, "ultraLabel0VUnit");
            this.ultraLabel0VUnit.Name = "ultraLabel0VUnit";
            // 
            // AnalogInPortSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxAnalogInPortSettings);
            this.Name = "AnalogInPortSettings";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogInPortSettings)).EndInit();
            this.ultraGroupBoxAnalogInPortSettings.ResumeLayout(false);
            this.tableLayoutPanelAnalogInSettings.ResumeLayout(false);
            this.tableLayoutPanelAnalogInSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorStoreAsChromTrace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor1V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditor0V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Designer-created controls; the constructor's bindings rely on these being built by
        /// InitializeComponent first.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogInPortSettings;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1VUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditor1V;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1V;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditor0V;
        private Infragistics.Win.Misc.UltraLabel ultraLabel0VUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel0V;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorStoreAsChromTrace;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAnalogInSettings;
    }
}
