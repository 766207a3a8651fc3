#pragma warning disable 1591

namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class PumpTimeTableUserCtrl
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.timeTable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraButtonCut = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonPaste = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonClearAll = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonClearEmpty = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonShiftTimes = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorShiftTime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTimeShiftUnit = new Infragistics.Win.Misc.UltraLabel();
            this.errorProviderPumpTimeTable = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.timeTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPumpTimeTable)).BeginInit();
            this.SuspendLayout();
            // 
            // timeTable
            // 
            this.timeTable.DisplayLayout.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.timeTable.DisplayLayout.GroupByBox.Hidden = true;
            this.timeTable.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.timeTable.Location = new System.Drawing.Point(0, 0);
            this.timeTable.Name = "timeTable";
            this.timeTable.Size = new System.Drawing.Size(978, 295);
            this.timeTable.TabIndex = 0;
            this.timeTable.Text = "ultraGridPumpTimeTable";
            this.timeTable.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.timeTable_InitializeLayout);
            this.timeTable.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.timeTable_ClickCell);
            this.timeTable.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.timeTable_AfterCellUpdate);
            this.timeTable.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.timeTable_CellChange);
            this.timeTable.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.timeTable_BeforeCellActivate);
            this.timeTable.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.timeTable_DoubleClickCell);
            this.timeTable.AfterRowsDeleted += new System.EventHandler(this.timeTable_AfterRowsDeleted);
            this.timeTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeTable_KeyDown);
            this.timeTable.BeforeRowActivate += new System.ComponentModel.CancelEventHandler(this.timeTable_BeforeRowActivate);
            this.timeTable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.timeTable_MouseUp);
            this.timeTable.Enter += new System.EventHandler(this.timeTable_Enter);
            // 
            // ultraButtonCut
            // 
            appearance27.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconPaste16px;
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo1.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo1.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.CaptionCut;
            appearance27.TextHAlignAsString = "Left";
            this.ultraButtonCut.Appearance = appearance27;
            this.ultraButtonCut.HotTrackAppearance = appearance27;
            this.ultraButtonCut.Location = new System.Drawing.Point(851, 264);
            this.ultraButtonCut.Name = "ultraButtonCut";
            this.ultraButtonCut.Size = new System.Drawing.Size(44, 30);
            this.ultraButtonCut.StyleSetName = "RapidControlButton";
            this.ultraButtonCut.TabIndex = 52;
            ultraToolTipInfo1.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonCut, ultraToolTipInfo1);
            this.ultraButtonCut.Click += new System.EventHandler(this.ultraButtonCut_Click);
            // 
            // ultraButtonCopy
            // 
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconCopy16px;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo2.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo2.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.CaptionCopy;
            appearance31.TextHAlignAsString = "Left";
            this.ultraButtonCopy.Appearance = appearance31;
            this.ultraButtonCopy.HotTrackAppearance = appearance31;
            this.ultraButtonCopy.Location = new System.Drawing.Point(801, 264);
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Size = new System.Drawing.Size(44, 30);
            this.ultraButtonCopy.StyleSetName = "RapidControlButton";
            this.ultraButtonCopy.TabIndex = 51;
            ultraToolTipInfo2.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonCopy, ultraToolTipInfo2);
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonPaste
            // 
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconPaste16px;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo3.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo3.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.CaptionPaste;
            appearance34.TextHAlignAsString = "Left";
            this.ultraButtonPaste.Appearance = appearance34;
            this.ultraButtonPaste.HotTrackAppearance = appearance34;
            this.ultraButtonPaste.Location = new System.Drawing.Point(751, 264);
            this.ultraButtonPaste.Name = "ultraButtonPaste";
            this.ultraButtonPaste.Size = new System.Drawing.Size(44, 30);
            this.ultraButtonPaste.StyleSetName = "RapidControlButton";
            this.ultraButtonPaste.TabIndex = 50;
            ultraToolTipInfo3.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonPaste, ultraToolTipInfo3);
            this.ultraButtonPaste.Click += new System.EventHandler(this.ultraButtonPaste_Click);
            // 
            // ultraButtonAdd
            // 
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconAdd16px;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo4.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo4.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.AddTooltip;
            appearance20.TextHAlignAsString = "Left";
            this.ultraButtonAdd.Appearance = appearance20;
            this.ultraButtonAdd.HotTrackAppearance = appearance20;
            this.ultraButtonAdd.Location = new System.Drawing.Point(293, 264);
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonAdd.StyleSetName = "RapidControlButton";
            this.ultraButtonAdd.TabIndex = 48;
            this.ultraButtonAdd.Text = "&Add";
            ultraToolTipInfo4.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonAdd, ultraToolTipInfo4);
            this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // ultraButtonRemove
            // 
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconRemove16px;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo5.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo5.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.RemoveTooltip;
            appearance21.TextHAlignAsString = "Left";
            this.ultraButtonRemove.Appearance = appearance21;
            this.ultraButtonRemove.HotTrackAppearance = appearance21;
            this.ultraButtonRemove.Location = new System.Drawing.Point(375, 264);
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonRemove.StyleSetName = "RapidControlButton";
            this.ultraButtonRemove.TabIndex = 49;
            this.ultraButtonRemove.Text = "&Remove";
            ultraToolTipInfo5.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonRemove, ultraToolTipInfo5);
            this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // ultraButtonClearAll
            // 
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconClearAll16px;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo6.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo6.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ClearAllTooltip;
            appearance17.TextHAlignAsString = "Left";
            this.ultraButtonClearAll.Appearance = appearance17;
            this.ultraButtonClearAll.HotTrackAppearance = appearance17;
            this.ultraButtonClearAll.Location = new System.Drawing.Point(139, 264);
            this.ultraButtonClearAll.Name = "ultraButtonClearAll";
            this.ultraButtonClearAll.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonClearAll.StyleSetName = "RapidControlButton";
            this.ultraButtonClearAll.TabIndex = 47;
            this.ultraButtonClearAll.Text = "&Clear All";
            ultraToolTipInfo6.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonClearAll, ultraToolTipInfo6);
            this.ultraButtonClearAll.Click += new System.EventHandler(this.ultraButtonClearAll_Click);
            // 
            // ultraButtonClearEmpty
            // 
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconClearEmpty16px;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo7.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo7.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ClearEmptyTooltip;
            appearance18.TextHAlignAsString = "Left";
            this.ultraButtonClearEmpty.Appearance = appearance18;
            this.ultraButtonClearEmpty.HotTrackAppearance = appearance18;
            this.ultraButtonClearEmpty.Location = new System.Drawing.Point(220, 264);
            this.ultraButtonClearEmpty.Name = "ultraButtonClearEmpty";
            this.ultraButtonClearEmpty.Size = new System.Drawing.Size(67, 30);
            this.ultraButtonClearEmpty.StyleSetName = "RapidControlButton";
            this.ultraButtonClearEmpty.TabIndex = 46;
            this.ultraButtonClearEmpty.Text = "Clear &Empty";
            ultraToolTipInfo7.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonClearEmpty, ultraToolTipInfo7);
            this.ultraButtonClearEmpty.Click += new System.EventHandler(this.ultraButtonClearEmpty_Click);
            // 
            // ultraButtonShiftTimes
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.Image = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.IconOk16px;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraToolTipInfo8.SuperTipToolTip = this.ultraToolTipManager;
            ultraToolTipInfo8.ToolTipText = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ShiftTimeTooltip;
            appearance11.TextHAlignAsString = "Left";
            this.ultraButtonShiftTimes.Appearance = appearance11;
            this.ultraButtonShiftTimes.HotTrackAppearance = appearance11;
            this.ultraButtonShiftTimes.Location = new System.Drawing.Point(196, 301);
            this.ultraButtonShiftTimes.Name = "ultraButtonShiftTimes";
            this.ultraButtonShiftTimes.Size = new System.Drawing.Size(91, 30);
            this.ultraButtonShiftTimes.StyleSetName = "RapidControlButton";
            this.ultraButtonShiftTimes.TabIndex = 54;
            this.ultraButtonShiftTimes.Text = "S&hift Times";
            ultraToolTipInfo8.ToolTipTitle = global::Agilent.LCDrivers.RapidControl.Resources.DriverResources.ToolTipTitle;
            this.ultraToolTipManager.SetUltraToolTip(this.ultraButtonShiftTimes, ultraToolTipInfo8);
            this.ultraButtonShiftTimes.Click += new System.EventHandler(this.ultraButtonShiftTimes_Click);
            // 
            // ultraTextEditorShiftTime
            // 
            appearance12.FontData.SizeInPoints = 9F;
            this.ultraTextEditorShiftTime.Appearance = appearance12;
            this.ultraTextEditorShiftTime.Location = new System.Drawing.Point(80, 304);
            this.ultraTextEditorShiftTime.MaxLength = 10;
            this.ultraTextEditorShiftTime.Name = "ultraTextEditorShiftTime";
            this.ultraTextEditorShiftTime.Nullable = true;
            this.ultraTextEditorShiftTime.Size = new System.Drawing.Size(70, 25);
            this.ultraTextEditorShiftTime.StyleSetName = "RapidControlEditor";
            this.ultraTextEditorShiftTime.TabIndex = 53;
            this.ultraTextEditorShiftTime.Value = "";
            // 
            // ultraLabelTimeShiftUnit
            // 
            appearance16.FontData.SizeInPoints = 9F;
            this.ultraLabelTimeShiftUnit.Appearance = appearance16;
            this.ultraLabelTimeShiftUnit.AutoSize = true;
            this.ultraLabelTimeShiftUnit.Location = new System.Drawing.Point(154, 308);
            this.ultraLabelTimeShiftUnit.Name = "ultraLabelTimeShiftUnit";
            this.ultraLabelTimeShiftUnit.Size = new System.Drawing.Size(32, 15);
            this.ultraLabelTimeShiftUnit.TabIndex = 58;
            this.ultraLabelTimeShiftUnit.Text = " min";
            // 
            // errorProviderPumpTimeTable
            // 
            this.errorProviderPumpTimeTable.ContainerControl = this;
            // 
            // PumpTimeTableUserCtrl
            // 
            this.Controls.Add(this.ultraButtonCut);
            this.Controls.Add(this.ultraButtonCopy);
            this.Controls.Add(this.ultraButtonPaste);
            this.Controls.Add(this.ultraButtonAdd);
            this.Controls.Add(this.ultraButtonRemove);
            this.Controls.Add(this.ultraButtonClearAll);
            this.Controls.Add(this.ultraButtonClearEmpty);
            this.Controls.Add(this.ultraLabelTimeShiftUnit);
            this.Controls.Add(this.ultraTextEditorShiftTime);
            this.Controls.Add(this.ultraButtonShiftTimes);
            this.Controls.Add(this.timeTable);
            this.Name = "PumpTimeTableUserCtrl";
            this.Size = new System.Drawing.Size(978, 334);
            ((System.ComponentModel.ISupportInitialize)(this.timeTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPumpTimeTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid timeTable;
        private Infragistics.Win.Misc.UltraButton ultraButtonCut;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonPaste;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        private Infragistics.Win.Misc.UltraButton ultraButtonClearAll;
        private Infragistics.Win.Misc.UltraButton ultraButtonClearEmpty;
        private Infragistics.Win.Misc.UltraButton ultraButtonShiftTimes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorShiftTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTimeShiftUnit;
        private System.Windows.Forms.ErrorProvider errorProviderPumpTimeTable;
    }
}
#pragma warning restore 1591
