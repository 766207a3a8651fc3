namespace Agilent.ChemStation.UI.InstConfigEd
{
   partial class InstrumentManagerPanel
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.ChemStation.UI.InstConfigEd.InstrumentManagerPanel));
         this.treeViewInstrument = new System.Windows.Forms.TreeView();
         this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
         this.imageListBig = new System.Windows.Forms.ImageList(this.components);
         this.SuspendLayout();
         // 
         // treeViewInstrument
         // 
         this.treeViewInstrument.BackColor = System.Drawing.SystemColors.Window;
         resources.ApplyResources(this.treeViewInstrument, "treeViewInstrument");
         this.treeViewInstrument.HideSelection = false;
         this.treeViewInstrument.Name = "treeViewInstrument";
         this.treeViewInstrument.ShowLines = false;
         this.treeViewInstrument.ShowNodeToolTips = true;
         this.treeViewInstrument.ShowPlusMinus = false;
         this.treeViewInstrument.ShowRootLines = false;
         this.treeViewInstrument.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewInstrument_AfterSelect);
         this.treeViewInstrument.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewInstrument_BeforeSelect);
         // 
         // imageListSmall
         // 
         this.imageListSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSmall.ImageStream")));
         this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListSmall.Images.SetKeyName(0, "hpgc1of.ico");
         this.imageListSmall.Images.SetKeyName(1, "hpgc2of.ico");
         this.imageListSmall.Images.SetKeyName(2, "hpgc3of.ico");
         this.imageListSmall.Images.SetKeyName(3, "hpgc4of.ico");
         this.imageListSmall.Images.SetKeyName(4, "hplc1of.ico");
         this.imageListSmall.Images.SetKeyName(5, "hplc2of.ico");
         this.imageListSmall.Images.SetKeyName(6, "hplc3of.ico");
         this.imageListSmall.Images.SetKeyName(7, "hplc4of.ico");
         this.imageListSmall.Images.SetKeyName(8, "hpce1of.ico");
         this.imageListSmall.Images.SetKeyName(9, "hpce2of.ico");
         this.imageListSmall.Images.SetKeyName(10, "hpce3of.ico");
         this.imageListSmall.Images.SetKeyName(11, "hpce4of.ico");
         this.imageListSmall.Images.SetKeyName(12, "hpuv1of.ico");
         this.imageListSmall.Images.SetKeyName(13, "hpuv2of.ico");
         this.imageListSmall.Images.SetKeyName(14, "hpuv3of.ico");
         this.imageListSmall.Images.SetKeyName(15, "hpuv4of.ico");
         this.imageListSmall.Images.SetKeyName(16, "App.ico");
         // 
         // imageListBig
         // 
         this.imageListBig.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBig.ImageStream")));
         this.imageListBig.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListBig.Images.SetKeyName(0, "hpgc1of.ico");
         this.imageListBig.Images.SetKeyName(1, "hpgc2of.ico");
         this.imageListBig.Images.SetKeyName(2, "hpgc3of.ico");
         this.imageListBig.Images.SetKeyName(3, "hpgc4of.ico");
         this.imageListBig.Images.SetKeyName(4, "hplc1of.ico");
         this.imageListBig.Images.SetKeyName(5, "hplc2of.ico");
         this.imageListBig.Images.SetKeyName(6, "hplc3of.ico");
         this.imageListBig.Images.SetKeyName(7, "hplc4of.ico");
         this.imageListBig.Images.SetKeyName(8, "hpce1of.ico");
         this.imageListBig.Images.SetKeyName(9, "hpce2of.ico");
         this.imageListBig.Images.SetKeyName(10, "hpce3of.ico");
         this.imageListBig.Images.SetKeyName(11, "hpce4of.ico");
         this.imageListBig.Images.SetKeyName(12, "hpuv1of.ico");
         this.imageListBig.Images.SetKeyName(13, "hpuv2of.ico");
         this.imageListBig.Images.SetKeyName(14, "hpuv3of.ico");
         this.imageListBig.Images.SetKeyName(15, "hpuv4of.ico");
         this.imageListBig.Images.SetKeyName(16, "App.ico");
         // 
         // InstrumentManagerPanel
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.treeViewInstrument);
         this.Name = "InstrumentManagerPanel";
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.TreeView treeViewInstrument;
      private System.Windows.Forms.ImageList imageListSmall;
      private System.Windows.Forms.ImageList imageListBig;
   }
}
