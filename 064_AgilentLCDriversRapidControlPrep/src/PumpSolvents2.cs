/*
 * Shows two solvent channels, A and B, each as a name editor and a percentage editor bound to its
 * own SolventElementType. The constructor builds the designer controls and then wires each editor
 * pair to a per-channel BindingSource. SetData later points those sources at two list elements, so
 * edits flow straight into SolventName and Percentage. Channel A's percentage editor is set
 * read-only and out of the tab order in the designer code, so only channel B's percentage is typed
 * by the user.
 */
#pragma warning disable IDE1006
namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

    /// <summary>
    /// Control to set up two solvents and specify their concentration.
    /// </summary>
    public class PumpSolvents2 : CommonBaseControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PumpSolvents2()
        {
            // Must run before the bindings below, because it creates the editor fields they attach
            // to.
            this.InitializeComponent();

            // Each channel has its own source so the two editor rows can show different elements;
            // one shared source would show the same element in both rows.
            m_bindingSourceSolvent1 = CreateBindingSource(typeof(SolventElementType));
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(SolventElementType));
            // OnPropertyChanged writes each change of the editor's Value back into Percentage at
            // once, instead of waiting for validation.
            UltraNumericEditorSolventA.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent1, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventB.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent2, "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelA.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent1, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboEditorChannelB.DataBindings.Add(new Binding("Value", this.m_bindingSourceSolvent2, "SolventName", true, DataSourceUpdateMode.OnPropertyChanged));

            // The mask flows one way, from Percentage_InputMask to the editor (Never writes back),
            // and takes the place of the designer mask "{double:3.1}" once data is bound.
            UltraNumericEditorSolventA.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceSolvent1, "Percentage_InputMask", true, DataSourceUpdateMode.Never));
            UltraNumericEditorSolventB.DataBindings.Add(new Binding("MaskInput", this.m_bindingSourceSolvent2, "Percentage_InputMask", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Set the solvent data for both channels that this user interface control manages.
        /// </summary>
        /// <param name="data">Data</param>
        public void SetData(BindingList<SolventElementType> data)
        {
            // Index 0 feeds channel A and index 1 feeds channel B. A list with fewer than two
            // items makes the indexer throw ArgumentOutOfRangeException, and extra items are
            // ignored. Calling this again repoints the sources, while the bindings stay in place.
            m_bindingSourceSolvent1.DataSource = data[0];
            m_bindingSourceSolvent2.DataSource = data[1];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the component container, and only if one exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpSolvents2));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorChannelB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraComboEditorChannelA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelA = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelB);
            this.SolventsGroupBox.Controls.Add(this.ultraComboEditorChannelA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelPercentA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabelA);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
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
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton1);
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
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventA.CausesValidation = false;
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventA.TabStop = false;
            // 
            // PumpSolvents2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 100);
            this.Name = "PumpSolvents2";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorChannelA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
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
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Groupbox contains the solvents groups
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;

        /// <summary>
        /// Ultra Label - Percent B
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;

        /// <summary>
        /// Ultra Label - Percent A
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentA;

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

        /// <summary>
        /// Ultra Numeric Editor - A
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;

        /// <summary>
        /// Ultra Solvent Combo Editor - B
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraComboEditorChannelB;

        /// <summary>
        /// Ultra Solvent Combo Editor - A
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraComboEditorChannelA;
        #endregion
    }
}
