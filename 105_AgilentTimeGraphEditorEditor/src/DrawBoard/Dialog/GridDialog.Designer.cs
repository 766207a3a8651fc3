namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    partial class GridDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridDialog));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.l_timeGridLabel = new System.Windows.Forms.Label();
            this.l_valueGridLabel = new System.Windows.Forms.Label();
            this.b_gridDlgOk = new System.Windows.Forms.Button();
            this.b_gridDlgCancel = new System.Windows.Forms.Button();
            this.lbl_unitTime = new System.Windows.Forms.Label();
            this.lbl_unitValue = new System.Windows.Forms.Label();
            this.txt_TimeGrid = new System.Windows.Forms.TextBox();
            this.txt_ValueGrid = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.selectedIndexChanged);
            // 
            // l_timeGridLabel
            // 
            resources.ApplyResources(this.l_timeGridLabel, "l_timeGridLabel");
            this.l_timeGridLabel.Name = "l_timeGridLabel";
            // 
            // l_valueGridLabel
            // 
            resources.ApplyResources(this.l_valueGridLabel, "l_valueGridLabel");
            this.l_valueGridLabel.Name = "l_valueGridLabel";
            // 
            // b_gridDlgOk
            // 
            this.b_gridDlgOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.b_gridDlgOk, "b_gridDlgOk");
            this.b_gridDlgOk.Name = "b_gridDlgOk";
            this.b_gridDlgOk.UseVisualStyleBackColor = true;
            this.b_gridDlgOk.Click += new System.EventHandler(this.ok_Clicked);
            // 
            // b_gridDlgCancel
            // 
            this.b_gridDlgCancel.CausesValidation = false;
            this.b_gridDlgCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.b_gridDlgCancel, "b_gridDlgCancel");
            this.b_gridDlgCancel.Name = "b_gridDlgCancel";
            this.b_gridDlgCancel.UseVisualStyleBackColor = true;
            this.b_gridDlgCancel.Click += new System.EventHandler(this.cancel_Clicked);
            // 
            // lbl_unitTime
            // 
            resources.ApplyResources(this.lbl_unitTime, "lbl_unitTime");
            this.lbl_unitTime.Name = "lbl_unitTime";
            // 
            // lbl_unitValue
            // 
            resources.ApplyResources(this.lbl_unitValue, "lbl_unitValue");
            this.lbl_unitValue.Name = "lbl_unitValue";
            // 
            // txt_TimeGrid
            // 
            resources.ApplyResources(this.txt_TimeGrid, "txt_TimeGrid");
            this.txt_TimeGrid.Name = "txt_TimeGrid";
            // 
            // txt_ValueGrid
            // 
            resources.ApplyResources(this.txt_ValueGrid, "txt_ValueGrid");
            this.txt_ValueGrid.Name = "txt_ValueGrid";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GridDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.b_gridDlgCancel;
            this.Controls.Add(this.txt_ValueGrid);
            this.Controls.Add(this.txt_TimeGrid);
            this.Controls.Add(this.lbl_unitValue);
            this.Controls.Add(this.lbl_unitTime);
            this.Controls.Add(this.b_gridDlgCancel);
            this.Controls.Add(this.b_gridDlgOk);
            this.Controls.Add(this.l_valueGridLabel);
            this.Controls.Add(this.l_timeGridLabel);
            this.Controls.Add(this.comboBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label l_timeGridLabel;
        private System.Windows.Forms.Label l_valueGridLabel;
        private System.Windows.Forms.Button b_gridDlgOk;
        private System.Windows.Forms.Button b_gridDlgCancel;
        private System.Windows.Forms.Label lbl_unitTime;
        private System.Windows.Forms.Label lbl_unitValue;
        private System.Windows.Forms.TextBox txt_TimeGrid;
        private System.Windows.Forms.TextBox txt_ValueGrid;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
