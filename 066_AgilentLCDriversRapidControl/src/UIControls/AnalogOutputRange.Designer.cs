namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class AnalogOutputRange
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogOutputRange));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraOptionSetAnalogOutputRange = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAnalogOutputRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraOptionSetAnalogOutputRange
            // 
            resources.ApplyResources(this.ultraOptionSetAnalogOutputRange, "ultraOptionSetAnalogOutputRange");
            this.ultraOptionSetAnalogOutputRange.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetAnalogOutputRange.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "1";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetAnalogOutputRange.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetAnalogOutputRange.ItemSpacingVertical = 11;
            this.ultraOptionSetAnalogOutputRange.Name = "ultraOptionSetAnalogOutputRange";
            this.ultraOptionSetAnalogOutputRange.TextIndentation = 10;
            // 
            // AnalogOutputRange
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraOptionSetAnalogOutputRange);
            this.Name = "AnalogOutputRange";
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAnalogOutputRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource m_bindingSourceAnalogOutputRange;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAnalogOutputRange;
    }
}
