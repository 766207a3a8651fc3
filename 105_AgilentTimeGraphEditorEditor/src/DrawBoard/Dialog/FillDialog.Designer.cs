namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    partial class FillDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillDialog));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_unit = new System.Windows.Forms.Label();
            this.lbl_unit1 = new System.Windows.Forms.Label();
            this.lbl_timeUnit = new System.Windows.Forms.Label();
            this.lbl_timeUnit1 = new System.Windows.Forms.Label();
            this.tb_stepNumberBox = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.tb_valueToBox = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.tb_valueFromBox = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.tb_timeToBox = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.tb_timeFromBox = new Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog.ErrorTextBox();
            this.err_equalTime = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.err_equalTime)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ValueLabel
            // 
            resources.ApplyResources(this.ValueLabel, "ValueLabel");
            this.ValueLabel.Name = "ValueLabel";
            // 
            // TimeLabel
            // 
            resources.ApplyResources(this.TimeLabel, "TimeLabel");
            this.TimeLabel.Name = "TimeLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lbl_unit
            // 
            resources.ApplyResources(this.lbl_unit, "lbl_unit");
            this.lbl_unit.Name = "lbl_unit";
            // 
            // lbl_unit1
            // 
            resources.ApplyResources(this.lbl_unit1, "lbl_unit1");
            this.lbl_unit1.Name = "lbl_unit1";
            // 
            // lbl_timeUnit
            // 
            resources.ApplyResources(this.lbl_timeUnit, "lbl_timeUnit");
            this.lbl_timeUnit.Name = "lbl_timeUnit";
            // 
            // lbl_timeUnit1
            // 
            resources.ApplyResources(this.lbl_timeUnit1, "lbl_timeUnit1");
            this.lbl_timeUnit1.Name = "lbl_timeUnit1";
            // 
            // tb_stepNumberBox
            // 
            resources.ApplyResources(this.tb_stepNumberBox, "tb_stepNumberBox");
            this.tb_stepNumberBox.Name = "tb_stepNumberBox";
            this.tb_stepNumberBox.MouseLeave += new System.EventHandler(this.TextBox_Validation);
            this.tb_stepNumberBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            // 
            // tb_valueToBox
            // 
            resources.ApplyResources(this.tb_valueToBox, "tb_valueToBox");
            this.tb_valueToBox.Name = "tb_valueToBox";
            this.tb_valueToBox.MouseLeave += new System.EventHandler(this.TextBox_Validation);
            this.tb_valueToBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            // 
            // tb_valueFromBox
            // 
            resources.ApplyResources(this.tb_valueFromBox, "tb_valueFromBox");
            this.tb_valueFromBox.Name = "tb_valueFromBox";
            this.tb_valueFromBox.MouseLeave += new System.EventHandler(this.TextBox_Validation);
            this.tb_valueFromBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            // 
            // tb_timeToBox
            // 
            resources.ApplyResources(this.tb_timeToBox, "tb_timeToBox");
            this.tb_timeToBox.Name = "tb_timeToBox";
            this.tb_timeToBox.MouseLeave += new System.EventHandler(this.TextBox_Validation);
            this.tb_timeToBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            // 
            // tb_timeFromBox
            // 
            resources.ApplyResources(this.tb_timeFromBox, "tb_timeFromBox");
            this.tb_timeFromBox.Name = "tb_timeFromBox";
            this.tb_timeFromBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox_Validation);
            // 
            // err_equalTime
            // 
            this.err_equalTime.ContainerControl = this;
            // 
            // FillDialog
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lbl_timeUnit1);
            this.Controls.Add(this.lbl_timeUnit);
            this.Controls.Add(this.lbl_unit1);
            this.Controls.Add(this.lbl_unit);
            this.Controls.Add(this.tb_stepNumberBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tb_valueToBox);
            this.Controls.Add(this.tb_valueFromBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tb_timeToBox);
            this.Controls.Add(this.tb_timeFromBox);
            this.Controls.Add(this.ValueLabel);
            this.Controls.Add(this.TimeLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FillDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.err_equalTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private ErrorTextBox tb_timeToBox;
        private ErrorTextBox tb_timeFromBox;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ErrorTextBox tb_valueToBox;
        private ErrorTextBox tb_valueFromBox;
        private System.Windows.Forms.Label label5;
        private ErrorTextBox tb_stepNumberBox;
        private System.Windows.Forms.Label lbl_unit;
        private System.Windows.Forms.Label lbl_timeUnit;
        private System.Windows.Forms.Label lbl_unit1;
        private System.Windows.Forms.Label lbl_timeUnit1;
        private System.Windows.Forms.ErrorProvider err_equalTime;
        private System.Windows.Forms.Label TimeLabel;
    }
}
