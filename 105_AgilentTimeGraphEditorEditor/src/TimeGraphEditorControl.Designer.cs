using Agilent.TimeGraphEditor.Editor.DrawBoard;

namespace Agilent.TimeGraphEditor.Editor
{
    
    partial class TimeGraphEditorControl
    {
 




    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;



    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeGraphEditorControl));
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.menuButtonNeutral = new System.Windows.Forms.ToolStripButton();
        this.menuButtonUndo = new System.Windows.Forms.ToolStripButton();
        this.menuButtonRedo = new System.Windows.Forms.ToolStripButton();
        this.s_undoSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuButtonZoomCenter = new System.Windows.Forms.ToolStripButton();
        this.menuButtonZoomOut = new System.Windows.Forms.ToolStripButton();
        this.menuButtonZoomFullScreen = new System.Windows.Forms.ToolStripButton();
        this.menuButtonScroll = new System.Windows.Forms.ToolStripButton();
        this.s_zoomSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuButtonGridAlign = new System.Windows.Forms.ToolStripButton();
        this.menuButtonGridChange = new System.Windows.Forms.ToolStripButton();
        this.s_gridSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuButtonRemitTime = new System.Windows.Forms.ToolStripButton();
        this.menuButtonRemitValue = new System.Windows.Forms.ToolStripButton();
        this.s_shiftSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuButtonFillDialog = new System.Windows.Forms.ToolStripButton();
        this.menuButtonFill = new System.Windows.Forms.ToolStripButton();
        this.tb_stepNumber = new System.Windows.Forms.ToolStripTextBox();
        this.s_StepSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuButtonFunction = new System.Windows.Forms.ToolStripSplitButton();
        this.menuButtonChromatogram = new System.Windows.Forms.ToolStripButton();
        this.drawBoard1 = new Agilent.TimeGraphEditor.Editor.DrawBoard.DrawBoard();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuButtonNeutral,
            this.menuButtonUndo,
            this.menuButtonRedo,
            this.s_undoSeparator,
            this.menuButtonZoomCenter,
            this.menuButtonZoomOut,
            this.menuButtonZoomFullScreen,
            this.menuButtonScroll,
            this.s_zoomSeparator,
            this.menuButtonGridAlign,
            this.menuButtonGridChange,
            this.s_gridSeparator,
            this.menuButtonRemitTime,
            this.menuButtonRemitValue,
            this.s_shiftSeparator,
            this.menuButtonFillDialog,
            this.menuButtonFill,
            this.tb_stepNumber,
            this.s_StepSeparator,
            this.menuButtonFunction,
            this.menuButtonChromatogram});
        resources.ApplyResources(this.toolStrip1, "toolStrip1");
        this.toolStrip1.Name = "toolStrip1";
        // 
        // menuButtonNeutral
        // 
        this.menuButtonNeutral.Checked = true;
        this.menuButtonNeutral.CheckOnClick = true;
        this.menuButtonNeutral.CheckState = System.Windows.Forms.CheckState.Checked;
        this.menuButtonNeutral.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonNeutral, "menuButtonNeutral");
        this.menuButtonNeutral.Name = "menuButtonNeutral";
        // 
        // menuButtonUndo
        // 
        this.menuButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonUndo, "menuButtonUndo");
        this.menuButtonUndo.Name = "menuButtonUndo";
        // 
        // menuButtonRedo
        // 
        this.menuButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonRedo, "menuButtonRedo");
        this.menuButtonRedo.Name = "menuButtonRedo";
        // 
        // s_undoSeparator
        // 
        this.s_undoSeparator.Name = "s_undoSeparator";
        resources.ApplyResources(this.s_undoSeparator, "s_undoSeparator");
        // 
        // menuButtonZoomCenter
        // 
        this.menuButtonZoomCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonZoomCenter, "menuButtonZoomCenter");
        this.menuButtonZoomCenter.Name = "menuButtonZoomCenter";
        // 
        // menuButtonZoomOut
        // 
        this.menuButtonZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonZoomOut, "menuButtonZoomOut");
        this.menuButtonZoomOut.Name = "menuButtonZoomOut";
        // 
        // menuButtonZoomFullScreen
        // 
        this.menuButtonZoomFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonZoomFullScreen, "menuButtonZoomFullScreen");
        this.menuButtonZoomFullScreen.Name = "menuButtonZoomFullScreen";
        // 
        // menuButtonScroll
        // 
        this.menuButtonScroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonScroll, "menuButtonScroll");
        this.menuButtonScroll.Name = "menuButtonScroll";
        // 
        // s_zoomSeparator
        // 
        this.s_zoomSeparator.Name = "s_zoomSeparator";
        resources.ApplyResources(this.s_zoomSeparator, "s_zoomSeparator");
        // 
        // menuButtonGridAlign
        // 
        this.menuButtonGridAlign.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
        this.menuButtonGridAlign.CheckOnClick = true;
        this.menuButtonGridAlign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonGridAlign, "menuButtonGridAlign");
        this.menuButtonGridAlign.Name = "menuButtonGridAlign";
        // 
        // menuButtonGridChange
        // 
        this.menuButtonGridChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonGridChange, "menuButtonGridChange");
        this.menuButtonGridChange.Name = "menuButtonGridChange";
        // 
        // s_gridSeparator
        // 
        this.s_gridSeparator.Name = "s_gridSeparator";
        resources.ApplyResources(this.s_gridSeparator, "s_gridSeparator");
        // 
        // menuButtonRemitTime
        // 
        this.menuButtonRemitTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonRemitTime, "menuButtonRemitTime");
        this.menuButtonRemitTime.Name = "menuButtonRemitTime";
        // 
        // menuButtonRemitValue
        // 
        this.menuButtonRemitValue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonRemitValue, "menuButtonRemitValue");
        this.menuButtonRemitValue.Name = "menuButtonRemitValue";
        // 
        // s_shiftSeparator
        // 
        this.s_shiftSeparator.Name = "s_shiftSeparator";
        resources.ApplyResources(this.s_shiftSeparator, "s_shiftSeparator");
        // 
        // menuButtonFillDialog
        // 
        this.menuButtonFillDialog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonFillDialog, "menuButtonFillDialog");
        this.menuButtonFillDialog.Name = "menuButtonFillDialog";
        // 
        // menuButtonFill
        // 
        this.menuButtonFill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonFill, "menuButtonFill");
        this.menuButtonFill.Name = "menuButtonFill";
        // 
        // tb_stepNumber
        // 
        this.tb_stepNumber.Name = "tb_stepNumber";
        resources.ApplyResources(this.tb_stepNumber, "tb_stepNumber");
        // 
        // s_StepSeparator
        // 
        this.s_StepSeparator.Name = "s_StepSeparator";
        resources.ApplyResources(this.s_StepSeparator, "s_StepSeparator");
        // 
        // menuButtonFunction
        // 
        this.menuButtonFunction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        resources.ApplyResources(this.menuButtonFunction, "menuButtonFunction");
        this.menuButtonFunction.Name = "menuButtonFunction";
        // 
        // menuButtonChromatogram
        // 
        this.menuButtonChromatogram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.menuButtonChromatogram.Image = global::Agilent.TimeGraphEditor.Editor.Properties.Resources.Chromatogram;
        resources.ApplyResources(this.menuButtonChromatogram, "menuButtonChromatogram");
        this.menuButtonChromatogram.Name = "menuButtonChromatogram";
        // 
        // drawBoard1
        // 
        this.drawBoard1.ActivTool = "menuButtonFill";
        this.drawBoard1.AllowDataEditing = true;
        this.drawBoard1.AxisLabelAlignment = AxisLabelAlignmentMode.Auto;
        this.drawBoard1.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.drawBoard1.Cursor = System.Windows.Forms.Cursors.Arrow;
        this.drawBoard1.CurveDisplayMode = CurveDisplayMode.PotentialAndInterpreted;
        resources.ApplyResources(this.drawBoard1, "drawBoard1");
        this.drawBoard1.FillStepNumber = 1;
        this.drawBoard1.FrameColor = System.Drawing.SystemColors.Control;
        this.drawBoard1.GlobalStopTime = 0;
        this.drawBoard1.Initializing = true;
        this.drawBoard1.LegendRelativeWidth = 0.2951699f;
        this.drawBoard1.Name = "drawBoard1";
        this.drawBoard1.TimeLenght = 300D;
        this.drawBoard1.TreeBackgroundColor = System.Drawing.SystemColors.Window;
        this.drawBoard1.TreeRelativeWidth = 0.2079208f;
        this.drawBoard1.UseLayoutFromUserSettings = true;
        this.drawBoard1.VisibleTree = false;
        this.drawBoard1.ToolChanged += ToolChanged;
        // 
        // TimeGraphEditorControl
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Controls.Add(this.drawBoard1);
        this.Controls.Add(this.toolStrip1);
        this.Name = "TimeGraphEditorControl";
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();



    }









    #endregion
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton menuButtonUndo;
    private System.Windows.Forms.ToolStripButton menuButtonRedo;
    private System.Windows.Forms.ToolStripSeparator s_undoSeparator;
    private System.Windows.Forms.ToolStripButton menuButtonZoomCenter;
    private System.Windows.Forms.ToolStripButton menuButtonZoomOut;
    private System.Windows.Forms.ToolStripButton menuButtonScroll;
    private System.Windows.Forms.ToolStripSeparator s_gridSeparator;
    private System.Windows.Forms.ToolStripButton menuButtonRemitValue;
    private System.Windows.Forms.ToolStripSeparator s_shiftSeparator;
    private System.Windows.Forms.ToolStripButton menuButtonFillDialog;
    private System.Windows.Forms.ToolStripButton menuButtonFill;
    private System.Windows.Forms.ToolStripSeparator s_StepSeparator;
    private Agilent.TimeGraphEditor.Editor.DrawBoard.DrawBoard drawBoard1;
    private System.Windows.Forms.ToolStripButton menuButtonRemitTime;
    private System.Windows.Forms.ToolStripButton menuButtonZoomFullScreen;
    private System.Windows.Forms.ToolStripSeparator s_zoomSeparator;
    private System.Windows.Forms.ToolStripButton menuButtonGridAlign;
    private System.Windows.Forms.ToolStripButton menuButtonGridChange;
    private System.Windows.Forms.ToolStripButton menuButtonNeutral;
    private System.Windows.Forms.ToolStripTextBox tb_stepNumber;
    private System.Windows.Forms.ToolStripSplitButton menuButtonFunction;
    private System.Windows.Forms.ToolStripButton menuButtonChromatogram;
    }
}
