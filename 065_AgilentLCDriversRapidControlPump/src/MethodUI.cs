using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.ApplicationCustomization;

using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using MessageBox = System.Windows.Forms.MessageBox;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Pump Method UI form and all method UI control event handling function implemented
    /// </summary>
    public partial class MethodUI : LCMethodUIBase, IDefaultFocusControl
    {
        #region fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        private UltraFlowLayoutManager ultraFlowLayoutManager2;
        private System.Windows.Forms.Panel panelControls;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UltraGroupBox ultraGroupBoxMinStroke;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStroke;
        private UltraLabel ultraLabelStrokeA;
        private PumpMinimumStroke pumpMinimumStrokeA;
        private PumpMinimumStroke pumpMinimumStrokeB;
        private UltraLabel ultraLabelStrokeB;
        private UltraGroupBox ultraGroupBoxPrimaryChannel;
        private UltraCombo ultraComboPrimaryChannel;
        private UltraGroupBox ultraGroupBoxCompressibility;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCompressibility;
        private PumpCompressibility pumpCompressibilityA;
        private PumpCompressibility pumpCompressibilityB;
        private UltraLabel ultraLabelCompressibilityB;
        private UltraLabel ultraLabelCompressibilityA;
        private System.Windows.Forms.Panel panelUseSolventTypes;
        private UltraCheckEditor ultraCheckEditorSolventTypes;
        private UltraGroupBox ultraGroupBoxMaxFlowGrad;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;
        private UltraGroupBox ultraGroupBoxGeneral;
        private System.Windows.Forms.Panel panelDevice;
        private UltraLabel ultraLabelDevice;
        private UltraPictureBox ultraPictureBoxDevice;
        private UltraPictureBox ultraPictureBoxCougarDevice;
        private Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts externalContacts1;
        private UltraCheckEditor ultraCheckEditorWithSynchronizeStrokeA;
        private UltraLabel ultraLabelFlowRampDownUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowRampDown;
        private UltraLabel ultraLabelFlowRampGradUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorMaxFlowGrad;
        private UltraLabel ultraLabelFlowRampUp;
        private UltraLabel ultraLabelFlowRampUpUnit;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorFlowRampUp;
        private UltraLabel ultraLabelFlowRampDown;
        private UltraGroupBox ultraGroupBoxExpectedMixerType;
        private UltraCombo ultraComboExpectedMixer;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpColumnFlowReadyCondition pumpColumnFlowReadyCondition;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpFastCompositionChange pumpFastCompositionChange1;
        private UltraCheckEditor ultraCheckEditorTTView;
        private PumpTimeTableUserCtrl pumpTimeTableUserCtrl;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEmulation;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.EmulationModels emulationModel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrimFlowRecond;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpPrimaryFlow pumpPrimaryFlow;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportSolventBlending;
        private System.Windows.Forms.Panel panelGeneralSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneralSettings;
        private PumpSolventsSSVType solventsPumpSSVType;
        private PumpSolvents4 solventsPump4;
        private PumpSolventsSSV solventsPumpSSV;
        private PumpSolvents2 solventsPump2;
        private PumpSolvents1 solventsPump1;
        private PumpSolvents2Type solventsPump2Type;
        private PumpSolventsSSVExtendedType solventsSSVExtendedType;
        private PumpSolvents2ExtendedType solvents2ExtendedType;
        private PumpSolventsSSVWithFSSC pumpSolventsSSVWithFSSC;
        private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl1;
        private UltraGroupBox ultraGroupBoxPressureLimits;
        private UltraLabel ultraMaxPressureLabel;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPressureMax;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel5;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorPressureMin;
        private UltraLabel ultraMinPressureLabel;
        private Agilent.LCDrivers.RapidControl.UIControls.StopTime4PumpsInjectorsUserCtrl stopTime4PumpsInjectorsUserCtrl1;
        private UltraGroupBox ultraGroupBoxFlow;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFlow;
        private UltraLabel ultraLabel7;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpModeSelection pumpModeSelection;
        private UltraButton ultraButtonImportSolventBlending;
        private UltraGroupBox ultraGroupBoxAutomaticPurge;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpAutomaticPurge pumpAutomaticPurge1;
        private UltraGroupBox ultraGroupBoxMixerSelection;
        private UltraCombo ultraComboMixerSelection;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PumpMethodFSSCValues pumpMethodFSSCValues;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl7;
        private PumpQuickMix pumpQuickMix1;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.QuickMixSolventSetupUI quickMixSolventSetupUI1;
        private Agilent.LCDrivers.Pump.BusinessObjects.ISolventTypeDefinitionsService m_solventTypeDefinitionsService;
        private Agilent.LCDrivers.Pump.BusinessObjects.IFlowSensorSolventCalibrationService m_flowSensorSolventCalibrationService;
        private Agilent.LCDrivers.Pump.BusinessObjects.IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionsService;
        private Agilent.LCDrivers.Pump.BusinessObjects.IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
        private readonly System.Windows.Forms.BindingSource m_bindingSourceMethod;

        #endregion

#if PARAMETER_LINKING // the parameter-linking form of this UI; MethodUI.Construction.cs holds the constructor that is built
        #region constructor

        /// <summary>
        /// Pump Method UI form constructor
        /// </summary>
        public MethodUI()
        {
            InitializeComponent();

            // Runs before registerRctParameter, which fills arryModule. The SolventB link depends
            // on PumpMethodLink.PumpType, so the pump type must already be set when the form is
            // constructed.
            createManualParameterConnectors();

            // Must run before the registerModuleParameter call below, which reads
            // arryModule[CommonController]. That slot is only filled here, so swapping the order
            // would pass an unset entry.
            registerRctParameter();

            setParameterUnits();

            
            //register module parameter for ureadParameterDelegate for parameters in main form
            registerModuleParameter(this.arryModule[(int)TMethodUIModule.CommonController]);
            // pumpColumnFlowReadyCondition is the only status changer registered by this form.
            m_statusChangers = new List<UserModuleUI>();
            m_statusChangers.Add(pumpColumnFlowReadyCondition);

            panelControls.AccessibleName = MethodUI_ATS.CONTROLS_PANEL_ACCESSIBLENAME;
            panelUseSolventTypes.AccessibleName = MethodUI_ATS.SOLVENTTYPE_PANEL_ACCESSIBLENAME;
            ultraCheckEditorTTView.AccessibleName = MethodUI_ATS.CHECKEDITOR_ACCESSIBLENAME;
            //in order to avoid multi-time of translation
            this.SuspendLayout();

            // The binding has a null data member, so ctrlPrintView's BindingControlValue binds to
            // the current item of m_bindingSourceMethod as a whole, not to one of its properties.
            m_bindingSourceMethod = new BindingSource();
            ctrlPrintView.DataBindings.Add(new System.Windows.Forms.Binding("BindingControlValue", m_bindingSourceMethod, null));
        }

        #endregion


        #region module access interface implementation

        /// <summary>
        /// Return the MethodUI form
        /// </summary>
        /// <returns></returns>
        new public System.Windows.Forms.Control GetUI()
        {
            // The form is stored in PumpMethodLink before it is returned, so code that goes
            // through PumpMethodLink reaches this same instance once the UI has been requested.
            PumpMethodLink.MethodUI = this;
            return this;
        }

        #endregion // End of module access interface implementation

        #region method module UI implementation

        /// <summary>
        ///  Delegate to parameter's corresponding control in UI 
        /// </summary>
        /// <param name="parameterName"></param>
        public void delegateParameterToControl(string parameterName)
        {
            // Parameter changes can be reported from a thread other than the UI thread. Invoke
            // marshals the call onto the form's thread and blocks until
            // reloadParameterOnUIChangedHander has run. On the UI thread the change is handled
            // directly.
            if (this.InvokeRequired)
                this.Invoke(reloadParameterOnUIChangedHander, new object[] { parameterName });
            else
            {
                parameterValueChanged(parameterName);
            }
        }

        /// <summary>
        /// Name:CreateModuleCommitProc
        /// Description:Get the each module commit handler and register to module complete flags
        /// Inputs:NA
        /// OutPut:NA
        /// </summary>
        public override void createModuleCommitProc()
        {
            // The primary flow commit handler is registered only for HPLC systems. On other
            // systems this slot of arryModuleCommitProc is not set here.
            if (PumpMethodLink.IsHPLCSystem)
            {
                this.arryModuleCommitProc[(int)TMethodUIModule.PrimaryFlowController] = pumpPrimaryFlow.GetModuleCommitHander;
            }
        }

        
        #endregion


        #region helper functions
        // This function will be invoked in the main UI. 
        // To create a serial of connectors for some special parameters, 
        // such as: SolventA%, ModificationA% and so on. 
        // these function is only applicable to Focus parameters 
        // because the major color of the parameters in the manual control panel is orange.
        void createManualParameterConnectors()
        {
            // SolventA is added with true and ModificationA with false. This flag is the only
            // difference between the entries, so keep SolventA as the one marked true.
            ParameterLink mModSolventLink = new ParameterLink();
            mModSolventLink.AddLinkedParameter(new LinkedParameterElement(PidSolventA, true));
            mModSolventLink.AddLinkedParameter(new LinkedParameterElement(PidModificationA, false));
            //Add SolventB% to the modification solvent link also.
            if ((int)PumpType.BinaryPump == PumpMethodLink.PumpType)
            {
                // Only a binary pump also links SolventB to the modification solvent link. Other
                // pump types link just SolventA and ModificationA.
                mModSolventLink.AddLinkedParameter(new LinkedParameterElement(PidSolventB, false));
            }
            m_parameterLinks.Add(mModSolventLink);
        }

        /// <summary>
        /// Register the rapid control modules that wish to receive the notification of parameter changing
        /// </summary>
        void registerRctParameter()
        {
            // Each slot pairs a paint rule with the controls refreshed when its parameters change.
            // The flow rate uses the focus-parameter paint; most other slots use PaintWindow.
            // printView and ctrlPrintView are listed in almost every slot so the printed view
            // follows the same parameters.
            arryModule[(int)TMethodUIModule.FlowController] = new UserModule(LC_Common.PaintFocusParameter, false,
                new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.ultraNumericEditorFlow}, true, MethodUI_ATS.LABEL_FLOW_RATE);
            arryModule[(int)TMethodUIModule.FlowMaxGradController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.ultraLabelFlowRampGradUnit,
                    this.ultraNumericEditorMaxFlowGrad},null, MethodUI_ATS.LABEL_FLOW_MAX_GRADIENT);
            // The ramp-up editor, its label and its unit label are grouped so they are painted and
            // shown together.
            arryModule[(int)TMethodUIModule.FlowRampUpController] = new UserModule(LC_Common.PaintWindow, false,
               new RapidControlModules[] {
                   this.printView,
                   this.ctrlPrintView,
                    this.tallalorNumericEditorFlowRampUp,this.ultraLabelFlowRampUpUnit,
                    this.ultraLabelFlowRampUp,this.ultraLabelFlowRampUpUnit}, null, MethodUI_ATS.LABEL_FLOW_RAMP_TIME);
            arryModule[(int)TMethodUIModule.FlowRampDownController] = new UserModule(LC_Common.PaintWindow, false,
               new RapidControlModules[] {
                   this.printView,
                   this.ctrlPrintView,
                    this.tallalorNumericEditorFlowRampDown,
                    this.ultraLabelFlowRampDown,
                    this.ultraLabelFlowRampDownUnit}, null, MethodUI_ATS.LABEL_FLOW_RAMP_DOWN_TIME);

            arryModule[(int)TMethodUIModule.PressureMaxController] = new UserModule(LC_Common.PaintWindow, false,
               new RapidControlModules[] {
                   this.printView,
                   this.ctrlPrintView,
                   this.ultraNumericEditorPressureMax,
                   this.ultraMaxPressureLabel}, null, MethodUI_ATS.LABEL_MAX_PRESSURE);

            arryModule[(int)TMethodUIModule.PressureMinController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.ultraNumericEditorPressureMin,
                    this.ultraMinPressureLabel}, null, MethodUI_ATS.LABEL_MIN_PRESSURE);

            arryModule[(int)TMethodUIModule.StrokeChannelAController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] {
                    this.printView, 
                    this.ctrlPrintView,
                    this.pumpMinimumStrokeA,this.ultraLabelStrokeA}, null, MethodUI_ATS.LABEL_MIN_STROKE);
            arryModule[(int)TMethodUIModule.StrokeChannelBController] = new UserModule(LC_Common.PaintWindow,false,
                new RapidControlModules[] {
                    this.printView, 
                    this.ctrlPrintView,
                    this.pumpMinimumStrokeB,this.ultraLabelStrokeB}, null, MethodUI_ATS.LABEL_MIN_STROKE);
            arryModule[(int)TMethodUIModule.CompressibiltyChannelAController] = new UserModule(LC_Common.PaintWindow, false, 
                new RapidControlModules[] { 
                    this.printView,
                    this.ctrlPrintView,
                    this.pumpCompressibilityA,this.ultraLabelCompressibilityA}, null, MethodUI_ATS.LABEL_COMPRESSIBILITY);
            arryModule[(int)TMethodUIModule.CompressibilityChannelBController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,
                    this.ctrlPrintView,
                    this.pumpCompressibilityB,this.ultraLabelCompressibilityB}, null, MethodUI_ATS.LABEL_COMPRESSIBILITY);
            // One module drives every solvent control variant. The control that matches the pump
            // type is the one that ends up in use. Its visibility comes from
            // LC_Common.GetModificationSolventPaint rather than PaintWindow.
            arryModule[(int)TMethodUIModule.ModificationSolventController] = new UserModule(LC_Common.GetModificationSolventPaint,false,
               new RapidControlModules[] {
                   this.printView,
                   this.ctrlPrintView,
                   this.solventsPumpSSVType,
                   this.solventsPumpSSV,
                   this.solventsPump4,
                   this.solventsPump2,
                   this.solventsPump1,
                   this.solventsPump2Type,this.solventsSSVExtendedType,this.solvents2ExtendedType,this.pumpSolventsSSVWithFSSC}, false, MethodUI_ATS.LABEL_SOLVENTS_MODIFICATION);
            arryModule[(int)TMethodUIModule.PostTimeController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,
                    this.ctrlPrintView,
                    this.postTimeUserCtrl1}, null, MethodUI_ATS.LABEL_POST_TIME);

            arryModule[(int)TMethodUIModule.StopTimeController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,
                    this.ctrlPrintView,
                    this.stopTime4PumpsInjectorsUserCtrl1 }, null, MethodUI_ATS.LABEL_STOP_TIME);
            arryModule[(int)TMethodUIModule.QuickMixController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,
                    this.ctrlPrintView,
                    this.pumpQuickMix1 }, null, MethodUI_ATS.LABEL_QUICK_MIX);
            // The quick-mix channel slots reach into
            // quickMixSolventSetupUI1.MethodPageUserControl. That user control must therefore
            // already exist when this method runs, which InitializeComponent ensures by running
            // first.
            arryModule[(int)TMethodUIModule.QuickMixChannelAController] = new UserModule(LC_Common.PaintWindow, false, new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.NumericEditorSolventA,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelSolventA,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.groupBoxSolventA,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelAlgaeDir,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeDirA,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeMixingTimeA,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelAlgaeMix }, null, MethodUI_ATS.LABEL_SOLVENTS_SOLVENTA);

            arryModule[(int)TMethodUIModule.QuickMixChannelBController] = new UserModule(LC_Common.PaintWindow, false, new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.NumericEditorSolventB,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelSolventB,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.groupBoxSolventB,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelAlgaeMix2,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeDirB,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeMixingTimeB}, null, MethodUI_ATS.LABEL_SOLVENTS_SOLVENTB);

            arryModule[(int)TMethodUIModule.QuickMixChannelCController] = new UserModule(LC_Common.PaintWindow, false, new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.NumericEditorSolventC,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelSolventC,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.groupBoxSolventC,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelAlgaeMix3,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeDirC,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeMixingTimeC}, null, MethodUI_ATS.LABEL_SOLVENTS_SOLVENTC);

            arryModule[(int)TMethodUIModule.QuickMixChannelDController] = new UserModule(LC_Common.PaintWindow, false, new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.NumericEditorSolventD,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelSolventD,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.groupBoxSolventD,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelAlgaeMix4,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeDirD,
                        this.quickMixSolventSetupUI1.MethodPageUserControl.ultraNumericEditorAlgaeMixingTimeD}, null, MethodUI_ATS.LABEL_SOLVENTS_SOLVENTD);

            // Middle1 uses its own paint delegate, LC_Common.GetQuickMixMiddle1Paint. Middle2 uses
            // the common window paint.
            arryModule[(int)TMethodUIModule.QuickMixMiddle1Controller] = new UserModule(LC_Common.GetQuickMixMiddle1Paint, false, new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                    this.quickMixSolventSetupUI1.MethodPageUserControl.groupBoxQuickMixMiddle1}, null, MethodUI_ATS.LABEL_QUICK_MIX_MIDDLE1);
            arryModule[(int)TMethodUIModule.QuickMixMiddle2Controller] = new UserModule(LC_Common.PaintWindow, false, new RapidControlModules[] {
                    this.printView,
                    this.ctrlPrintView,
                this.quickMixSolventSetupUI1.MethodPageUserControl.groupBoxQuickMixMiddle2,
                this.quickMixSolventSetupUI1.MethodPageUserControl.NumericEditorAlgaeMix,
                this.quickMixSolventSetupUI1.MethodPageUserControl.ultraLabelAlgaeDir}, null, MethodUI_ATS.LABEL_QUICK_MIX_MIDDLE2);

            // The timetable uses the timetable-specific paint delegate.
            arryModule[(int)TMethodUIModule.TimeTableController] = new UserModule(LC_Common.PaintTimeTableWindow, false, new RapidControlModules[] {
                    this.printView,this.ctrlPrintView,
                    this.pumpTimeTableUserCtrl
                    }, null, MethodUI_ATS.TIMETABLE_CONTROLLER);
            // The external contacts slot uses the timetable paint delegate but lists only
            // ctrlPrintView, not printView.
            arryModule[(int)TMethodUIModule.ExternalContactController] = new UserModule(LC_Common.PaintTimeTableWindow, false, new RapidControlModules[] {
                this.ctrlPrintView,
                    this.externalContacts1
                 },null, MethodUI_ATS.LABEL_EXTERNAL_CONTACTS);
            // CommonController is built with two true flags instead of a paint delegate. It
            // gathers the composite controls that take part in every parameter change. The
            // constructor registers this slot for parameter read notifications.
            arryModule[(int)TMethodUIModule.CommonController] = new UserModule(true, true, new RapidControlModules[] { 
                this.printView,this.ctrlPrintView,
                this.pumpSolventsSSVWithFSSC,
                this.pumpMethodFSSCValues,
                this.postTimeUserCtrl1,
                this.stopTime4PumpsInjectorsUserCtrl1,
                this.pumpTimeTableUserCtrl,
                this.externalContacts1,
                quickMixSolventSetupUI1.MethodPageUserControl,
                this.ultraCheckEditorSolventTypes}, true);
            // Both flags are true only for a Cougar pump. The column FFC, solvent FFC and FSSC
            // slots share the same FFC controls and the same shadow initializer, so a change to
            // one group's controls affects all three.
            arryModule[(int)TMethodUIModule.ColumnFFCController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, (int)PumpType.CougarPump == PumpMethodLink.PumpType, new RapidControlModules[] { 
                this.printView,this.ctrlPrintView,
                this.pumpColumnFlowReadyCondition.cougarFFCGroupBox,
                this.pumpColumnFlowReadyCondition.cougarFFCUserCtrl }, initCougarFFCShadow);
            arryModule[(int)TMethodUIModule.SolventFFCController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, (int)PumpType.CougarPump == PumpMethodLink.PumpType, new RapidControlModules[] { 
                this.printView,this.ctrlPrintView,
                this.pumpColumnFlowReadyCondition.cougarFFCGroupBox,
                this.pumpColumnFlowReadyCondition.cougarFFCUserCtrl }, initCougarFFCShadow);
            arryModule[(int)TMethodUIModule.FSSCController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, (int)PumpType.CougarPump == PumpMethodLink.PumpType, new RapidControlModules[] { 
                this.printView,this.ctrlPrintView,
                this.pumpColumnFlowReadyCondition.cougarFFCGroupBox,
                this.pumpColumnFlowReadyCondition.cougarFFCUserCtrl }, initCougarFFCShadow);
            // The primary flow and primary flow RTF slots both refresh pumpPrimaryFlow. Their
            // commit handler is wired separately in createModuleCommitProc.
            arryModule[(int)TMethodUIModule.PrimaryFlowController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,this.ctrlPrintView,
                    this.pumpPrimaryFlow}, null, MethodUI_ATS.LABEL_PRIMARY_FLOW);

            arryModule[(int)TMethodUIModule.PrimaryFlowRTFController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,this.ctrlPrintView,
                    this.pumpPrimaryFlow
                }, null, MethodUI_ATS.LABEL_PRIMARY_FLOW);

            arryModule[(int)TMethodUIModule.ModeSelectionController] = new UserModule(LC_Common.PaintWindow, false,
                new RapidControlModules[] { 
                    this.printView,this.ctrlPrintView,
                    this.pumpModeSelection}, null, MethodUI_ATS.LABEL_MODE_SELECTION);

            arryModule[(int)TMethodUIModule.AutomaticPurgeController] = new UserModule(LC_Common.PaintWindow, false, new RapidControlModules[] { 
                    this.printView,this.ctrlPrintView,
                    this.pumpAutomaticPurge1 
                    }, null, MethodUI_ATS.LABEL_AUTOMATIC_PURGE);
            
            // The device picture slot is enabled only for a Cougar pump. It has no print views and
            // no label, so it does not appear in the printed method.
            arryModule[(int)TMethodUIModule.DevicePictureController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, 
                (int)PumpType.CougarPump == PumpMethodLink.PumpType, new RapidControlModules[] { 
                    ultraPictureBoxCougarDevice,
                panelDevice }, null, null);
            arryModule[(int)TMethodUIModule.EmulationController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, (int)PumpType.CougarPump == PumpMethodLink.PumpType, new RapidControlModules[] { 
                    this.printView,this.ctrlPrintView,
                    this.emulationModel1 }, null, MethodUI_ATS.EMULATION_CONTROLLER);
            // The settings and general-settings panels are shown only for a Cougar pump.
            arryModule[(int)TMethodUIModule.SettingsPanelController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, (int)PumpType.CougarPump == PumpMethodLink.PumpType, new RapidControlModules[] { this.panelGeneralSettings });

            arryModule[(int)TMethodUIModule.ModeSelectionPanelController] = new UserModule((int)PumpType.CougarPump == PumpMethodLink.PumpType, (int)PumpType.CougarPump == PumpMethodLink.PumpType,
                new RapidControlModules[] { this.ultraGroupBoxGeneral }, null, MethodUI_ATS.LABEL_GENERAL_SETTINGS);
            
            // Mixer selection is enabled only for a binary pump.
            arryModule[(int)TMethodUIModule.MixerSelectionController] = new UserModule((int)PumpType.BinaryPump == PumpMethodLink.PumpType, (int)PumpType.BinaryPump == PumpMethodLink.PumpType,
                new RapidControlModules[] { 
                    this.printView,
                    this.ctrlPrintView,
                    this.ultraComboMixerSelection,
                    this.ultraGroupBoxMixerSelection
                },
                null,
                MethodUI_ATS.LABEL_MIXERSELECTION_TITLE);
        }
        /// <summary>
        /// For a Cougar pump, modification solvents are painted only when the constraint allows at
        /// least one modification solvent and solvent types are disabled. For example, if
        /// MaxModificationSolvents is 0, they are hidden regardless of the solvent type setting.
        /// For other pumps, they are painted only while quick mix is disabled (value 0).
        /// PumpMethodLink.forceGetParameterValue and forceGetParameterIntValue are used here.
        /// </summary>
        private bool getModificationSolventPaint()
        {
            if ((int)PumpType.CougarPump == PumpMethodLink.PumpType)
            {
                return (QuantityConstrainer.Instance.CurrentPumpQuatConstraint.MaxModificationSolvents > 0 &&
                    PumpMethodLink.forceGetParameterValue(PumpPidCollection.PID_EnableSolventTypes) == 0);
            }
            else
            {
                return (PumpMethodLink.forceGetParameterIntValue(PumpPidCollection.PID_EnableQuickMix) == 0);
            }
        }
        #endregion

        /// <summary>
        /// This is used as the shadow initializer of the three Cougar FFC slots. It always reports
        /// success after delegating to pumpColumnFlowReadyCondition.
        /// </summary>
        private bool initCougarFFCShadow()
        {
                pumpColumnFlowReadyCondition.initCougarFFCShadow();
            return true;
        }

#endif
        #region IDeafaultFocusControl implementation
        /// <summary>
        /// The flow rate editor receives focus by default when the form is shown.
        /// </summary>
        public Control DefaultFocusedControl
        {
            get { return this.ultraNumericEditorFlow; }
        }
        #endregion

    }
}
