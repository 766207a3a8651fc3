namespace Agilent.ChemStation.UI.Dialogs
{
    partial class DlgSeqOutput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSeqOutput));
            this.cbSOIndividualRuns = new System.Windows.Forms.CheckBox();
            this.gBSequenceSummary = new System.Windows.Forms.GroupBox();
            this.lbSignal2 = new System.Windows.Forms.Label();
            this.lbSignal1 = new System.Windows.Forms.Label();
            this.tbSignal2 = new System.Windows.Forms.TextBox();
            this.tbSignal1 = new System.Windows.Forms.TextBox();
            this.btSetup = new System.Windows.Forms.Button();
            this.cbSOHtm = new System.Windows.Forms.CheckBox();
            this.cbSOPdf = new System.Windows.Forms.CheckBox();
            this.cbSOFile = new System.Windows.Forms.CheckBox();
            this.cbSOPrinter = new System.Windows.Forms.CheckBox();
            this.cBPrintSeqSumReport = new System.Windows.Forms.CheckBox();
            this.gBDestinationIndividual = new System.Windows.Forms.GroupBox();
            this.rBAsHere = new System.Windows.Forms.RadioButton();
            this.rBAsMethod = new System.Windows.Forms.RadioButton();
            this.gbFileType = new System.Windows.Forms.GroupBox();
            this.cbPdfUnique = new System.Windows.Forms.CheckBox();
            this.cbDif = new System.Windows.Forms.CheckBox();
            this.cbHtm = new System.Windows.Forms.CheckBox();
            this.cbPdf = new System.Windows.Forms.CheckBox();
            this.cbCsv = new System.Windows.Forms.CheckBox();
            this.tbDestFilePrefix = new System.Windows.Forms.TextBox();
            this.cbEmf = new System.Windows.Forms.CheckBox();
            this.lbFilePrefix = new System.Windows.Forms.Label();
            this.cbXls = new System.Windows.Forms.CheckBox();
            this.cbTxt = new System.Windows.Forms.CheckBox();
            this.cbDestFile = new System.Windows.Forms.CheckBox();
            this.cbDestScreen = new System.Windows.Forms.CheckBox();
            this.cbDestPrinter = new System.Windows.Forms.CheckBox();
            this.gbOlir = new System.Windows.Forms.GroupBox();
            this.cbOlirPdf = new System.Windows.Forms.CheckBox();
            this.cbOlirPreview = new System.Windows.Forms.CheckBox();
            this.tbOlirTemplate = new System.Windows.Forms.TextBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.btBrowse = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.gBSequenceSummary.SuspendLayout();
            this.gBDestinationIndividual.SuspendLayout();
            this.gbFileType.SuspendLayout();
            this.gbOlir.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSOIndividualRuns
            // 
            resources.ApplyResources(this.cbSOIndividualRuns, "cbSOIndividualRuns");
            this.cbSOIndividualRuns.Name = "cbSOIndividualRuns";
            this.cbSOIndividualRuns.UseVisualStyleBackColor = true;
            this.cbSOIndividualRuns.CheckedChanged += new System.EventHandler(this.cbSOIndividualRuns_CheckedChanged);
            // 
            // gBSequenceSummary
            // 
            this.gBSequenceSummary.Controls.Add(this.lbSignal2);
            this.gBSequenceSummary.Controls.Add(this.lbSignal1);
            this.gBSequenceSummary.Controls.Add(this.tbSignal2);
            this.gBSequenceSummary.Controls.Add(this.tbSignal1);
            this.gBSequenceSummary.Controls.Add(this.btSetup);
            this.gBSequenceSummary.Controls.Add(this.cbSOIndividualRuns);
            this.gBSequenceSummary.Controls.Add(this.cbSOHtm);
            this.gBSequenceSummary.Controls.Add(this.cbSOPdf);
            this.gBSequenceSummary.Controls.Add(this.cbSOFile);
            this.gBSequenceSummary.Controls.Add(this.cbSOPrinter);
            this.gBSequenceSummary.Controls.Add(this.cBPrintSeqSumReport);
            resources.ApplyResources(this.gBSequenceSummary, "gBSequenceSummary");
            this.gBSequenceSummary.Name = "gBSequenceSummary";
            this.gBSequenceSummary.TabStop = false;
            // 
            // lbSignal2
            // 
            resources.ApplyResources(this.lbSignal2, "lbSignal2");
            this.lbSignal2.Name = "lbSignal2";
            // 
            // lbSignal1
            // 
            resources.ApplyResources(this.lbSignal1, "lbSignal1");
            this.lbSignal1.Name = "lbSignal1";
            // 
            // tbSignal2
            // 
            resources.ApplyResources(this.tbSignal2, "tbSignal2");
            this.tbSignal2.Name = "tbSignal2";
            // 
            // tbSignal1
            // 
            resources.ApplyResources(this.tbSignal1, "tbSignal1");
            this.tbSignal1.Name = "tbSignal1";
            // 
            // btSetup
            // 
            resources.ApplyResources(this.btSetup, "btSetup");
            this.btSetup.Name = "btSetup";
            this.btSetup.UseVisualStyleBackColor = true;
            this.btSetup.Click += new System.EventHandler(this.btSetup_Click);
            // 
            // cbSOHtm
            // 
            resources.ApplyResources(this.cbSOHtm, "cbSOHtm");
            this.cbSOHtm.Name = "cbSOHtm";
            this.cbSOHtm.UseVisualStyleBackColor = true;
            // 
            // cbSOPdf
            // 
            resources.ApplyResources(this.cbSOPdf, "cbSOPdf");
            this.cbSOPdf.Name = "cbSOPdf";
            this.cbSOPdf.UseVisualStyleBackColor = true;
            // 
            // cbSOFile
            // 
            resources.ApplyResources(this.cbSOFile, "cbSOFile");
            this.cbSOFile.Name = "cbSOFile";
            this.cbSOFile.UseVisualStyleBackColor = true;
            this.cbSOFile.CheckedChanged += new System.EventHandler(this.cbSOFile_CheckedChanged);
            // 
            // cbSOPrinter
            // 
            resources.ApplyResources(this.cbSOPrinter, "cbSOPrinter");
            this.cbSOPrinter.Name = "cbSOPrinter";
            this.cbSOPrinter.UseVisualStyleBackColor = true;
            // 
            // cBPrintSeqSumReport
            // 
            resources.ApplyResources(this.cBPrintSeqSumReport, "cBPrintSeqSumReport");
            this.cBPrintSeqSumReport.Name = "cBPrintSeqSumReport";
            this.cBPrintSeqSumReport.UseVisualStyleBackColor = true;
            this.cBPrintSeqSumReport.CheckedChanged += new System.EventHandler(this.cBPrintSeqSumReport_CheckedChanged);
            // 
            // gBDestinationIndividual
            // 
            this.gBDestinationIndividual.Controls.Add(this.rBAsHere);
            this.gBDestinationIndividual.Controls.Add(this.rBAsMethod);
            this.gBDestinationIndividual.Controls.Add(this.gbFileType);
            this.gBDestinationIndividual.Controls.Add(this.cbDestFile);
            this.gBDestinationIndividual.Controls.Add(this.cbDestScreen);
            this.gBDestinationIndividual.Controls.Add(this.cbDestPrinter);
            resources.ApplyResources(this.gBDestinationIndividual, "gBDestinationIndividual");
            this.gBDestinationIndividual.Name = "gBDestinationIndividual";
            this.gBDestinationIndividual.TabStop = false;
            // 
            // rBAsHere
            // 
            resources.ApplyResources(this.rBAsHere, "rBAsHere");
            this.rBAsHere.Name = "rBAsHere";
            this.rBAsHere.TabStop = true;
            this.rBAsHere.UseVisualStyleBackColor = true;
            this.rBAsHere.CheckedChanged += new System.EventHandler(this.rBAsHere_CheckedChanged);
            // 
            // rBAsMethod
            // 
            resources.ApplyResources(this.rBAsMethod, "rBAsMethod");
            this.rBAsMethod.Name = "rBAsMethod";
            this.rBAsMethod.TabStop = true;
            this.rBAsMethod.UseVisualStyleBackColor = true;
            this.rBAsMethod.CheckedChanged += new System.EventHandler(this.rBAsMethod_CheckedChanged);
            // 
            // gbFileType
            // 
            this.gbFileType.Controls.Add(this.cbPdfUnique);
            this.gbFileType.Controls.Add(this.cbDif);
            this.gbFileType.Controls.Add(this.cbHtm);
            this.gbFileType.Controls.Add(this.cbPdf);
            this.gbFileType.Controls.Add(this.cbCsv);
            this.gbFileType.Controls.Add(this.tbDestFilePrefix);
            this.gbFileType.Controls.Add(this.cbEmf);
            this.gbFileType.Controls.Add(this.lbFilePrefix);
            this.gbFileType.Controls.Add(this.cbXls);
            this.gbFileType.Controls.Add(this.cbTxt);
            resources.ApplyResources(this.gbFileType, "gbFileType");
            this.gbFileType.Name = "gbFileType";
            this.gbFileType.TabStop = false;
            // 
            // cbPdfUnique
            // 
            resources.ApplyResources(this.cbPdfUnique, "cbPdfUnique");
            this.cbPdfUnique.Name = "cbPdfUnique";
            this.cbPdfUnique.UseVisualStyleBackColor = true;
            // 
            // cbDif
            // 
            resources.ApplyResources(this.cbDif, "cbDif");
            this.cbDif.Name = "cbDif";
            this.cbDif.UseVisualStyleBackColor = true;
            // 
            // cbHtm
            // 
            resources.ApplyResources(this.cbHtm, "cbHtm");
            this.cbHtm.Name = "cbHtm";
            this.cbHtm.UseVisualStyleBackColor = true;
            // 
            // cbPdf
            // 
            resources.ApplyResources(this.cbPdf, "cbPdf");
            this.cbPdf.Name = "cbPdf";
            this.cbPdf.UseVisualStyleBackColor = true;
            this.cbPdf.CheckedChanged += new System.EventHandler(this.cbPdf_CheckedChanged);
            // 
            // cbCsv
            // 
            resources.ApplyResources(this.cbCsv, "cbCsv");
            this.cbCsv.Name = "cbCsv";
            this.cbCsv.UseVisualStyleBackColor = true;
            // 
            // tbDestFilePrefix
            // 
            resources.ApplyResources(this.tbDestFilePrefix, "tbDestFilePrefix");
            this.tbDestFilePrefix.Name = "tbDestFilePrefix";
            // 
            // cbEmf
            // 
            resources.ApplyResources(this.cbEmf, "cbEmf");
            this.cbEmf.Name = "cbEmf";
            this.cbEmf.UseVisualStyleBackColor = true;
            // 
            // lbFilePrefix
            // 
            resources.ApplyResources(this.lbFilePrefix, "lbFilePrefix");
            this.lbFilePrefix.Name = "lbFilePrefix";
            // 
            // cbXls
            // 
            resources.ApplyResources(this.cbXls, "cbXls");
            this.cbXls.Name = "cbXls";
            this.cbXls.UseVisualStyleBackColor = true;
            // 
            // cbTxt
            // 
            resources.ApplyResources(this.cbTxt, "cbTxt");
            this.cbTxt.Name = "cbTxt";
            this.cbTxt.UseVisualStyleBackColor = true;
            // 
            // cbDestFile
            // 
            resources.ApplyResources(this.cbDestFile, "cbDestFile");
            this.cbDestFile.Name = "cbDestFile";
            this.cbDestFile.UseVisualStyleBackColor = true;
            this.cbDestFile.CheckedChanged += new System.EventHandler(this.cbFile_CheckedChanged);
            // 
            // cbDestScreen
            // 
            resources.ApplyResources(this.cbDestScreen, "cbDestScreen");
            this.cbDestScreen.Name = "cbDestScreen";
            this.cbDestScreen.UseVisualStyleBackColor = true;
            // 
            // cbDestPrinter
            // 
            resources.ApplyResources(this.cbDestPrinter, "cbDestPrinter");
            this.cbDestPrinter.Name = "cbDestPrinter";
            this.cbDestPrinter.UseVisualStyleBackColor = true;
            // 
            // gbOlir
            // 
            this.gbOlir.Controls.Add(this.cbOlirPdf);
            this.gbOlir.Controls.Add(this.cbOlirPreview);
            this.gbOlir.Controls.Add(this.tbOlirTemplate);
            this.gbOlir.Controls.Add(this.btDelete);
            this.gbOlir.Controls.Add(this.btBrowse);
            resources.ApplyResources(this.gbOlir, "gbOlir");
            this.gbOlir.Name = "gbOlir";
            this.gbOlir.TabStop = false;
            // 
            // cbOlirPdf
            // 
            resources.ApplyResources(this.cbOlirPdf, "cbOlirPdf");
            this.cbOlirPdf.Name = "cbOlirPdf";
            this.cbOlirPdf.UseVisualStyleBackColor = true;
            // 
            // cbOlirPreview
            // 
            resources.ApplyResources(this.cbOlirPreview, "cbOlirPreview");
            this.cbOlirPreview.Name = "cbOlirPreview";
            this.cbOlirPreview.UseVisualStyleBackColor = true;
            this.cbOlirPreview.CheckedChanged += new System.EventHandler(this.cbOlirPreview_CheckedChanged);
            // 
            // tbOlirTemplate
            // 
            resources.ApplyResources(this.tbOlirTemplate, "tbOlirTemplate");
            this.tbOlirTemplate.Name = "tbOlirTemplate";
            this.tbOlirTemplate.ReadOnly = true;
            // 
            // btDelete
            // 
            resources.ApplyResources(this.btDelete, "btDelete");
            this.btDelete.Name = "btDelete";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btBrowse
            // 
            resources.ApplyResources(this.btBrowse, "btBrowse");
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            resources.ApplyResources(this.btOk, "btOk");
            this.btOk.Name = "btOk";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // DlgSeqOutput
            // 
            this.AcceptButton = this.btOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.gbOlir);
            this.Controls.Add(this.gBDestinationIndividual);
            this.Controls.Add(this.gBSequenceSummary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSeqOutput";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.gBSequenceSummary.ResumeLayout(false);
            this.gBSequenceSummary.PerformLayout();
            this.gBDestinationIndividual.ResumeLayout(false);
            this.gBDestinationIndividual.PerformLayout();
            this.gbFileType.ResumeLayout(false);
            this.gbFileType.PerformLayout();
            this.gbOlir.ResumeLayout(false);
            this.gbOlir.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gBSequenceSummary;
        private System.Windows.Forms.GroupBox gBDestinationIndividual;
        private System.Windows.Forms.GroupBox gbOlir;
        private System.Windows.Forms.CheckBox cbSOHtm;
        private System.Windows.Forms.CheckBox cbSOPdf;
        private System.Windows.Forms.CheckBox cbSOFile;
        private System.Windows.Forms.CheckBox cbSOPrinter;
        private System.Windows.Forms.CheckBox cBPrintSeqSumReport;
        private System.Windows.Forms.GroupBox gbFileType;
        private System.Windows.Forms.CheckBox cbEmf;
        private System.Windows.Forms.CheckBox cbXls;
        private System.Windows.Forms.CheckBox cbTxt;
        private System.Windows.Forms.CheckBox cbDestFile;
        private System.Windows.Forms.CheckBox cbDestScreen;
        private System.Windows.Forms.CheckBox cbDestPrinter;
        private System.Windows.Forms.RadioButton rBAsHere;
        private System.Windows.Forms.RadioButton rBAsMethod;
        private System.Windows.Forms.Button btSetup;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btBrowse;
        private System.Windows.Forms.TextBox tbSignal1;
        private System.Windows.Forms.TextBox tbOlirTemplate;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Label lbFilePrefix;
        private System.Windows.Forms.CheckBox cbOlirPreview;
        private System.Windows.Forms.Label lbSignal2;
        private System.Windows.Forms.Label lbSignal1;
        private System.Windows.Forms.TextBox tbSignal2;
        private System.Windows.Forms.TextBox tbDestFilePrefix;
        private System.Windows.Forms.CheckBox cbPdfUnique;
        private System.Windows.Forms.CheckBox cbDif;
        private System.Windows.Forms.CheckBox cbHtm;
        private System.Windows.Forms.CheckBox cbPdf;
        private System.Windows.Forms.CheckBox cbCsv;
        private System.Windows.Forms.CheckBox cbSOIndividualRuns;
        private System.Windows.Forms.CheckBox cbOlirPdf;
    }
}
