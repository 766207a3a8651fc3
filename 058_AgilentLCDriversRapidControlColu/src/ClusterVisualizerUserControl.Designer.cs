using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    partial class ClusterVisualizerUserControl : UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClusterVisualizerUserControl));
            this.tccVisualizerUserControl3 = new Agilent.LCDrivers.RapidControl.ColumnCompCluster.TCCVisualizerUserControl();
            this.tccVisualizerUserControl2 = new Agilent.LCDrivers.RapidControl.ColumnCompCluster.TCCVisualizerUserControl();
            this.tccVisualizerUserControl1 = new Agilent.LCDrivers.RapidControl.ColumnCompCluster.TCCVisualizerUserControl();
            this.SuspendLayout();
            // 
            // tccVisualizerUserControl3
            // 
            this.tccVisualizerUserControl3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tccVisualizerUserControl3, "tccVisualizerUserControl3");
            this.tccVisualizerUserControl3.Name = "tccVisualizerUserControl3";
            // 
            // tccVisualizerUserControl2
            // 
            this.tccVisualizerUserControl2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tccVisualizerUserControl2, "tccVisualizerUserControl2");
            this.tccVisualizerUserControl2.Name = "tccVisualizerUserControl2";
            // 
            // tccVisualizerUserControl1
            // 
            this.tccVisualizerUserControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tccVisualizerUserControl1, "tccVisualizerUserControl1");
            this.tccVisualizerUserControl1.Name = "tccVisualizerUserControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tccVisualizerUserControl3);
            this.Controls.Add(this.tccVisualizerUserControl2);
            this.Controls.Add(this.tccVisualizerUserControl1);
            this.Name = "ClusterVisualizerUserControl";
            this.ResumeLayout(false);

        }
        #endregion

        private TCCVisualizerUserControl tccVisualizerUserControl1;
        private TCCVisualizerUserControl tccVisualizerUserControl2;
        private TCCVisualizerUserControl tccVisualizerUserControl3;
    }
}
