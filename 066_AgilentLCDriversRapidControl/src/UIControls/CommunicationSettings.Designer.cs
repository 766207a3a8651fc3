#pragma warning disable 1591
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    partial class CommunicationSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (CommunicationSettings));
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraMaskedEditIPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTextEditorHostname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraOptionSetIPHost = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIPHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraMaskedEditIPAddress);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorHostname);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraOptionSetIPHost);
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            // 
            // ultraMaskedEditIPAddress
            // 
            resources.ApplyResources(this.ultraMaskedEditIPAddress, "ultraMaskedEditIPAddress");
            this.ultraMaskedEditIPAddress.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IpAddress;
            this.ultraMaskedEditIPAddress.InputMask = "nnn\\.nnn\\.nnn\\.nnn";
            this.ultraMaskedEditIPAddress.Name = "ultraMaskedEditIPAddress";
            this.ultraMaskedEditIPAddress.PromptChar = ' ';
            // 
            // ultraTextEditorHostname
            // 
            resources.ApplyResources(this.ultraTextEditorHostname, "ultraTextEditorHostname");
            this.ultraTextEditorHostname.Name = "ultraTextEditorHostname";
            // 
            // ultraOptionSetIPHost
            // 
            resources.ApplyResources(this.ultraOptionSetIPHost, "ultraOptionSetIPHost");
            this.ultraOptionSetIPHost.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetIPHost.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetIPHost.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetIPHost.ItemSpacingVertical = 11;
            this.ultraOptionSetIPHost.Name = "ultraOptionSetIPHost";
            this.ultraOptionSetIPHost.TextIndentation = 10;
            // 
            // CommunicationSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxCommunication);
            this.MinimumSize = new System.Drawing.Size(200, 90);
            this.Name = "CommunicationSettings";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIPHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetIPHost;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorHostname;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEditIPAddress;
        private System.Windows.Forms.BindingSource m_bindingSource;
    }
}
#pragma warning restore 1591
