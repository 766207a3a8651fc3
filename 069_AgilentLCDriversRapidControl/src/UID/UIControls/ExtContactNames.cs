/*
 * An editor for four external contact names, laid out as labelled text boxes. Each box is bound to
 * one ContactN property through a binding source that starts on the type and is later given the
 * real object by SetData.
 */
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    public class ExtContactNames : CommonBaseControl
    {
        private BindingSource m_bindingSource;
        private IContainer components;
        private UltraGroupBox ultraGroupBoxExternalContactNames;
        private TableLayoutPanel tableLayoutPanelExternalContactNames;
        private UltraLabel ultraLabelContactB;
        private UltraLabel ultraLabelContactC;
        private UltraLabel ultraLabelContactD;
        private UltraLabel ultraLabelNames;
        private UltraLabel ultraLabelContactA;
        private UltraTextEditor ultraTextEditorContactA;
        private UltraTextEditor ultraTextEditorContactB;
        private UltraTextEditor ultraTextEditorContactC;
        private UltraTextEditor ultraTextEditorContactD;

        public ExtContactNames()
        {
            InitializeComponent();
            m_bindingSource = CreateBindingSource();
            m_bindingSource.DataSource = typeof(ExtContactNamesType);
            // Contact A to D map to Contact1 to Contact4. OnPropertyChanged writes every change in
            // a box straight back to the bound object.
            ultraTextEditorContactA.DataBindings.Add(new Binding("Text", m_bindingSource, "Contact1", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraTextEditorContactB.DataBindings.Add(new Binding("Text", m_bindingSource, "Contact2", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraTextEditorContactC.DataBindings.Add(new Binding("Text", m_bindingSource, "Contact3", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraTextEditorContactD.DataBindings.Add(new Binding("Text", m_bindingSource, "Contact4", true, DataSourceUpdateMode.OnPropertyChanged));
        }
        /// <summary>
        /// Replacing the DataSource moves all four bindings to the new object at once; the controls
        /// then show its values.
        /// </summary>
        public void SetData(ExtContactNamesType data)
        {
            m_bindingSource.DataSource = data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table places labels in column 0, rows 1 to 4, with their editors beside them in
        /// column 1. The names header sits at row 0, column 1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExtContactNames));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            ultraGroupBoxExternalContactNames = new UltraGroupBox();
            tableLayoutPanelExternalContactNames = new TableLayoutPanel();
            ultraLabelContactB = new UltraLabel();
            ultraLabelContactC = new UltraLabel();
            ultraLabelContactD = new UltraLabel();
            ultraLabelNames = new UltraLabel();
            ultraLabelContactA = new UltraLabel();
            ultraTextEditorContactA = new UltraTextEditor();
            ultraTextEditorContactB = new UltraTextEditor();
            ultraTextEditorContactC = new UltraTextEditor();
            ultraTextEditorContactD = new UltraTextEditor();
            ((ISupportInitialize)ultraGroupBoxExternalContactNames).BeginInit();
            ultraGroupBoxExternalContactNames.SuspendLayout();
            tableLayoutPanelExternalContactNames.SuspendLayout();
            ((ISupportInitialize)ultraTextEditorContactA).BeginInit();
            ((ISupportInitialize)ultraTextEditorContactB).BeginInit();
            ((ISupportInitialize)ultraTextEditorContactC).BeginInit();
            ((ISupportInitialize)ultraTextEditorContactD).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            ultraGroupBoxExternalContactNames.Controls.Add(tableLayoutPanelExternalContactNames);
            resources.ApplyResources(ultraGroupBoxExternalContactNames, "ultraGroupBoxExternalContactNames");
            ultraGroupBoxExternalContactNames.Name = "ultraGroupBoxExternalContactNames";
            resources.ApplyResources(tableLayoutPanelExternalContactNames, "tableLayoutPanelExternalContactNames");
            tableLayoutPanelExternalContactNames.BackColor = Color.Transparent;
            tableLayoutPanelExternalContactNames.Controls.Add(ultraLabelContactB, 0, 2);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraLabelContactC, 0, 3);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraLabelContactD, 0, 4);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraLabelNames, 1, 0);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraLabelContactA, 0, 1);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraTextEditorContactA, 1, 1);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraTextEditorContactB, 1, 2);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraTextEditorContactC, 1, 3);
            tableLayoutPanelExternalContactNames.Controls.Add(ultraTextEditorContactD, 1, 4);
            tableLayoutPanelExternalContactNames.Name = "tableLayoutPanelExternalContactNames";
            resources.ApplyResources(appearance1, "appearance1");
            ultraLabelContactB.Appearance = appearance1;
            resources.ApplyResources(ultraLabelContactB, "ultraLabelContactB");
            ultraLabelContactB.Name = "ultraLabelContactB";
            resources.ApplyResources(appearance2, "appearance2");
            ultraLabelContactC.Appearance = appearance2;
            resources.ApplyResources(ultraLabelContactC, "ultraLabelContactC");
            ultraLabelContactC.Name = "ultraLabelContactC";
            resources.ApplyResources(appearance3, "appearance3");
            ultraLabelContactD.Appearance = appearance3;
            resources.ApplyResources(ultraLabelContactD, "ultraLabelContactD");
            ultraLabelContactD.Name = "ultraLabelContactD";
            resources.ApplyResources(ultraLabelNames, "ultraLabelNames");
            ultraLabelNames.Name = "ultraLabelNames";
            resources.ApplyResources(appearance4, "appearance4");
            ultraLabelContactA.Appearance = appearance4;
            resources.ApplyResources(ultraLabelContactA, "ultraLabelContactA");
            ultraLabelContactA.Name = "ultraLabelContactA";
            resources.ApplyResources(ultraTextEditorContactA, "ultraTextEditorContactA");
            ultraTextEditorContactA.Name = "ultraTextEditorContactA";
            resources.ApplyResources(ultraTextEditorContactB, "ultraTextEditorContactB");
            ultraTextEditorContactB.Name = "ultraTextEditorContactB";
            resources.ApplyResources(ultraTextEditorContactC, "ultraTextEditorContactC");
            ultraTextEditorContactC.Name = "ultraTextEditorContactC";
            resources.ApplyResources(ultraTextEditorContactD, "ultraTextEditorContactD");
            ultraTextEditorContactD.Name = "ultraTextEditorContactD";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(ultraGroupBoxExternalContactNames);
            Name = "ExtContactNames";
            ((ISupportInitialize)ultraGroupBoxExternalContactNames).EndInit();
            ultraGroupBoxExternalContactNames.ResumeLayout(false);
            tableLayoutPanelExternalContactNames.ResumeLayout(false);
            tableLayoutPanelExternalContactNames.PerformLayout();
            ((ISupportInitialize)ultraTextEditorContactA).EndInit();
            ((ISupportInitialize)ultraTextEditorContactB).EndInit();
            ((ISupportInitialize)ultraTextEditorContactC).EndInit();
            ((ISupportInitialize)ultraTextEditorContactD).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
