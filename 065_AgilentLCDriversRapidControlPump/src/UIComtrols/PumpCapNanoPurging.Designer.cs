namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Class to provide Designer support, including BindingSource
    /// </summary>
    public abstract class PumpCapNanoPurging : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region Protected Member Variables

        protected System.Windows.Forms.BindingSource m_bindingSourceChannelA1;
        protected System.Windows.Forms.BindingSource m_bindingSourceChannelA2;
        protected System.Windows.Forms.BindingSource m_bindingSourceChannelB1;
        protected System.Windows.Forms.BindingSource m_bindingSourceChannelB2;
        protected System.Windows.Forms.BindingSource m_bindingSourcePump;

        #endregion Protected Member Variables

        #region Private Data Members

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPurge;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEnabled;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelA1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelB1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelB2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPump;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelA2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannelA1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannelA2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannelB1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannelB2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPump;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowPump;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowB2;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowB1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowA2;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowA1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimePump;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeA1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeA2;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeB1;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeB2;
        private System.Windows.Forms.HelpProvider helpProviderCapNanoPurging;
        private System.Windows.Forms.ErrorProvider errorProviderCapNanoPurging;

        private System.ComponentModel.IContainer components;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Default Constructor
        /// </summary>
        public PumpCapNanoPurging()
        {
            InitializeComponent();
            SetupDataBinding(ultraCheckEditorChannelA1, ultraCheckEditorChannelA2, ultraCheckEditorChannelB1,
                             ultraCheckEditorChannelB2, ultraCheckEditorPump, tallalorNumericEditorTimeA1, tallalorNumericEditorTimeA2,
                             tallalorNumericEditorTimeB1, tallalorNumericEditorTimeB2, tallalorNumericEditorTimePump, tallalorNumericEditorFlowA1,
                             tallalorNumericEditorFlowA2, tallalorNumericEditorFlowB1, tallalorNumericEditorFlowB2, tallalorNumericEditorFlowPump);
        }

        #endregion Construction and Destruction

        #region Protected Methods

        /// <summary>
        /// Clear all error information, should be called before controls validation
        /// </summary>
        protected void ClearErrorProvider()
        {
            this.errorProviderCapNanoPurging.Clear();
        }

        /// <summary>
        /// Check Pump purge channel setting range, error will be shown if value is out of range
        /// </summary>
        /// <param name="channel">Channel enum</param>
        /// <param name="dFlow">Pump Purge Flow value</param>
        /// <param name="strFlowUnit">Pump Purge Flow unit</param>
        /// <param name="dDuration">Pump Purge Duration value</param>
        /// <param name="strDurationUnit">Pump Purge Duration unit</param>
        /// <returns>True if all the values are in valid or acceptable ranges; false otherwise</returns>
        protected bool CheckPurgeChannel(ChannelEnum channel, double dFlow, string strFlowUnit, double dDuration, string strDurationUnit)
        {
            UIControls.TallalorNumericEditor editorFlow = null;
            UIControls.TallalorNumericEditor editorTime = null;
            bool bResult = true;
            switch (channel)
            {
                case ChannelEnum.ChannelA1:
                    editorFlow = tallalorNumericEditorFlowA1;
                    editorTime = tallalorNumericEditorTimeA1;
                    break;
                case ChannelEnum.ChannelA2:
                    editorFlow = tallalorNumericEditorFlowA2;
                    editorTime = tallalorNumericEditorTimeA2;
                    break;
                case ChannelEnum.ChannelB1:
                    editorFlow = tallalorNumericEditorFlowB1;
                    editorTime = tallalorNumericEditorTimeB1;
                    break;
                case ChannelEnum.ChannelB2:
                    editorFlow = tallalorNumericEditorFlowB2;
                    editorTime = tallalorNumericEditorTimeB2;
                    break;
                case ChannelEnum.Pump:
                    editorFlow = tallalorNumericEditorFlowPump;
                    editorTime = tallalorNumericEditorTimePump;
                    break;
                default:
                    break;
            }
            if (editorFlow != null && editorTime != null)
            {
                if (!CheckPurgeFlow(editorFlow, this.errorProviderCapNanoPurging, dFlow, strFlowUnit))
                {
                    bResult = false;
                }
                if (!CheckPurgeDuration(editorTime, this.errorProviderCapNanoPurging, dDuration, strDurationUnit))
                {
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Check whether the Purge Flow value is in the acceptable ranges.
        /// </summary>
        /// <param name="flowEditor">Numeric editor for flow</param>
        /// <param name="errorProvider">Error Provider sharing by Channel Flows</param>
        /// <param name="dFlow">Flow Value to be checked</param>
        /// <param name="strFlowUnit">The unit of the Flow Value</param>
        /// <returns>True if the flow value is in acceptable range; false otherwise</returns>
        private bool CheckPurgeFlow(Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor flowEditor, System.Windows.Forms.ErrorProvider errorProvider, double dFlow, string strFlowUnit)
        {
            bool bResult = true;
            const int flowMin = 1;
            const int flowMax = 2500;
            const double flowCheckMin = 0.001;
            const double flowCheckMax = 2.5;

            if (dFlow < flowCheckMin || flowCheckMax < dFlow)
            {
                string strError = Agilent.LCDrivers.RapidControl.Resources.DriverResources.String_PurgeValueOutOfRange;
                string errMsg = string.Format(strError, Resources.DriverResources.String_PurgingFlow, flowMin, strFlowUnit, flowMax, strFlowUnit);
                bResult = false;
                // Display error for Flow
                errorProvider.SetError(flowEditor, errMsg);
            }
            else
            {
                // Clear error for Flow
                errorProvider.SetError(flowEditor, string.Empty);
            }
            return bResult;
        }

        /// <summary>
        /// Check whether the Purge Duration value is in the acceptable ranges.
        /// </summary>
        /// <param name="timeEditor">Numeric editor for time</param>
        /// <param name="errorProvider">Error Provider sharing by Channel flows</param>
        /// <param name="dDuration">Duration Value to be checked</param>
        /// <param name="strDurationUnit">The unit of the Duration Value</param>
        /// <returns>True if the Duration value is in acceptable range; false otherwise</returns>
        private bool CheckPurgeDuration(Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor timeEditor, System.Windows.Forms.ErrorProvider errorProvider, double dDuration, string strDurationUnit)
        {
            bool bResult = true;
            const int durationMin = 0;
            const double durationMax = 99999;

            if (dDuration < durationMin || durationMax < dDuration)
            {
                string strError = Agilent.LCDrivers.RapidControl.Resources.DriverResources.String_PurgeValueOutOfRange;
                string errMsg = string.Format(strError, Resources.DriverResources.String_PurgingDuration, durationMin, strDurationUnit, durationMax, strDurationUnit);
                bResult = false;
                // Display error for Duration
                errorProvider.SetError(timeEditor, errMsg);
            }
            return bResult;
        }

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

        /// <summary>
        /// Abstract method for setup data binding, should be overridden by Derived class
        /// </summary>
        protected abstract void SetupDataBinding(Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelA1, Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelA2,
                                                 Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelB1, Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorChannelB2,
                                                 Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPump, Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeA1,
                                                 Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeA2, Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeB1,
                                                 Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimeB2, Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorTimePump,
                                                 Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowA1, Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowA2,
                                                 Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowB1, Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowB2,
                                                 Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowPump);

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpCapNanoPurging));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN12 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN13 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN14 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN15 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN16 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN17 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN18 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN19 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonN20 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.tableLayoutPanelPurge = new System.Windows.Forms.TableLayoutPanel();
            this.tallalorNumericEditorFlowPump = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorFlowB2 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorFlowB1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorFlowA2 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorFlowA1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorTimePump = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorTimeA1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelChannelA1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEnabled = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelChannel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFlow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorChannelA1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorChannelB1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorChannelB2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorPump = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorChannelA2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelChannelA2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelChannelB1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelChannelB2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPump = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorTimeA2 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorTimeB1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.tallalorNumericEditorTimeB2 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.helpProviderCapNanoPurging = new System.Windows.Forms.HelpProvider();
            this.errorProviderCapNanoPurging = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanelPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowPump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimePump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCapNanoPurging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPurge
            // 
            resources.ApplyResources(this.tableLayoutPanelPurge, "tableLayoutPanelPurge");
            this.tableLayoutPanelPurge.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorFlowPump, 5, 5);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorFlowB2, 5, 4);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorFlowB1, 5, 3);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorFlowA2, 5, 2);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorFlowA1, 5, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorTimePump, 3, 5);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorTimeA1, 3, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannelA1, 2, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelEnabled, 1, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannel, 2, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelTime, 3, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelFlow, 5, 0);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraCheckEditorChannelA1, 1, 1);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraCheckEditorChannelB1, 1, 3);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraCheckEditorChannelB2, 1, 4);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraCheckEditorPump, 1, 5);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraCheckEditorChannelA2, 1, 2);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannelA2, 2, 2);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannelB1, 2, 3);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelChannelB2, 2, 4);
            this.tableLayoutPanelPurge.Controls.Add(this.ultraLabelPump, 2, 5);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorTimeA2, 3, 2);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorTimeB1, 3, 3);
            this.tableLayoutPanelPurge.Controls.Add(this.tallalorNumericEditorTimeB2, 3, 4);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tableLayoutPanelPurge, resources.GetString("tableLayoutPanelPurge.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tableLayoutPanelPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelPurge.HelpNavigator"))));
            this.tableLayoutPanelPurge.Name = "tableLayoutPanelPurge";
            this.helpProviderCapNanoPurging.SetShowHelp(this.tableLayoutPanelPurge, ((bool)(resources.GetObject("tableLayoutPanelPurge.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowPump
            // 
            this.tallalorNumericEditorFlowPump.ButtonsRight.Add(spinEditorButtonN3);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorFlowPump, resources.GetString("tallalorNumericEditorFlowPump.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorFlowPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowPump.HelpNavigator"))));
            this.tallalorNumericEditorFlowPump.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorFlowPump, "tallalorNumericEditorFlowPump");
            this.tallalorNumericEditorFlowPump.MaskInput = "{double:5.0}";
            this.tallalorNumericEditorFlowPump.Name = "tallalorNumericEditorFlowPump";
            this.tallalorNumericEditorFlowPump.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowPump.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorFlowPump, ((bool)(resources.GetObject("tallalorNumericEditorFlowPump.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowB2
            // 
            this.tallalorNumericEditorFlowB2.ButtonsRight.Add(spinEditorButtonN12);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorFlowB2, resources.GetString("tallalorNumericEditorFlowB2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorFlowB2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowB2.HelpNavigator"))));
            this.tallalorNumericEditorFlowB2.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorFlowB2, "tallalorNumericEditorFlowB2");
            this.tallalorNumericEditorFlowB2.MaskInput = "{double:5.0}";
            this.tallalorNumericEditorFlowB2.Name = "tallalorNumericEditorFlowB2";
            this.tallalorNumericEditorFlowB2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowB2.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorFlowB2, ((bool)(resources.GetObject("tallalorNumericEditorFlowB2.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowB1
            // 
            this.tallalorNumericEditorFlowB1.ButtonsRight.Add(spinEditorButtonN13);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorFlowB1, resources.GetString("tallalorNumericEditorFlowB1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorFlowB1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowB1.HelpNavigator"))));
            this.tallalorNumericEditorFlowB1.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorFlowB1, "tallalorNumericEditorFlowB1");
            this.tallalorNumericEditorFlowB1.MaskInput = "{double:5.0}";
            this.tallalorNumericEditorFlowB1.Name = "tallalorNumericEditorFlowB1";
            this.tallalorNumericEditorFlowB1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowB1.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorFlowB1, ((bool)(resources.GetObject("tallalorNumericEditorFlowB1.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowA2
            // 
            this.tallalorNumericEditorFlowA2.ButtonsRight.Add(spinEditorButtonN14);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorFlowA2, resources.GetString("tallalorNumericEditorFlowA2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorFlowA2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowA2.HelpNavigator"))));
            this.tallalorNumericEditorFlowA2.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorFlowA2, "tallalorNumericEditorFlowA2");
            this.tallalorNumericEditorFlowA2.MaskInput = "{double:5.0}";
            this.tallalorNumericEditorFlowA2.Name = "tallalorNumericEditorFlowA2";
            this.tallalorNumericEditorFlowA2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowA2.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorFlowA2, ((bool)(resources.GetObject("tallalorNumericEditorFlowA2.ShowHelp"))));
            // 
            // tallalorNumericEditorFlowA1
            // 
            this.tallalorNumericEditorFlowA1.ButtonsRight.Add(spinEditorButtonN15);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorFlowA1, resources.GetString("tallalorNumericEditorFlowA1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorFlowA1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorFlowA1.HelpNavigator"))));
            this.tallalorNumericEditorFlowA1.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorFlowA1, "tallalorNumericEditorFlowA1");
            this.tallalorNumericEditorFlowA1.MaskInput = "{double:5.0}";
            this.tallalorNumericEditorFlowA1.Name = "tallalorNumericEditorFlowA1";
            this.tallalorNumericEditorFlowA1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorFlowA1.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorFlowA1, ((bool)(resources.GetObject("tallalorNumericEditorFlowA1.ShowHelp"))));
            // 
            // tallalorNumericEditorTimePump
            // 
            this.tallalorNumericEditorTimePump.ButtonsRight.Add(spinEditorButtonN16);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorTimePump, resources.GetString("tallalorNumericEditorTimePump.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorTimePump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimePump.HelpNavigator"))));
            this.tallalorNumericEditorTimePump.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimePump, "tallalorNumericEditorTimePump");
            this.tallalorNumericEditorTimePump.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimePump.Name = "tallalorNumericEditorTimePump";
            this.tallalorNumericEditorTimePump.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimePump.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorTimePump, ((bool)(resources.GetObject("tallalorNumericEditorTimePump.ShowHelp"))));
            // 
            // tallalorNumericEditorTimeA1
            // 
            this.tallalorNumericEditorTimeA1.ButtonsRight.Add(spinEditorButtonN17);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorTimeA1, resources.GetString("tallalorNumericEditorTimeA1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorTimeA1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeA1.HelpNavigator"))));
            this.tallalorNumericEditorTimeA1.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeA1, "tallalorNumericEditorTimeA1");
            this.tallalorNumericEditorTimeA1.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeA1.Name = "tallalorNumericEditorTimeA1";
            this.tallalorNumericEditorTimeA1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeA1.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorTimeA1, ((bool)(resources.GetObject("tallalorNumericEditorTimeA1.ShowHelp"))));
            // 
            // ultraLabelChannelA1
            // 
            resources.ApplyResources(this.ultraLabelChannelA1, "ultraLabelChannelA1");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelChannelA1, resources.GetString("ultraLabelChannelA1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelChannelA1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelChannelA1.HelpNavigator"))));
            this.ultraLabelChannelA1.Name = "ultraLabelChannelA1";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelChannelA1, ((bool)(resources.GetObject("ultraLabelChannelA1.ShowHelp"))));
            // 
            // ultraLabelEnabled
            // 
            resources.ApplyResources(this.ultraLabelEnabled, "ultraLabelEnabled");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelEnabled, resources.GetString("ultraLabelEnabled.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelEnabled.HelpNavigator"))));
            this.ultraLabelEnabled.Name = "ultraLabelEnabled";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelEnabled, ((bool)(resources.GetObject("ultraLabelEnabled.ShowHelp"))));
            // 
            // ultraLabelChannel
            // 
            resources.ApplyResources(this.ultraLabelChannel, "ultraLabelChannel");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelChannel, resources.GetString("ultraLabelChannel.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelChannel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelChannel.HelpNavigator"))));
            this.ultraLabelChannel.Name = "ultraLabelChannel";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelChannel, ((bool)(resources.GetObject("ultraLabelChannel.ShowHelp"))));
            // 
            // ultraLabelTime
            // 
            resources.ApplyResources(this.ultraLabelTime, "ultraLabelTime");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelTime, resources.GetString("ultraLabelTime.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTime.HelpNavigator"))));
            this.ultraLabelTime.Name = "ultraLabelTime";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelTime, ((bool)(resources.GetObject("ultraLabelTime.ShowHelp"))));
            // 
            // ultraLabelFlow
            // 
            resources.ApplyResources(this.ultraLabelFlow, "ultraLabelFlow");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelFlow, resources.GetString("ultraLabelFlow.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlow.HelpNavigator"))));
            this.ultraLabelFlow.Name = "ultraLabelFlow";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelFlow, ((bool)(resources.GetObject("ultraLabelFlow.ShowHelp"))));
            // 
            // ultraCheckEditorChannelA1
            // 
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraCheckEditorChannelA1, resources.GetString("ultraCheckEditorChannelA1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraCheckEditorChannelA1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorChannelA1.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorChannelA1, "ultraCheckEditorChannelA1");
            this.ultraCheckEditorChannelA1.Name = "ultraCheckEditorChannelA1";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraCheckEditorChannelA1, ((bool)(resources.GetObject("ultraCheckEditorChannelA1.ShowHelp"))));
            // 
            // ultraCheckEditorChannelB1
            // 
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraCheckEditorChannelB1, resources.GetString("ultraCheckEditorChannelB1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraCheckEditorChannelB1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorChannelB1.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorChannelB1, "ultraCheckEditorChannelB1");
            this.ultraCheckEditorChannelB1.Name = "ultraCheckEditorChannelB1";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraCheckEditorChannelB1, ((bool)(resources.GetObject("ultraCheckEditorChannelB1.ShowHelp"))));
            // 
            // ultraCheckEditorChannelB2
            // 
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraCheckEditorChannelB2, resources.GetString("ultraCheckEditorChannelB2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraCheckEditorChannelB2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorChannelB2.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorChannelB2, "ultraCheckEditorChannelB2");
            this.ultraCheckEditorChannelB2.Name = "ultraCheckEditorChannelB2";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraCheckEditorChannelB2, ((bool)(resources.GetObject("ultraCheckEditorChannelB2.ShowHelp"))));
            // 
            // ultraCheckEditorPump
            // 
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraCheckEditorPump, resources.GetString("ultraCheckEditorPump.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraCheckEditorPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPump.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorPump, "ultraCheckEditorPump");
            this.ultraCheckEditorPump.Name = "ultraCheckEditorPump";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraCheckEditorPump, ((bool)(resources.GetObject("ultraCheckEditorPump.ShowHelp"))));
            // 
            // ultraCheckEditorChannelA2
            // 
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraCheckEditorChannelA2, resources.GetString("ultraCheckEditorChannelA2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraCheckEditorChannelA2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorChannelA2.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorChannelA2, "ultraCheckEditorChannelA2");
            this.ultraCheckEditorChannelA2.Name = "ultraCheckEditorChannelA2";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraCheckEditorChannelA2, ((bool)(resources.GetObject("ultraCheckEditorChannelA2.ShowHelp"))));
            // 
            // ultraLabelChannelA2
            // 
            resources.ApplyResources(this.ultraLabelChannelA2, "ultraLabelChannelA2");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelChannelA2, resources.GetString("ultraLabelChannelA2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelChannelA2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelChannelA2.HelpNavigator"))));
            this.ultraLabelChannelA2.Name = "ultraLabelChannelA2";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelChannelA2, ((bool)(resources.GetObject("ultraLabelChannelA2.ShowHelp"))));
            // 
            // ultraLabelChannelB1
            // 
            resources.ApplyResources(this.ultraLabelChannelB1, "ultraLabelChannelB1");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelChannelB1, resources.GetString("ultraLabelChannelB1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelChannelB1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelChannelB1.HelpNavigator"))));
            this.ultraLabelChannelB1.Name = "ultraLabelChannelB1";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelChannelB1, ((bool)(resources.GetObject("ultraLabelChannelB1.ShowHelp"))));
            // 
            // ultraLabelChannelB2
            // 
            resources.ApplyResources(this.ultraLabelChannelB2, "ultraLabelChannelB2");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelChannelB2, resources.GetString("ultraLabelChannelB2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelChannelB2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelChannelB2.HelpNavigator"))));
            this.ultraLabelChannelB2.Name = "ultraLabelChannelB2";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelChannelB2, ((bool)(resources.GetObject("ultraLabelChannelB2.ShowHelp"))));
            // 
            // ultraLabelPump
            // 
            resources.ApplyResources(this.ultraLabelPump, "ultraLabelPump");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraLabelPump, resources.GetString("ultraLabelPump.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraLabelPump, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPump.HelpNavigator"))));
            this.ultraLabelPump.Name = "ultraLabelPump";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraLabelPump, ((bool)(resources.GetObject("ultraLabelPump.ShowHelp"))));
            // 
            // tallalorNumericEditorTimeA2
            // 
            this.tallalorNumericEditorTimeA2.ButtonsRight.Add(spinEditorButtonN18);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorTimeA2, resources.GetString("tallalorNumericEditorTimeA2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorTimeA2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeA2.HelpNavigator"))));
            this.tallalorNumericEditorTimeA2.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeA2, "tallalorNumericEditorTimeA2");
            this.tallalorNumericEditorTimeA2.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeA2.Name = "tallalorNumericEditorTimeA2";
            this.tallalorNumericEditorTimeA2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeA2.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorTimeA2, ((bool)(resources.GetObject("tallalorNumericEditorTimeA2.ShowHelp"))));
            // 
            // tallalorNumericEditorTimeB1
            // 
            this.tallalorNumericEditorTimeB1.ButtonsRight.Add(spinEditorButtonN19);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorTimeB1, resources.GetString("tallalorNumericEditorTimeB1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorTimeB1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeB1.HelpNavigator"))));
            this.tallalorNumericEditorTimeB1.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeB1, "tallalorNumericEditorTimeB1");
            this.tallalorNumericEditorTimeB1.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeB1.Name = "tallalorNumericEditorTimeB1";
            this.tallalorNumericEditorTimeB1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeB1.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorTimeB1, ((bool)(resources.GetObject("tallalorNumericEditorTimeB1.ShowHelp"))));
            // 
            // tallalorNumericEditorTimeB2
            // 
            this.tallalorNumericEditorTimeB2.ButtonsRight.Add(spinEditorButtonN20);
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.tallalorNumericEditorTimeB2, resources.GetString("tallalorNumericEditorTimeB2.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.tallalorNumericEditorTimeB2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorTimeB2.HelpNavigator"))));
            this.tallalorNumericEditorTimeB2.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorTimeB2, "tallalorNumericEditorTimeB2");
            this.tallalorNumericEditorTimeB2.MaskInput = "{double:5.2}";
            this.tallalorNumericEditorTimeB2.Name = "tallalorNumericEditorTimeB2";
            this.tallalorNumericEditorTimeB2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorTimeB2.PromptChar = ' ';
            this.helpProviderCapNanoPurging.SetShowHelp(this.tallalorNumericEditorTimeB2, ((bool)(resources.GetObject("tallalorNumericEditorTimeB2.ShowHelp"))));
            // 
            // helpProviderCapNanoPurging
            // 
            resources.ApplyResources(this.helpProviderCapNanoPurging, "helpProviderCapNanoPurging");
            // 
            // errorProviderCapNanoPurging
            // 
            this.errorProviderCapNanoPurging.ContainerControl = this;
            // 
            // PumpCapNanoPurging
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanelPurge);
            this.Name = "PumpCapNanoPurging";
            this.tableLayoutPanelPurge.ResumeLayout(false);
            this.tableLayoutPanelPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowPump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorFlowA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimePump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorPump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorChannelA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorTimeB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCapNanoPurging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Private Methods

        #region Protected Enum

        /// <summary>
        /// Pump Channel enum
        /// </summary>
        protected enum ChannelEnum
        {
            /// <summary>
            /// Pump Channel A1
            /// </summary>
            ChannelA1,
            /// <summary>
            /// Pump Channel A2
            /// </summary>
            ChannelA2,
            /// <summary>
            /// Pump Channel B1
            /// </summary>
            ChannelB1,
            /// <summary>
            /// Pump Channel B2
            /// </summary>
            ChannelB2,
            /// <summary>
            /// Pump 
            /// </summary>
            Pump
        }

        #endregion  Protected Enum
    }
}
