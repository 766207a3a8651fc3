/*
 * Shows three solvent channels, A, B and C, each as a name editor and a percentage editor. Each
 * pair is bound through its own BindingSource to one SolventElementType taken from a caller's
 * list. The constructor must first build the designer controls and then attach the bindings.
 * SetData supplies the three elements whose SolventName and Percentage the editors read and write.
 * Channel A's percentage editor is marked read-only in the designer code, so the user types
 * percentages only for B and C.
 */
#pragma warning disable IDE1006
namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

    /// <summary>
    /// Control to set up three solvents and specify their concentration.
    /// </summary>
    public class PumpSolvents3 : CommonBaseControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PumpSolvents3()
        {
            // Creates the editor fields that every binding below attaches to, so it has to come
            // first.
            this.InitializeComponent();

            // Three independent sources, one per channel, so each editor row can follow a
            // different element of the list given to SetData.
            m_bindingSourceSolvent1 = CreateBindingSource(typeof(SolventElementType));
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(SolventElementType));
            m_bindingSourceSolvent3 = CreateBindingSource(typeof(SolventElementType));
            // Percentage bindings are two-way: with OnPropertyChanged, a new editor Value is
            // stored in the element as soon as it changes. The true argument turns on formatting
            // and parsing between the double editor and the property.
            UltraNumericEditorSolventA.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventB.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventC.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent3, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            // Solvent names use the same immediate write-back, so the name typed for channel C,
            // for example, lands in the third element's SolventName.
            ultraComboEditorChannelA.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent1, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelB.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent2, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelC.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent3, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
            // Each editor takes its mask from its own element's Percentage_InputMask, flowing one
            // way only (Never). Because of this, the designer mask "{double:3.1}" lasts only until
            // a data source is set, and channels can end up with different masks.
            UltraNumericEditorSolventA.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceSolvent1, "Percentage_InputMask", true, DataSourceUpdateMode.Never));
            UltraNumericEditorSolventB.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceSolvent2, "Percentage_InputMask", true, DataSourceUpdateMode.Never));
            UltraNumericEditorSolventC.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceSolvent3, "Percentage_InputMask", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Set the solvent data for all three channels that this user interface control manages.
        /// </summary>
        /// <param name="data">Data</param>
        public void SetData(BindingList<SolventElementType> data)
        {
            // Index 0 feeds A, 1 feeds B and 2 feeds C. The list needs at least three items,
            // otherwise the indexer throws ArgumentOutOfRangeException partway through, after some
            // channels have already been repointed. A null list throws before any source changes.
            m_bindingSourceSolvent1.DataSource = data[0];
            m_bindingSourceSolvent2.DataSource = data[1];
            m_bindingSourceSolvent3.DataSource = data[2];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose and only when it was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Base disposal runs after the container, so the child editors and the group box are
            // torn down by the control itself.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents3));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorChannelC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraComboEditorChannelB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraComboEditorChannelA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPercentC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelC = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelC);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelB);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventC);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelC);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // ultraComboEditorChannelC
            // 
            resources.ApplyResources(this.ultraComboEditorChannelC, "ultraComboEditorChannelC");
            this.ultraComboEditorChannelC.Name = "ultraComboEditorChannelC";
            // 
            // ultraComboEditorChannelB
            // 
            resources.ApplyResources(this.ultraComboEditorChannelB, "ultraComboEditorChannelB");
            this.ultraComboEditorChannelB.Name = "ultraComboEditorChannelB";
            // 
            // ultraComboEditorChannelA
            // 
            resources.ApplyResources(this.ultraComboEditorChannelA, "ultraComboEditorChannelA");
            this.ultraComboEditorChannelA.Name = "ultraComboEditorChannelA";
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            // 
            // ultraLabelPercentC
            // 
            resources.ApplyResources(this.ultraLabelPercentC, "ultraLabelPercentC");
            this.ultraLabelPercentC.Name = "ultraLabelPercentC";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraLabelPercentA
            // 
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            // 
            // UltraNumericEditorSolventC
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventC, "UltraNumericEditorSolventC");
            this.UltraNumericEditorSolventC.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventC.Increment = 0D;
            this.UltraNumericEditorSolventC.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventC.Name = "UltraNumericEditorSolventC";
            this.UltraNumericEditorSolventC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventC.PromptChar = ' ';
            // 
            // ultraLabelC
            // 
            resources.ApplyResources(this.ultraLabelC, "ultraLabelC");
            this.ultraLabelC.Name = "ultraLabelC";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton3);
            this.UltraNumericEditorSolventB.Increment = 0D;
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.ultraLabelB.Name = "ultraLabelB";
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(this.ultraLabelA, "ultraLabelA");
            this.ultraLabelA.Name = "ultraLabelA";
            // 
            // PumpSolvents3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.Name = "PumpSolvents3";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Binding source for channel 1.
        /// </summary>
        private BindingSource m_bindingSourceSolvent1;

        /// <summary>
        /// Binding source for channel 2.
        /// </summary>
        private BindingSource m_bindingSourceSolvent2;

        /// <summary>
        /// Binding source for channel 3.
        /// </summary>
        private BindingSource m_bindingSourceSolvent3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Groupbox contains the solvents groups
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        /// <summary>
        /// Ultra Solvent Combo Editor - C
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraComboEditorChannelC;

        /// <summary>
        /// Ultra Solvent Combo Editor - B
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraComboEditorChannelB;

        /// <summary>
        /// Ultra Solvent Combo Editor - A
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraComboEditorChannelA;

        /// <summary>
        /// Ultra Numeric Editor - A
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;

        /// <summary>
        /// Ultra Label - Percent C
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentC;

        /// <summary>
        /// Ultra Label - Percent B
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;

        /// <summary>
        /// Ultra Label - Percent A
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;

        /// <summary>
        /// Ultra Numeric Editor - C
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventC;

        /// <summary>
        /// Ultra Label - C
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;

        /// <summary>
        /// Ultra Numeric Editor - B
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;

        /// <summary>
        /// Ultra Label - B
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;

        /// <summary>
        /// Ultra Label - A
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelA;
        #endregion
    }
}
