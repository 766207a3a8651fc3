using System;
using System.Windows.Forms;
using Editor = Agilent.TimeGraphEditor.Editor;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
	partial class ChromatogramDialog
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChromatogramDialog));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lblChromatogram = new System.Windows.Forms.Label();
			this.txtChromatogramFile = new System.Windows.Forms.TextBox();
			this.lblTimeUnit = new System.Windows.Forms.Label();
			this.lblValueUnit = new System.Windows.Forms.Label();
			this.cmbTimeUnit = new System.Windows.Forms.ComboBox();
			this.txtValueUnit = new System.Windows.Forms.TextBox();
			this.lblGraphText = new System.Windows.Forms.Label();
			this.txtGraphText = new System.Windows.Forms.TextBox();
			this.lblTimePrecision = new System.Windows.Forms.Label();
			this.lblValuePrecision = new System.Windows.Forms.Label();
			this.numValuePrecision = new System.Windows.Forms.NumericUpDown();
			this.numTimePrecision = new System.Windows.Forms.NumericUpDown();
			this.lblStatus = new System.Windows.Forms.Label();
			this.m_ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.numValuePrecision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTimePrecision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnBrowse
			// 
			resources.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lblChromatogram
			// 
			resources.ApplyResources(this.lblChromatogram, "lblChromatogram");
			this.lblChromatogram.Name = "lblChromatogram";
			// 
			// txtChromatogramFile
			// 
			resources.ApplyResources(this.txtChromatogramFile, "txtChromatogramFile");
			this.txtChromatogramFile.Name = "txtChromatogramFile";
			this.txtChromatogramFile.TextChanged += new System.EventHandler(this.txtChromatogramFile_TextChanged);
			// 
			// lblTimeUnit
			// 
			resources.ApplyResources(this.lblTimeUnit, "lblTimeUnit");
			this.lblTimeUnit.Name = "lblTimeUnit";
			// 
			// lblValueUnit
			// 
			resources.ApplyResources(this.lblValueUnit, "lblValueUnit");
			this.lblValueUnit.Name = "lblValueUnit";
			// 
			// cmbTimeUnit
			// 
			this.cmbTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeUnit.FormattingEnabled = true;
			this.cmbTimeUnit.Items.AddRange(new object[] {
            resources.GetString("cmbTimeUnit.Items"),
            resources.GetString("cmbTimeUnit.Items1")});
			resources.ApplyResources(this.cmbTimeUnit, "cmbTimeUnit");
			this.cmbTimeUnit.Name = "cmbTimeUnit";
			// 
			// txtValueUnit
			// 
			resources.ApplyResources(this.txtValueUnit, "txtValueUnit");
			this.txtValueUnit.Name = "txtValueUnit";
			this.txtValueUnit.TextChanged += new System.EventHandler(this.txtValueUnit_TextChanged);
			// 
			// lblGraphText
			// 
			resources.ApplyResources(this.lblGraphText, "lblGraphText");
			this.lblGraphText.Name = "lblGraphText";
			// 
			// txtGraphText
			// 
			this.txtGraphText.AcceptsReturn = true;
			resources.ApplyResources(this.txtGraphText, "txtGraphText");
			this.txtGraphText.Name = "txtGraphText";
			this.txtGraphText.TextChanged += new System.EventHandler(this.txtGraphText_TextChanged);
			// 
			// lblTimePrecision
			// 
			resources.ApplyResources(this.lblTimePrecision, "lblTimePrecision");
			this.lblTimePrecision.Name = "lblTimePrecision";
			// 
			// lblValuePrecision
			// 
			resources.ApplyResources(this.lblValuePrecision, "lblValuePrecision");
			this.lblValuePrecision.Name = "lblValuePrecision";
			// 
			// numValuePrecision
			// 
			resources.ApplyResources(this.numValuePrecision, "numValuePrecision");
            this.numValuePrecision.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.numValuePrecision.Name = "numValuePrecision";
            this.numValuePrecision.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			// 
			// numTimePrecision
			// 
			resources.ApplyResources(this.numTimePrecision, "numTimePrecision");
            this.numTimePrecision.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.numTimePrecision.Name = "numTimePrecision";
            this.numTimePrecision.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// lblStatus
			// 
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.ForeColor = System.Drawing.Color.Red;
			this.lblStatus.Name = "lblStatus";
			// 
			// m_ErrorProvider
			// 
			this.m_ErrorProvider.ContainerControl = this;
            // 
            // ChromatogramDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.numTimePrecision);
			this.Controls.Add(this.numValuePrecision);
			this.Controls.Add(this.lblValuePrecision);
			this.Controls.Add(this.lblTimePrecision);
			this.Controls.Add(this.txtGraphText);
			this.Controls.Add(this.lblGraphText);
			this.Controls.Add(this.txtValueUnit);
			this.Controls.Add(this.cmbTimeUnit);
			this.Controls.Add(this.lblValueUnit);
			this.Controls.Add(this.lblTimeUnit);
			this.Controls.Add(this.txtChromatogramFile);
			this.Controls.Add(this.lblChromatogram);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChromatogramDialog";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.numValuePrecision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTimePrecision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label lblChromatogram;
		private System.Windows.Forms.TextBox txtChromatogramFile;
		private System.Windows.Forms.Label lblTimeUnit;
		private System.Windows.Forms.Label lblValueUnit;
		private System.Windows.Forms.ComboBox cmbTimeUnit;
		private System.Windows.Forms.TextBox txtValueUnit;
		private System.Windows.Forms.Label lblGraphText;
		private System.Windows.Forms.TextBox txtGraphText;
		private System.Windows.Forms.Label lblTimePrecision;
		private System.Windows.Forms.Label lblValuePrecision;
		private System.Windows.Forms.NumericUpDown numValuePrecision;
		private System.Windows.Forms.NumericUpDown numTimePrecision;
		private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ErrorProvider m_ErrorProvider;
    }
}
