using Agilent.LCDrivers.RapidControl.UIControls;
using System;
namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    partial class Purge
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Purge));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorPurgeModeA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tallalorNumericEditorPurgeFlow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPurgeFlow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeFlowComposition = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeMode = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPurgeFlowCompD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorPurgeFlowCompC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorPurgeFlowCompB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorPurgeFlowCompA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorPurgeDurationA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelPurgeChannelD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeChannelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeChannelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeChannelA = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).BeginInit();
            this.ultraGroupBoxPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPurgeModeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPurgeFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeDurationA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPurge
            // 
            this.ultraGroupBoxPurge.Controls.Add(this.ultraComboEditorPurgeModeA);
            this.ultraGroupBoxPurge.Controls.Add(this.tallalorNumericEditorPurgeFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeFlowComposition);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeDuration);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeMode);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorPurgeFlowCompD);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorPurgeFlowCompC);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorPurgeFlowCompB);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorPurgeFlowCompA);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorPurgeDurationA);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeChannelD);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeChannelC);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeChannelB);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelPurgeChannelA);
            resources.ApplyResources(this.ultraGroupBoxPurge, "ultraGroupBoxPurge");
            this.ultraGroupBoxPurge.Name = "ultraGroupBoxPurge";
            // 
            // ultraComboEditorPurgeModeA
            // 
            resources.ApplyResources(this.ultraComboEditorPurgeModeA, "ultraComboEditorPurgeModeA");
            this.ultraComboEditorPurgeModeA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditorPurgeModeA.Name = "ultraComboEditorPurgeModeA";
            // 
            // tallalorNumericEditorPurgeFlow
            // 
            resources.ApplyResources(this.tallalorNumericEditorPurgeFlow, "tallalorNumericEditorPurgeFlow");
            this.tallalorNumericEditorPurgeFlow.ButtonsRight.Add(spinEditorButton1);
            this.tallalorNumericEditorPurgeFlow.Increment = 0D;
            this.tallalorNumericEditorPurgeFlow.MaskInput = "{double:2.1}";
            this.tallalorNumericEditorPurgeFlow.Name = "tallalorNumericEditorPurgeFlow";
            this.tallalorNumericEditorPurgeFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPurgeFlow.PromptChar = ' ';
            // 
            // ultraLabelPurgeFlow
            // 
            resources.ApplyResources(this.ultraLabelPurgeFlow, "ultraLabelPurgeFlow");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelPurgeFlow.Appearance = appearance1;
            this.ultraLabelPurgeFlow.Name = "ultraLabelPurgeFlow";
            // 
            // ultraLabelPurgeFlowComposition
            // 
            resources.ApplyResources(this.ultraLabelPurgeFlowComposition, "ultraLabelPurgeFlowComposition");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelPurgeFlowComposition.Appearance = appearance2;
            this.ultraLabelPurgeFlowComposition.Name = "ultraLabelPurgeFlowComposition";
            // 
            // ultraLabelPurgeDuration
            // 
            resources.ApplyResources(this.ultraLabelPurgeDuration, "ultraLabelPurgeDuration");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelPurgeDuration.Appearance = appearance3;
            this.ultraLabelPurgeDuration.Name = "ultraLabelPurgeDuration";
            // 
            // ultraLabelPurgeMode
            // 
            resources.ApplyResources(this.ultraLabelPurgeMode, "ultraLabelPurgeMode");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelPurgeMode.Appearance = appearance4;
            this.ultraLabelPurgeMode.Name = "ultraLabelPurgeMode";
            // 
            // ultraNumericEditorPurgeFlowCompD
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgeFlowCompD, "ultraNumericEditorPurgeFlowCompD");
            this.ultraNumericEditorPurgeFlowCompD.ButtonsRight.Add(spinEditorButton2);
            this.ultraNumericEditorPurgeFlowCompD.Increment = 0D;
            this.ultraNumericEditorPurgeFlowCompD.MaskInput = "{double:2.1}";
            this.ultraNumericEditorPurgeFlowCompD.MinValue = ((object)(-2147483647D));
            this.ultraNumericEditorPurgeFlowCompD.Name = "ultraNumericEditorPurgeFlowCompD";
            this.ultraNumericEditorPurgeFlowCompD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgeFlowCompD.PromptChar = ' ';
            // 
            // ultraNumericEditorPurgeFlowCompC
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgeFlowCompC, "ultraNumericEditorPurgeFlowCompC");
            this.ultraNumericEditorPurgeFlowCompC.ButtonsRight.Add(spinEditorButton3);
            this.ultraNumericEditorPurgeFlowCompC.Increment = 0D;
            this.ultraNumericEditorPurgeFlowCompC.MaskInput = "{double:2.1}";
            this.ultraNumericEditorPurgeFlowCompC.MinValue = ((object)(-2147483647D));
            this.ultraNumericEditorPurgeFlowCompC.Name = "ultraNumericEditorPurgeFlowCompC";
            this.ultraNumericEditorPurgeFlowCompC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgeFlowCompC.PromptChar = ' ';
            // 
            // ultraNumericEditorPurgeFlowCompB
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgeFlowCompB, "ultraNumericEditorPurgeFlowCompB");
            this.ultraNumericEditorPurgeFlowCompB.ButtonsRight.Add(spinEditorButton4);
            this.ultraNumericEditorPurgeFlowCompB.Increment = 0D;
            this.ultraNumericEditorPurgeFlowCompB.MaskInput = "{double:2.1}";
            this.ultraNumericEditorPurgeFlowCompB.MinValue = ((object)(-2147483647D));
            this.ultraNumericEditorPurgeFlowCompB.Name = "ultraNumericEditorPurgeFlowCompB";
            this.ultraNumericEditorPurgeFlowCompB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgeFlowCompB.PromptChar = ' ';
            // 
            // ultraNumericEditorPurgeFlowCompA
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgeFlowCompA, "ultraNumericEditorPurgeFlowCompA");
            this.ultraNumericEditorPurgeFlowCompA.ButtonsRight.Add(spinEditorButton5);
            this.ultraNumericEditorPurgeFlowCompA.Increment = 0D;
            this.ultraNumericEditorPurgeFlowCompA.MaskInput = "{double:2.1}";
            this.ultraNumericEditorPurgeFlowCompA.Name = "ultraNumericEditorPurgeFlowCompA";
            this.ultraNumericEditorPurgeFlowCompA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgeFlowCompA.PromptChar = ' ';
            this.ultraNumericEditorPurgeFlowCompA.ReadOnly = true;
            // 
            // ultraNumericEditorPurgeDurationA
            // 
            resources.ApplyResources(this.ultraNumericEditorPurgeDurationA, "ultraNumericEditorPurgeDurationA");
            this.ultraNumericEditorPurgeDurationA.ButtonsRight.Add(spinEditorButton6);
            this.ultraNumericEditorPurgeDurationA.Increment = 0D;
            this.ultraNumericEditorPurgeDurationA.MaskInput = "{double:2.1}";
            this.ultraNumericEditorPurgeDurationA.Name = "ultraNumericEditorPurgeDurationA";
            this.ultraNumericEditorPurgeDurationA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPurgeDurationA.PromptChar = ' ';
            // 
            // ultraLabelPurgeChannelD
            // 
            resources.ApplyResources(this.ultraLabelPurgeChannelD, "ultraLabelPurgeChannelD");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelPurgeChannelD.Appearance = appearance5;
            this.ultraLabelPurgeChannelD.Name = "ultraLabelPurgeChannelD";
            // 
            // ultraLabelPurgeChannelC
            // 
            resources.ApplyResources(this.ultraLabelPurgeChannelC, "ultraLabelPurgeChannelC");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelPurgeChannelC.Appearance = appearance6;
            this.ultraLabelPurgeChannelC.Name = "ultraLabelPurgeChannelC";
            // 
            // ultraLabelPurgeChannelB
            // 
            resources.ApplyResources(this.ultraLabelPurgeChannelB, "ultraLabelPurgeChannelB");
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraLabelPurgeChannelB.Appearance = appearance7;
            this.ultraLabelPurgeChannelB.Name = "ultraLabelPurgeChannelB";
            // 
            // ultraLabelPurgeChannelA
            // 
            resources.ApplyResources(this.ultraLabelPurgeChannelA, "ultraLabelPurgeChannelA");
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraLabelPurgeChannelA.Appearance = appearance8;
            this.ultraLabelPurgeChannelA.Name = "ultraLabelPurgeChannelA";
            // 
            // Purge
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPurge);
            this.MinimumSize = new System.Drawing.Size(200, 90);
            this.Name = "Purge";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).EndInit();
            this.ultraGroupBoxPurge.ResumeLayout(false);
            this.ultraGroupBoxPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPurgeModeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPurgeFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeFlowCompA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPurgeDurationA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurge;
        internal TallalorNumericEditor tallalorNumericEditorPurgeFlow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeFlow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeFlowComposition;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeMode;
        internal TallalorNumericEditor ultraNumericEditorPurgeFlowCompD;
        internal TallalorNumericEditor ultraNumericEditorPurgeFlowCompC;
        internal TallalorNumericEditor ultraNumericEditorPurgeFlowCompB;
        internal TallalorNumericEditor ultraNumericEditorPurgeFlowCompA;
        internal TallalorNumericEditor ultraNumericEditorPurgeDurationA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeChannelD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeChannelC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeChannelB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeChannelA;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorPurgeModeA;

    }
}
