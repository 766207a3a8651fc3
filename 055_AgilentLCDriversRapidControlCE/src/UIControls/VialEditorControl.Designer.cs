using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.ComponentModel;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE.UIControls
{
   partial class VialEditorControl
    {
     /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The caller's list outlives this control; unhook it so it no longer refreshes it.
            if (disposing && this.m_ExternalDataSource is BindingList<EnumerationValue>)
            {
                ((BindingList<EnumerationValue>)this.m_ExternalDataSource).ListChanged -= new ListChangedEventHandler(this.ExternalDatasource_ListChanged);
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
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraCombo1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraCombo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraCombo1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraCombo1.Location = new System.Drawing.Point(0, 0);
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.Size = new System.Drawing.Size(144, 22);
            this.ultraCombo1.TabIndex = 0;
            this.ultraCombo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraCombo1_KeyPress);
            this.ultraCombo1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraCombo1_InitializeRow);
            this.ultraCombo1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraCombo1_InitializeLayout);
            // 
            // VialEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraCombo1);
            this.Name = "VialEditorControl";
            this.Size = new System.Drawing.Size(144, 22);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BindingList<EnumerationValue> m_InternalDataSource = new BindingList<EnumerationValue>();
        private object m_ExternalDataSource;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
    }
}
