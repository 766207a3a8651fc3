namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    partial class ViewManagerContainerForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ViewManagerContainerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "ViewManagerContainerForm";
            this.Text = "Unknown";
            this.Load += new System.EventHandler(this.ViewManagerContainerForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ViewManagerContainerForm_FormClosed);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ViewManagerContainerForm_HelpRequested);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
