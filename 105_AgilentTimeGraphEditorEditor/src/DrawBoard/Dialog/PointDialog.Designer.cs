namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    partial class PointDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointDialog));
            this.TimeLabel = new System.Windows.Forms.Label();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lbl_timeUnit = new System.Windows.Forms.Label();
            this.lbl_valueUnit = new System.Windows.Forms.Label();
            this.tb_value = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.tb_time = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.SuspendLayout();
            // 
            // TimeLabel
            // 
            resources.ApplyResources(this.TimeLabel, "TimeLabel");
            this.TimeLabel.Name = "TimeLabel";
            // 
            // ValueLabel
            // 
            resources.ApplyResources(this.ValueLabel, "ValueLabel");
            this.ValueLabel.Name = "ValueLabel";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Ok_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // lbl_timeUnit
            // 
            resources.ApplyResources(this.lbl_timeUnit, "lbl_timeUnit");
            this.lbl_timeUnit.Name = "lbl_timeUnit";
            // 
            // lbl_valueUnit
            // 
            resources.ApplyResources(this.lbl_valueUnit, "lbl_valueUnit");
            this.lbl_valueUnit.Name = "lbl_valueUnit";
            // 
            // tb_value
            // 
            resources.ApplyResources(this.tb_value, "tb_value");
            this.tb_value.Name = "tb_value";
            this.tb_value.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            this.tb_value.MouseLeave += new System.EventHandler(this.TextBox_Validation);
            // 
            // tb_time
            // 
            resources.ApplyResources(this.tb_time, "tb_time");
            this.tb_time.Name = "tb_time";
            this.tb_time.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            this.tb_time.MouseLeave += new System.EventHandler(this.TextBox_Validation);
            // 
            // PointDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_valueUnit);
            this.Controls.Add(this.lbl_timeUnit);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tb_value);
            this.Controls.Add(this.tb_time);
            this.Controls.Add(this.ValueLabel);
            this.Controls.Add(this.TimeLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.Label ValueLabel;
        private ErrorTextBox tb_time;
        private ErrorTextBox tb_value;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lbl_timeUnit;
        private System.Windows.Forms.Label lbl_valueUnit;
    }
}
