namespace Agilent.LCDrivers.RapidControl.ColumnComp.UIControls
{
    partial class ValveControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraPictureBoxValve = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.transparentLabelValvePosition = new TransparentLabel();
            this.toolTipValveVersion = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPictureBoxValve
            // 
            this.ultraPictureBoxValve.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxValve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPictureBoxValve.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxValve.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBoxValve.Name = "ultraPictureBoxValve";
            this.ultraPictureBoxValve.Size = new System.Drawing.Size(94, 94);
            this.ultraPictureBoxValve.TabIndex = 0;
            // 
            // transparentLabelValvePosition
            // 
            this.transparentLabelValvePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transparentLabelValvePosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transparentLabelValvePosition.Location = new System.Drawing.Point(0, 0);
            this.transparentLabelValvePosition.Name = "transparentLabelValvePosition";
            this.transparentLabelValvePosition.Size = new System.Drawing.Size(94, 94);
            this.transparentLabelValvePosition.TabIndex = 1;
            this.transparentLabelValvePosition.Text = "1";
            // 
            // ValveControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.transparentLabelValvePosition);
            this.Controls.Add(this.ultraPictureBoxValve);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(96)))), ((int)(((byte)(210)))));
            this.Name = "ValveControl";
            this.Size = new System.Drawing.Size(94, 94);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxValve;
        private TransparentLabel transparentLabelValvePosition;
        private System.Windows.Forms.ToolTip toolTipValveVersion;
    }
}
