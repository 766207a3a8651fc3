namespace Agilent.LCDrivers.RapidControl.Fld
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinExplorerBar;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
    using Agilent.LCDrivers.RapidControl.DataHelper;
    using Agilent.LCDrivers.RapidControl.UIControls;

    public partial class MethodUI : LCMethodUIBase
    {
        #region Component Designerdefinierte Variablen
        private Panel panelControls;
        private TimeTableUserCtrl timeTableUserCtrl1;
        /// <summary>
        /// The minimum size of 418 by 116 pixels keeps the contact controls from collapsing inside
        /// their explorer-bar container.
        /// </summary>
        private ExternalContacts externalContacts1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
        /// <summary>
        /// The Paint event is routed to panelDevice_Paint. The device label and picture inside turn
        /// off app styling, so they keep their own look on the dark control background.
        /// </summary>
        private Panel panelDevice;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Mask {double:4.0} accepts whole numbers of up to four digits, e.g. 9999. The same mask
        /// applies to excitation and to wavelengths B, C and D.
        /// </summary>
        private UIControls.TallalorNumericEditor ultraNumericEditorEmission;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEmission;
        private Infragistics.Win.Misc.UltraLabel ultraLabelExcitation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEmission;
        private UIControls.TallalorNumericEditor ultraNumericEditorExcitation;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetExcitation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEmissionUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelExcitationUnit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPMTGain;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSignal;
        /// <summary>
        /// Mask {double:4.3} allows four integer and three decimal digits, e.g. 1234.567.
        /// </summary>
        private UIControls.TallalorNumericEditor ultraNumericEditorThreshold;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThreshold;
        /// <summary>
        /// This is a drop-down list limited to its own items, so the user cannot type a free peak
        /// width. Up to 99 entries show without scrolling.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPeakwidth;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDataRate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFitSpectralRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFromUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAcquireSpectra;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDataRateValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDataRateUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThresholdUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStep;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStepUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelScanRangeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabelScanRange;
        /// <summary>
        /// Step, To and From all raise ultraNumericEditorScanFrom_ValueChanged, so a change to any
        /// of the three runs the same handler. A new scan-range field needs the same wiring to stay
        /// consistent. Step is typed Double with mask "nnn"; To and From take up to four digits
        /// ("nnnn").
        /// </summary>
        private UIControls.TallalorNumericEditor ultraNumericEditorScanStep;
        private UIControls.TallalorNumericEditor ultraNumericEditorScanTo;
        private UIControls.TallalorNumericEditor ultraNumericEditorScanFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEconomyMode;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorOnlyOnDuringRun;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLampEnergyReference;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetLampEnergyReference;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLamp;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMultipleWavelengths;
        /// <summary>
        /// CheckedChanged on each of the B, C and D check editors goes to its own handler. Enabling
        /// a wavelength can therefore be handled per channel.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorB;
        /// <summary>
        /// ValueChanged on each of the B, C and D option sets has its own handler, which pairs with
        /// the check editor of the same letter.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetB;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetC;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetD;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetMultipleWavelengthsAndSpectra;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorD;
        private Infragistics.Win.Misc.UltraLabel ultraLabelD;
        private UIControls.TallalorNumericEditor ultraNumericEditorD;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;
        private UIControls.TallalorNumericEditor ultraNumericEditorC;
        private UIControls.TallalorNumericEditor ultraNumericEditorB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        /// <summary>
        /// Container 3 holds the external contacts and is shown by the explorer group keyed
        /// "ExternalContacts".
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        /// <summary>
        /// Container 2 holds the analog output, multiple wavelength and spectra boxes under the
        /// group keyed "Advanced".
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        /// <summary>
        /// Container 1 holds the timetable and is shown by the group keyed "Timetable".
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        /// <summary>
        /// Container 4 holds the phosphorescence, fluorescence scan, lamp and miscellaneous boxes;
        /// its group has no key set here.
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPhosphorescenceDetectionMode;
        private UIControls.TallalorNumericEditor ultraNumericEditorDelay;
        private UIControls.TallalorNumericEditor ultraNumericEditorGate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDelayUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGateUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDelay;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGate;
        /// <summary>
        /// Switching the mode raises ultraOptionSetPhosphorescenceDetectionMode_ValueChanged. Gate
        /// and Delay use mask {double:5.2}, up to five integer and two decimal digits, e.g.
        /// 12345.67.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPhosphorescenceDetectionMode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFluorescenceScanRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceExcitationUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceExcitation;
        private UIControls.TallalorNumericEditor ultraNumericEditorFluorescenceExcitationStep;
        private UIControls.TallalorNumericEditor ultraNumericEditorFluorescenceExcitationTo;
        /// <summary>
        /// The fluorescence scan From, To and Step editors use mask "nnn", so each accepts at most
        /// three digits (999).
        /// </summary>
        private UIControls.TallalorNumericEditor ultraNumericEditorFluorescenceExcitationFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceEmissionUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceEmission;
        private UIControls.TallalorNumericEditor ultraNumericEditorFluorescenceEmissionStep;
        private UIControls.TallalorNumericEditor ultraNumericEditorFluorescenceEmissionTo;
        private UIControls.TallalorNumericEditor ultraNumericEditorFluorescenceEmissionFrom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAcquireSpectra;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMiscellaneous;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSignalPolarity;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBaselineBehaviour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private UIControls.TallalorNumericEditor ultraNumericEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private UIControls.TallalorNumericEditor ultraNumericEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private UIControls.TallalorNumericEditor ultraNumericEditor17;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetBaselineBehaviour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private UIControls.TallalorNumericEditor ultraNumericEditor21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutput;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        /// <summary>
        /// The two analog outputs sit side by side in columns 0 and 1 of one table row. Each has a
        /// minimum size of 211 by 65 pixels, so together they need at least 422 pixels of width.
        /// </summary>
        private UIControls.AnalogOutput analogOutput2;
        private UIControls.AnalogOutput analogOutput1;
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton7 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton8 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton9 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton10 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton11 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton12 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton13 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton14 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton15 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton16 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton17 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton18 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton19 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton24 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton25 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton26 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxAcquireSpectra = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelDataRateValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDataRateUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDataRate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorFitSpectralRange = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelFromUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetAcquireSpectra = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelThresholdUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelStep = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelStepUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelScanRangeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelScanRange = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorScanStep = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorScanTo = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorScanFrom = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorThreshold = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelThreshold = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxAnalogOutput = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.analogOutput2 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput();
            this.analogOutput1 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxMultipleWavelengths = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetMultipleWavelengthsAndSpectra = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraCheckEditorB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraOptionSetB = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraOptionSetC = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraOptionSetD = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxMiscellaneous = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelSignalPolarity = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetSignalPolarity = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelBaselineBehaviour = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor8 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor16 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor17 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetBaselineBehaviour = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraNumericEditor21 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxLamp = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorEnableAnalysisWhenLampIsOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorEconomyMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorOnlyOnDuringRun = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelLampEnergyReference = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetLampEnergyReference = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxPhosphorescenceDetectionMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPhosphorescenceDetectionMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelGate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDelay = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelGateUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorGate = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelDelayUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDelay = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxFluorescenceScanRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelFluorescenceEmissionUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFluorescenceEmission = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFluorescenceEmissionStep = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFluorescenceEmissionTo = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFluorescenceEmissionFrom = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFluorescenceExcitationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFluorescenceExcitation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFluorescenceExcitationStep = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFluorescenceExcitationTo = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFluorescenceExcitationFrom = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panelEmission = new System.Windows.Forms.Panel();
            this.ultraLabelEmissionUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorEmission = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetEmission = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelExcitation = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEmission = new Infragistics.Win.Misc.UltraLabel();
            this.panelExcitation = new System.Windows.Forms.Panel();
            this.ultraLabelExcitationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorExcitation = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetExcitation = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxSignal = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPeakwidth = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stopTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.StopTimeUserCtrl();
            this.postTimeUserCtrl = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraGroupBoxPMTGain = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditor1 = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAcquireSpectra)).BeginInit();
            this.ultraGroupBoxAcquireSpectra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorFitSpectralRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAcquireSpectra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorScanStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorScanTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorScanFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).BeginInit();
            this.ultraGroupBoxAnalogOutput.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMultipleWavelengths)).BeginInit();
            this.ultraGroupBoxMultipleWavelengths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMultipleWavelengthsAndSpectra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetD)).BeginInit();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMiscellaneous)).BeginInit();
            this.ultraGroupBoxMiscellaneous.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignalPolarity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBaselineBehaviour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLamp)).BeginInit();
            this.ultraGroupBoxLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnableAnalysisWhenLampIsOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEconomyMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorOnlyOnDuringRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampEnergyReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPhosphorescenceDetectionMode)).BeginInit();
            this.ultraGroupBoxPhosphorescenceDetectionMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPhosphorescenceDetectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFluorescenceScanRange)).BeginInit();
            this.ultraGroupBoxFluorescenceScanRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceEmissionStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceEmissionTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceEmissionFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceExcitationStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceExcitationTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceExcitationFrom)).BeginInit();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panelEmission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEmission)).BeginInit();
            this.panelExcitation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorExcitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetExcitation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).BeginInit();
            this.ultraGroupBoxSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPMTGain)).BeginInit();
            this.ultraGroupBoxPMTGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // ultraExplorerBar1
            // 
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Fast;
            resources.ApplyResources(appearance29, "appearance29");
            resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
            appearance29.ForceApplyResources = "FontData|";
            this.ultraExplorerBar1.Appearance = appearance29;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup1.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl4;
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup3.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup4.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ListView;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            // ultraExplorerBarContainerControl1
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl1, resources.GetString("ultraExplorerBarContainerControl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl1.HelpNavigator"))));
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // timeTableUserCtrl1
            // 
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl3
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            this.ultraExplorerBarContainerControl3.Controls.Add(this.externalContacts1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"))));
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
            // 
            // externalContacts1
            // 
            resources.ApplyResources(this.externalContacts1, "externalContacts1");
            this.externalContacts1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.externalContacts1, resources.GetString("externalContacts1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.externalContacts1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("externalContacts1.HelpNavigator"))));
            this.externalContacts1.MinimumSize = new System.Drawing.Size(418, 116);
            this.externalContacts1.Name = "externalContacts1";
            this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl2
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"))));
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAcquireSpectra, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxAnalogOutput, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxMultipleWavelengths, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraGroupBoxAcquireSpectra
            // 
            resources.ApplyResources(this.ultraGroupBoxAcquireSpectra, "ultraGroupBoxAcquireSpectra");
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelDataRateValue);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelDataRateUnit);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelDataRate);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraCheckEditorFitSpectralRange);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelFromUnit);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraOptionSetAcquireSpectra);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelThresholdUnit);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelStep);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelStepUnit);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelScanRangeUnit);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelTo);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelScanRange);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraNumericEditorScanStep);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraNumericEditorScanTo);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraNumericEditorScanFrom);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraNumericEditorThreshold);
            this.ultraGroupBoxAcquireSpectra.Controls.Add(this.ultraLabelThreshold);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAcquireSpectra, resources.GetString("ultraGroupBoxAcquireSpectra.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAcquireSpectra, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAcquireSpectra.HelpNavigator"))));
            this.ultraGroupBoxAcquireSpectra.Name = "ultraGroupBoxAcquireSpectra";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAcquireSpectra, ((bool)(resources.GetObject("ultraGroupBoxAcquireSpectra.ShowHelp"))));
            // 
            // ultraLabelDataRateValue
            // 
            resources.ApplyResources(this.ultraLabelDataRateValue, "ultraLabelDataRateValue");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelDataRateValue.Appearance = appearance1;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDataRateValue, resources.GetString("ultraLabelDataRateValue.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDataRateValue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDataRateValue.HelpNavigator"))));
            this.ultraLabelDataRateValue.Name = "ultraLabelDataRateValue";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDataRateValue, ((bool)(resources.GetObject("ultraLabelDataRateValue.ShowHelp"))));
            // 
            // ultraLabelDataRateUnit
            // 
            resources.ApplyResources(this.ultraLabelDataRateUnit, "ultraLabelDataRateUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDataRateUnit, resources.GetString("ultraLabelDataRateUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDataRateUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDataRateUnit.HelpNavigator"))));
            this.ultraLabelDataRateUnit.Name = "ultraLabelDataRateUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDataRateUnit, ((bool)(resources.GetObject("ultraLabelDataRateUnit.ShowHelp"))));
            // 
            // ultraLabelDataRate
            // 
            resources.ApplyResources(this.ultraLabelDataRate, "ultraLabelDataRate");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelDataRate.Appearance = appearance2;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDataRate, resources.GetString("ultraLabelDataRate.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDataRate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDataRate.HelpNavigator"))));
            this.ultraLabelDataRate.Name = "ultraLabelDataRate";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDataRate, ((bool)(resources.GetObject("ultraLabelDataRate.ShowHelp"))));
            // 
            // ultraCheckEditorFitSpectralRange
            // 
            resources.ApplyResources(this.ultraCheckEditorFitSpectralRange, "ultraCheckEditorFitSpectralRange");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorFitSpectralRange, resources.GetString("ultraCheckEditorFitSpectralRange.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorFitSpectralRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorFitSpectralRange.HelpNavigator"))));
            this.ultraCheckEditorFitSpectralRange.Name = "ultraCheckEditorFitSpectralRange";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorFitSpectralRange, ((bool)(resources.GetObject("ultraCheckEditorFitSpectralRange.ShowHelp"))));
            // 
            // ultraLabelFromUnit
            // 
            resources.ApplyResources(this.ultraLabelFromUnit, "ultraLabelFromUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFromUnit, resources.GetString("ultraLabelFromUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFromUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromUnit.HelpNavigator"))));
            this.ultraLabelFromUnit.Name = "ultraLabelFromUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFromUnit, ((bool)(resources.GetObject("ultraLabelFromUnit.ShowHelp"))));
            // 
            // ultraOptionSetAcquireSpectra
            // 
            resources.ApplyResources(this.ultraOptionSetAcquireSpectra, "ultraOptionSetAcquireSpectra");
            this.ultraOptionSetAcquireSpectra.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetAcquireSpectra, resources.GetString("ultraOptionSetAcquireSpectra.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetAcquireSpectra, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetAcquireSpectra.HelpNavigator"))));
            this.ultraOptionSetAcquireSpectra.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetAcquireSpectra.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetAcquireSpectra.ItemSpacingHorizontal = 11;
            this.ultraOptionSetAcquireSpectra.ItemSpacingVertical = 11;
            this.ultraOptionSetAcquireSpectra.Name = "ultraOptionSetAcquireSpectra";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetAcquireSpectra, ((bool)(resources.GetObject("ultraOptionSetAcquireSpectra.ShowHelp"))));
            this.ultraOptionSetAcquireSpectra.TextIndentation = 10;
            // 
            // ultraLabelThresholdUnit
            // 
            resources.ApplyResources(this.ultraLabelThresholdUnit, "ultraLabelThresholdUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelThresholdUnit, resources.GetString("ultraLabelThresholdUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelThresholdUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThresholdUnit.HelpNavigator"))));
            this.ultraLabelThresholdUnit.Name = "ultraLabelThresholdUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelThresholdUnit, ((bool)(resources.GetObject("ultraLabelThresholdUnit.ShowHelp"))));
            // 
            // ultraLabelStep
            // 
            resources.ApplyResources(this.ultraLabelStep, "ultraLabelStep");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "";
            this.ultraLabelStep.Appearance = appearance3;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStep, resources.GetString("ultraLabelStep.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStep.HelpNavigator"))));
            this.ultraLabelStep.Name = "ultraLabelStep";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStep, ((bool)(resources.GetObject("ultraLabelStep.ShowHelp"))));
            // 
            // ultraLabelStepUnit
            // 
            resources.ApplyResources(this.ultraLabelStepUnit, "ultraLabelStepUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelStepUnit, resources.GetString("ultraLabelStepUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelStepUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelStepUnit.HelpNavigator"))));
            this.ultraLabelStepUnit.Name = "ultraLabelStepUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelStepUnit, ((bool)(resources.GetObject("ultraLabelStepUnit.ShowHelp"))));
            // 
            // ultraLabelScanRangeUnit
            // 
            resources.ApplyResources(this.ultraLabelScanRangeUnit, "ultraLabelScanRangeUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelScanRangeUnit, resources.GetString("ultraLabelScanRangeUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelScanRangeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelScanRangeUnit.HelpNavigator"))));
            this.ultraLabelScanRangeUnit.Name = "ultraLabelScanRangeUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelScanRangeUnit, ((bool)(resources.GetObject("ultraLabelScanRangeUnit.ShowHelp"))));
            // 
            // ultraLabelTo
            // 
            resources.ApplyResources(this.ultraLabelTo, "ultraLabelTo");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelTo, resources.GetString("ultraLabelTo.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTo.HelpNavigator"))));
            this.ultraLabelTo.Name = "ultraLabelTo";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelTo, ((bool)(resources.GetObject("ultraLabelTo.ShowHelp"))));
            // 
            // ultraLabelScanRange
            // 
            resources.ApplyResources(this.ultraLabelScanRange, "ultraLabelScanRange");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.ultraLabelScanRange.Appearance = appearance4;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelScanRange, resources.GetString("ultraLabelScanRange.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelScanRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelScanRange.HelpNavigator"))));
            this.ultraLabelScanRange.Name = "ultraLabelScanRange";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelScanRange, ((bool)(resources.GetObject("ultraLabelScanRange.ShowHelp"))));
            // 
            // ultraNumericEditorScanStep
            // 
            resources.ApplyResources(this.ultraNumericEditorScanStep, "ultraNumericEditorScanStep");
            this.ultraNumericEditorScanStep.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorScanStep, resources.GetString("ultraNumericEditorScanStep.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorScanStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorScanStep.HelpNavigator"))));
            this.ultraNumericEditorScanStep.Increment = 0D;
            this.ultraNumericEditorScanStep.MaskInput = "nnn";
            this.ultraNumericEditorScanStep.Name = "ultraNumericEditorScanStep";
            this.ultraNumericEditorScanStep.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorScanStep.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorScanStep, ((bool)(resources.GetObject("ultraNumericEditorScanStep.ShowHelp"))));
            this.ultraNumericEditorScanStep.ValueChanged += new System.EventHandler(this.ultraNumericEditorScanFrom_ValueChanged);
            // 
            // ultraNumericEditorScanTo
            // 
            resources.ApplyResources(this.ultraNumericEditorScanTo, "ultraNumericEditorScanTo");
            this.ultraNumericEditorScanTo.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorScanTo, resources.GetString("ultraNumericEditorScanTo.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorScanTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorScanTo.HelpNavigator"))));
            this.ultraNumericEditorScanTo.Increment = 0D;
            this.ultraNumericEditorScanTo.MaskInput = "nnnn";
            this.ultraNumericEditorScanTo.Name = "ultraNumericEditorScanTo";
            this.ultraNumericEditorScanTo.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorScanTo, ((bool)(resources.GetObject("ultraNumericEditorScanTo.ShowHelp"))));
            this.ultraNumericEditorScanTo.ValueChanged += new System.EventHandler(this.ultraNumericEditorScanFrom_ValueChanged);
            // 
            // ultraNumericEditorScanFrom
            // 
            resources.ApplyResources(this.ultraNumericEditorScanFrom, "ultraNumericEditorScanFrom");
            this.ultraNumericEditorScanFrom.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorScanFrom, resources.GetString("ultraNumericEditorScanFrom.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorScanFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorScanFrom.HelpNavigator"))));
            this.ultraNumericEditorScanFrom.Increment = 0D;
            this.ultraNumericEditorScanFrom.MaskInput = "nnnn";
            this.ultraNumericEditorScanFrom.Name = "ultraNumericEditorScanFrom";
            this.ultraNumericEditorScanFrom.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorScanFrom, ((bool)(resources.GetObject("ultraNumericEditorScanFrom.ShowHelp"))));
            this.ultraNumericEditorScanFrom.ValueChanged += new System.EventHandler(this.ultraNumericEditorScanFrom_ValueChanged);
            // 
            // ultraNumericEditorThreshold
            // 
            resources.ApplyResources(this.ultraNumericEditorThreshold, "ultraNumericEditorThreshold");
            this.ultraNumericEditorThreshold.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorThreshold, resources.GetString("ultraNumericEditorThreshold.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorThreshold.HelpNavigator"))));
            this.ultraNumericEditorThreshold.Increment = 0D;
            this.ultraNumericEditorThreshold.MaskInput = "{double:4.3}";
            this.ultraNumericEditorThreshold.Name = "ultraNumericEditorThreshold";
            this.ultraNumericEditorThreshold.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorThreshold.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorThreshold, ((bool)(resources.GetObject("ultraNumericEditorThreshold.ShowHelp"))));
            // 
            // ultraLabelThreshold
            // 
            resources.ApplyResources(this.ultraLabelThreshold, "ultraLabelThreshold");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.ultraLabelThreshold.Appearance = appearance5;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelThreshold, resources.GetString("ultraLabelThreshold.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelThreshold, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThreshold.HelpNavigator"))));
            this.ultraLabelThreshold.Name = "ultraLabelThreshold";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelThreshold, ((bool)(resources.GetObject("ultraLabelThreshold.ShowHelp"))));
            // 
            // ultraGroupBoxAnalogOutput
            // 
            resources.ApplyResources(this.ultraGroupBoxAnalogOutput, "ultraGroupBoxAnalogOutput");
            this.ultraGroupBoxAnalogOutput.Controls.Add(this.tableLayoutPanel5);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxAnalogOutput.HeaderAppearance = appearance6;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutput, resources.GetString("ultraGroupBoxAnalogOutput.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutput.HelpNavigator"))));
            this.ultraGroupBoxAnalogOutput.Name = "ultraGroupBoxAnalogOutput";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxAnalogOutput, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutput.ShowHelp"))));
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel20, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.analogOutput1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.analogOutput2, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel19, 0, 0);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel5, resources.GetString("tableLayoutPanel5.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel5.HelpNavigator"))));
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel5, ((bool)(resources.GetObject("tableLayoutPanel5.ShowHelp"))));
            // 
            // ultraLabel20
            // 
            resources.ApplyResources(this.ultraLabel20, "ultraLabel20");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel20, resources.GetString("ultraLabel20.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel20, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel20.HelpNavigator"))));
            this.ultraLabel20.Name = "ultraLabel20";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel20, ((bool)(resources.GetObject("ultraLabel20.ShowHelp"))));
            // 
            // analogOutput2
            // 
            resources.ApplyResources(this.analogOutput2, "analogOutput2");
            this.analogOutput2.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput2, resources.GetString("analogOutput2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.analogOutput2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutput2.HelpNavigator"))));
            this.analogOutput2.MinimumSize = new System.Drawing.Size(211, 65);
            this.analogOutput2.Name = "analogOutput2";
            this.helpProviderMethodUI.SetShowHelp(this.analogOutput2, ((bool)(resources.GetObject("analogOutput2.ShowHelp"))));
            // 
            // analogOutput1
            // 
            resources.ApplyResources(this.analogOutput1, "analogOutput1");
            this.analogOutput1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput1, resources.GetString("analogOutput1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.analogOutput1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutput1.HelpNavigator"))));
            this.analogOutput1.MinimumSize = new System.Drawing.Size(211, 65);
            this.analogOutput1.Name = "analogOutput1";
            this.helpProviderMethodUI.SetShowHelp(this.analogOutput1, ((bool)(resources.GetObject("analogOutput1.ShowHelp"))));
            // 
            // ultraLabel19
            // 
            resources.ApplyResources(this.ultraLabel19, "ultraLabel19");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel19, resources.GetString("ultraLabel19.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel19, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel19.HelpNavigator"))));
            this.ultraLabel19.Name = "ultraLabel19";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel19, ((bool)(resources.GetObject("ultraLabel19.ShowHelp"))));
            // 
            // ultraGroupBoxMultipleWavelengths
            // 
            resources.ApplyResources(this.ultraGroupBoxMultipleWavelengths, "ultraGroupBoxMultipleWavelengths");
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraLabelD);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraNumericEditorD);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraCheckEditorD);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraLabelC);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraNumericEditorC);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraCheckEditorC);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraLabelB);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraNumericEditorB);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraOptionSetMultipleWavelengthsAndSpectra);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraCheckEditorB);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraOptionSetB);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraOptionSetC);
            this.ultraGroupBoxMultipleWavelengths.Controls.Add(this.ultraOptionSetD);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMultipleWavelengths, resources.GetString("ultraGroupBoxMultipleWavelengths.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxMultipleWavelengths, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxMultipleWavelengths.HelpNavigator"))));
            this.ultraGroupBoxMultipleWavelengths.Name = "ultraGroupBoxMultipleWavelengths";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMultipleWavelengths, ((bool)(resources.GetObject("ultraGroupBoxMultipleWavelengths.ShowHelp"))));
            // 
            // ultraLabelD
            // 
            resources.ApplyResources(this.ultraLabelD, "ultraLabelD");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelD, resources.GetString("ultraLabelD.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelD.HelpNavigator"))));
            this.ultraLabelD.Name = "ultraLabelD";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelD, ((bool)(resources.GetObject("ultraLabelD.ShowHelp"))));
            // 
            // ultraNumericEditorD
            // 
            resources.ApplyResources(this.ultraNumericEditorD, "ultraNumericEditorD");
            this.ultraNumericEditorD.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorD, resources.GetString("ultraNumericEditorD.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorD.HelpNavigator"))));
            this.ultraNumericEditorD.Increment = 0D;
            this.ultraNumericEditorD.MaskInput = "{double:4.0}";
            this.ultraNumericEditorD.Name = "ultraNumericEditorD";
            this.ultraNumericEditorD.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorD, ((bool)(resources.GetObject("ultraNumericEditorD.ShowHelp"))));
            // 
            // ultraCheckEditorD
            // 
            resources.ApplyResources(this.ultraCheckEditorD, "ultraCheckEditorD");
            this.ultraCheckEditorD.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorD, resources.GetString("ultraCheckEditorD.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorD.HelpNavigator"))));
            this.ultraCheckEditorD.Name = "ultraCheckEditorD";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorD, ((bool)(resources.GetObject("ultraCheckEditorD.ShowHelp"))));
            this.ultraCheckEditorD.CheckedChanged += new System.EventHandler(this.ultraCheckEditorD_CheckedChanged);
            // 
            // ultraLabelC
            // 
            resources.ApplyResources(this.ultraLabelC, "ultraLabelC");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelC, resources.GetString("ultraLabelC.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelC.HelpNavigator"))));
            this.ultraLabelC.Name = "ultraLabelC";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelC, ((bool)(resources.GetObject("ultraLabelC.ShowHelp"))));
            // 
            // ultraNumericEditorC
            // 
            resources.ApplyResources(this.ultraNumericEditorC, "ultraNumericEditorC");
            this.ultraNumericEditorC.ButtonsRight.Add(spinEditorButton6);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorC, resources.GetString("ultraNumericEditorC.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorC.HelpNavigator"))));
            this.ultraNumericEditorC.Increment = 0D;
            this.ultraNumericEditorC.MaskInput = "{double:4.0}";
            this.ultraNumericEditorC.Name = "ultraNumericEditorC";
            this.ultraNumericEditorC.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorC, ((bool)(resources.GetObject("ultraNumericEditorC.ShowHelp"))));
            // 
            // ultraCheckEditorC
            // 
            resources.ApplyResources(this.ultraCheckEditorC, "ultraCheckEditorC");
            this.ultraCheckEditorC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorC, resources.GetString("ultraCheckEditorC.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorC.HelpNavigator"))));
            this.ultraCheckEditorC.Name = "ultraCheckEditorC";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorC, ((bool)(resources.GetObject("ultraCheckEditorC.ShowHelp"))));
            this.ultraCheckEditorC.CheckedChanged += new System.EventHandler(this.ultraCheckEditorC_CheckedChanged);
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(this.ultraLabelB, "ultraLabelB");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelB, resources.GetString("ultraLabelB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelB.HelpNavigator"))));
            this.ultraLabelB.Name = "ultraLabelB";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelB, ((bool)(resources.GetObject("ultraLabelB.ShowHelp"))));
            // 
            // ultraNumericEditorB
            // 
            resources.ApplyResources(this.ultraNumericEditorB, "ultraNumericEditorB");
            this.ultraNumericEditorB.ButtonsRight.Add(spinEditorButton7);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorB, resources.GetString("ultraNumericEditorB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorB.HelpNavigator"))));
            this.ultraNumericEditorB.Increment = 0D;
            this.ultraNumericEditorB.MaskInput = "{double:4.0}";
            this.ultraNumericEditorB.Name = "ultraNumericEditorB";
            this.ultraNumericEditorB.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorB, ((bool)(resources.GetObject("ultraNumericEditorB.ShowHelp"))));
            // 
            // ultraOptionSetMultipleWavelengthsAndSpectra
            // 
            resources.ApplyResources(this.ultraOptionSetMultipleWavelengthsAndSpectra, "ultraOptionSetMultipleWavelengthsAndSpectra");
            this.ultraOptionSetMultipleWavelengthsAndSpectra.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetMultipleWavelengthsAndSpectra, resources.GetString("ultraOptionSetMultipleWavelengthsAndSpectra.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetMultipleWavelengthsAndSpectra, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetMultipleWavelengthsAndSpectra.HelpNavigator"))));
            this.ultraOptionSetMultipleWavelengthsAndSpectra.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            this.ultraOptionSetMultipleWavelengthsAndSpectra.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetMultipleWavelengthsAndSpectra.ItemSpacingHorizontal = 11;
            this.ultraOptionSetMultipleWavelengthsAndSpectra.ItemSpacingVertical = 11;
            this.ultraOptionSetMultipleWavelengthsAndSpectra.Name = "ultraOptionSetMultipleWavelengthsAndSpectra";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetMultipleWavelengthsAndSpectra, ((bool)(resources.GetObject("ultraOptionSetMultipleWavelengthsAndSpectra.ShowHelp"))));
            this.ultraOptionSetMultipleWavelengthsAndSpectra.TextIndentation = 10;
            // 
            // ultraCheckEditorB
            // 
            resources.ApplyResources(this.ultraCheckEditorB, "ultraCheckEditorB");
            this.ultraCheckEditorB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorB, resources.GetString("ultraCheckEditorB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorB.HelpNavigator"))));
            this.ultraCheckEditorB.Name = "ultraCheckEditorB";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorB, ((bool)(resources.GetObject("ultraCheckEditorB.ShowHelp"))));
            this.ultraCheckEditorB.CheckedChanged += new System.EventHandler(this.ultraCheckEditorB_CheckedChanged);
            // 
            // ultraOptionSetB
            // 
            resources.ApplyResources(this.ultraOptionSetB, "ultraOptionSetB");
            this.ultraOptionSetB.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetB, resources.GetString("ultraOptionSetB.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetB.HelpNavigator"))));
            this.ultraOptionSetB.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            valueListItem7.DataValue = "";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            this.ultraOptionSetB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.ultraOptionSetB.ItemSpacingHorizontal = 30;
            this.ultraOptionSetB.ItemSpacingVertical = 11;
            this.ultraOptionSetB.Name = "ultraOptionSetB";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetB, ((bool)(resources.GetObject("ultraOptionSetB.ShowHelp"))));
            this.ultraOptionSetB.TextIndentation = 10;
            this.ultraOptionSetB.ValueChanged += new System.EventHandler(this.ultraOptionSetB_ValueChanged);
            // 
            // ultraOptionSetC
            // 
            resources.ApplyResources(this.ultraOptionSetC, "ultraOptionSetC");
            this.ultraOptionSetC.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetC, resources.GetString("ultraOptionSetC.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetC.HelpNavigator"))));
            this.ultraOptionSetC.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem8.DataValue = "";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem8.ForceApplyResources = "";
            valueListItem9.DataValue = "";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            this.ultraOptionSetC.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.ultraOptionSetC.ItemSpacingHorizontal = 30;
            this.ultraOptionSetC.ItemSpacingVertical = 11;
            this.ultraOptionSetC.Name = "ultraOptionSetC";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetC, ((bool)(resources.GetObject("ultraOptionSetC.ShowHelp"))));
            this.ultraOptionSetC.TextIndentation = 10;
            this.ultraOptionSetC.ValueChanged += new System.EventHandler(this.ultraOptionSetC_ValueChanged);
            // 
            // ultraOptionSetD
            // 
            resources.ApplyResources(this.ultraOptionSetD, "ultraOptionSetD");
            this.ultraOptionSetD.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetD, resources.GetString("ultraOptionSetD.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetD.HelpNavigator"))));
            this.ultraOptionSetD.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem10.DataValue = "";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem10.ForceApplyResources = "";
            valueListItem11.DataValue = "";
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem11.ForceApplyResources = "";
            this.ultraOptionSetD.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
            this.ultraOptionSetD.ItemSpacingHorizontal = 30;
            this.ultraOptionSetD.ItemSpacingVertical = 11;
            this.ultraOptionSetD.Name = "ultraOptionSetD";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetD, ((bool)(resources.GetObject("ultraOptionSetD.ShowHelp"))));
            this.ultraOptionSetD.TextIndentation = 10;
            this.ultraOptionSetD.ValueChanged += new System.EventHandler(this.ultraOptionSetD_ValueChanged);
            // 
            // ultraExplorerBarContainerControl4
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Controls.Add(this.tableLayoutPanel3);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxMiscellaneous, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxLamp, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxPhosphorescenceDetectionMode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxFluorescenceScanRange, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel3.HelpNavigator"))));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel3, ((bool)(resources.GetObject("tableLayoutPanel3.ShowHelp"))));
            // 
            // ultraGroupBoxMiscellaneous
            // 
            resources.ApplyResources(this.ultraGroupBoxMiscellaneous, "ultraGroupBoxMiscellaneous");
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabelSignalPolarity);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraOptionSetSignalPolarity);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabelBaselineBehaviour);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabel6);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraNumericEditor8);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraCheckEditor2);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabel14);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraNumericEditor16);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraCheckEditor3);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabel23);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraNumericEditor17);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraOptionSetBaselineBehaviour);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabel24);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraCheckEditor4);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraNumericEditor21);
            this.ultraGroupBoxMiscellaneous.Controls.Add(this.ultraLabel29);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMiscellaneous, resources.GetString("ultraGroupBoxMiscellaneous.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxMiscellaneous, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxMiscellaneous.HelpNavigator"))));
            this.ultraGroupBoxMiscellaneous.Name = "ultraGroupBoxMiscellaneous";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxMiscellaneous, ((bool)(resources.GetObject("ultraGroupBoxMiscellaneous.ShowHelp"))));
            // 
            // ultraLabelSignalPolarity
            // 
            resources.ApplyResources(this.ultraLabelSignalPolarity, "ultraLabelSignalPolarity");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelSignalPolarity, resources.GetString("ultraLabelSignalPolarity.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelSignalPolarity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSignalPolarity.HelpNavigator"))));
            this.ultraLabelSignalPolarity.Name = "ultraLabelSignalPolarity";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelSignalPolarity, ((bool)(resources.GetObject("ultraLabelSignalPolarity.ShowHelp"))));
            // 
            // ultraOptionSetSignalPolarity
            // 
            resources.ApplyResources(this.ultraOptionSetSignalPolarity, "ultraOptionSetSignalPolarity");
            this.ultraOptionSetSignalPolarity.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetSignalPolarity, resources.GetString("ultraOptionSetSignalPolarity.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetSignalPolarity, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetSignalPolarity.HelpNavigator"))));
            this.ultraOptionSetSignalPolarity.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem12.DataValue = "";
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem12.ForceApplyResources = "";
            valueListItem13.DataValue = "";
            resources.ApplyResources(valueListItem13, "valueListItem13");
            valueListItem13.ForceApplyResources = "";
            this.ultraOptionSetSignalPolarity.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13});
            this.ultraOptionSetSignalPolarity.ItemSpacingHorizontal = 11;
            this.ultraOptionSetSignalPolarity.ItemSpacingVertical = 11;
            this.ultraOptionSetSignalPolarity.Name = "ultraOptionSetSignalPolarity";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetSignalPolarity, ((bool)(resources.GetObject("ultraOptionSetSignalPolarity.ShowHelp"))));
            this.ultraOptionSetSignalPolarity.TextIndentation = 10;
            // 
            // ultraCheckEditor1
            // 
            resources.ApplyResources(this.ultraCheckEditor1, "ultraCheckEditor1");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditor1, resources.GetString("ultraCheckEditor1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditor1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditor1.HelpNavigator"))));
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditor1, ((bool)(resources.GetObject("ultraCheckEditor1.ShowHelp"))));
            // 
            // ultraLabelBaselineBehaviour
            // 
            resources.ApplyResources(this.ultraLabelBaselineBehaviour, "ultraLabelBaselineBehaviour");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelBaselineBehaviour, resources.GetString("ultraLabelBaselineBehaviour.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelBaselineBehaviour, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelBaselineBehaviour.HelpNavigator"))));
            this.ultraLabelBaselineBehaviour.Name = "ultraLabelBaselineBehaviour";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelBaselineBehaviour, ((bool)(resources.GetObject("ultraLabelBaselineBehaviour.ShowHelp"))));
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel6, resources.GetString("ultraLabel6.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel6.HelpNavigator"))));
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel6, ((bool)(resources.GetObject("ultraLabel6.ShowHelp"))));
            // 
            // ultraNumericEditor8
            // 
            resources.ApplyResources(this.ultraNumericEditor8, "ultraNumericEditor8");
            this.ultraNumericEditor8.ButtonsRight.Add(spinEditorButton8);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditor8, resources.GetString("ultraNumericEditor8.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditor8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditor8.HelpNavigator"))));
            this.ultraNumericEditor8.Increment = 0D;
            this.ultraNumericEditor8.MaskInput = "nnnn";
            this.ultraNumericEditor8.Name = "ultraNumericEditor8";
            this.ultraNumericEditor8.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditor8, ((bool)(resources.GetObject("ultraNumericEditor8.ShowHelp"))));
            // 
            // ultraCheckEditor2
            // 
            resources.ApplyResources(this.ultraCheckEditor2, "ultraCheckEditor2");
            this.ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditor2, resources.GetString("ultraCheckEditor2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditor2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditor2.HelpNavigator"))));
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditor2, ((bool)(resources.GetObject("ultraCheckEditor2.ShowHelp"))));
            // 
            // ultraLabel14
            // 
            resources.ApplyResources(this.ultraLabel14, "ultraLabel14");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel14, resources.GetString("ultraLabel14.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel14, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel14.HelpNavigator"))));
            this.ultraLabel14.Name = "ultraLabel14";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel14, ((bool)(resources.GetObject("ultraLabel14.ShowHelp"))));
            // 
            // ultraNumericEditor16
            // 
            resources.ApplyResources(this.ultraNumericEditor16, "ultraNumericEditor16");
            this.ultraNumericEditor16.ButtonsRight.Add(spinEditorButton9);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditor16, resources.GetString("ultraNumericEditor16.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditor16, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditor16.HelpNavigator"))));
            this.ultraNumericEditor16.Increment = 0D;
            this.ultraNumericEditor16.MaskInput = "nnnn";
            this.ultraNumericEditor16.Name = "ultraNumericEditor16";
            this.ultraNumericEditor16.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditor16, ((bool)(resources.GetObject("ultraNumericEditor16.ShowHelp"))));
            // 
            // ultraCheckEditor3
            // 
            resources.ApplyResources(this.ultraCheckEditor3, "ultraCheckEditor3");
            this.ultraCheckEditor3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditor3, resources.GetString("ultraCheckEditor3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditor3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditor3.HelpNavigator"))));
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditor3, ((bool)(resources.GetObject("ultraCheckEditor3.ShowHelp"))));
            // 
            // ultraLabel23
            // 
            resources.ApplyResources(this.ultraLabel23, "ultraLabel23");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel23, resources.GetString("ultraLabel23.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel23, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel23.HelpNavigator"))));
            this.ultraLabel23.Name = "ultraLabel23";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel23, ((bool)(resources.GetObject("ultraLabel23.ShowHelp"))));
            // 
            // ultraNumericEditor17
            // 
            resources.ApplyResources(this.ultraNumericEditor17, "ultraNumericEditor17");
            this.ultraNumericEditor17.ButtonsRight.Add(spinEditorButton10);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditor17, resources.GetString("ultraNumericEditor17.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditor17, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditor17.HelpNavigator"))));
            this.ultraNumericEditor17.Increment = 0D;
            this.ultraNumericEditor17.MaskInput = "nnnn";
            this.ultraNumericEditor17.Name = "ultraNumericEditor17";
            this.ultraNumericEditor17.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditor17, ((bool)(resources.GetObject("ultraNumericEditor17.ShowHelp"))));
            // 
            // ultraOptionSetBaselineBehaviour
            // 
            resources.ApplyResources(this.ultraOptionSetBaselineBehaviour, "ultraOptionSetBaselineBehaviour");
            this.ultraOptionSetBaselineBehaviour.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetBaselineBehaviour, resources.GetString("ultraOptionSetBaselineBehaviour.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetBaselineBehaviour, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetBaselineBehaviour.HelpNavigator"))));
            this.ultraOptionSetBaselineBehaviour.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem14.DataValue = "";
            resources.ApplyResources(valueListItem14, "valueListItem14");
            valueListItem14.ForceApplyResources = "";
            valueListItem15.DataValue = "";
            resources.ApplyResources(valueListItem15, "valueListItem15");
            valueListItem15.ForceApplyResources = "";
            valueListItem16.DataValue = "";
            resources.ApplyResources(valueListItem16, "valueListItem16");
            valueListItem16.ForceApplyResources = "";
            this.ultraOptionSetBaselineBehaviour.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.ultraOptionSetBaselineBehaviour.ItemSpacingHorizontal = 11;
            this.ultraOptionSetBaselineBehaviour.ItemSpacingVertical = 11;
            this.ultraOptionSetBaselineBehaviour.Name = "ultraOptionSetBaselineBehaviour";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetBaselineBehaviour, ((bool)(resources.GetObject("ultraOptionSetBaselineBehaviour.ShowHelp"))));
            this.ultraOptionSetBaselineBehaviour.TextIndentation = 10;
            // 
            // ultraLabel24
            // 
            resources.ApplyResources(this.ultraLabel24, "ultraLabel24");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel24, resources.GetString("ultraLabel24.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel24, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel24.HelpNavigator"))));
            this.ultraLabel24.Name = "ultraLabel24";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel24, ((bool)(resources.GetObject("ultraLabel24.ShowHelp"))));
            // 
            // ultraCheckEditor4
            // 
            resources.ApplyResources(this.ultraCheckEditor4, "ultraCheckEditor4");
            this.ultraCheckEditor4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditor4, resources.GetString("ultraCheckEditor4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditor4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditor4.HelpNavigator"))));
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditor4, ((bool)(resources.GetObject("ultraCheckEditor4.ShowHelp"))));
            // 
            // ultraNumericEditor21
            // 
            resources.ApplyResources(this.ultraNumericEditor21, "ultraNumericEditor21");
            this.ultraNumericEditor21.ButtonsRight.Add(spinEditorButton11);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditor21, resources.GetString("ultraNumericEditor21.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditor21, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditor21.HelpNavigator"))));
            this.ultraNumericEditor21.Increment = 0D;
            this.ultraNumericEditor21.MaskInput = "{double:0.2}";
            this.ultraNumericEditor21.Name = "ultraNumericEditor21";
            this.ultraNumericEditor21.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditor21.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditor21, ((bool)(resources.GetObject("ultraNumericEditor21.ShowHelp"))));
            // 
            // ultraLabel29
            // 
            resources.ApplyResources(this.ultraLabel29, "ultraLabel29");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "";
            this.ultraLabel29.Appearance = appearance7;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel29, resources.GetString("ultraLabel29.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel29, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel29.HelpNavigator"))));
            this.ultraLabel29.Name = "ultraLabel29";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel29, ((bool)(resources.GetObject("ultraLabel29.ShowHelp"))));
            // 
            // ultraGroupBoxLamp
            // 
            resources.ApplyResources(this.ultraGroupBoxLamp, "ultraGroupBoxLamp");
            this.ultraGroupBoxLamp.Controls.Add(this.ultraCheckEditorEnableAnalysisWhenLampIsOff);
            this.ultraGroupBoxLamp.Controls.Add(this.ultraCheckEditorEconomyMode);
            this.ultraGroupBoxLamp.Controls.Add(this.ultraCheckEditorOnlyOnDuringRun);
            this.ultraGroupBoxLamp.Controls.Add(this.ultraLabelLampEnergyReference);
            this.ultraGroupBoxLamp.Controls.Add(this.ultraOptionSetLampEnergyReference);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxLamp, resources.GetString("ultraGroupBoxLamp.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxLamp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxLamp.HelpNavigator"))));
            this.ultraGroupBoxLamp.Name = "ultraGroupBoxLamp";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxLamp, ((bool)(resources.GetObject("ultraGroupBoxLamp.ShowHelp"))));
            // 
            // ultraCheckEditorEnableAnalysisWhenLampIsOff
            // 
            resources.ApplyResources(this.ultraCheckEditorEnableAnalysisWhenLampIsOff, "ultraCheckEditorEnableAnalysisWhenLampIsOff");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorEnableAnalysisWhenLampIsOff, resources.GetString("ultraCheckEditorEnableAnalysisWhenLampIsOff.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorEnableAnalysisWhenLampIsOff, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorEnableAnalysisWhenLampIsOff.HelpNavigator"))));
            this.ultraCheckEditorEnableAnalysisWhenLampIsOff.Name = "ultraCheckEditorEnableAnalysisWhenLampIsOff";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorEnableAnalysisWhenLampIsOff, ((bool)(resources.GetObject("ultraCheckEditorEnableAnalysisWhenLampIsOff.ShowHelp"))));
            this.ultraCheckEditorEnableAnalysisWhenLampIsOff.CheckedChanged += new System.EventHandler(this.ultraCheckEditorEnableAnalysisWhenLampIsOff_CheckedChanged);
            // 
            // ultraCheckEditorEconomyMode
            // 
            resources.ApplyResources(this.ultraCheckEditorEconomyMode, "ultraCheckEditorEconomyMode");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorEconomyMode, resources.GetString("ultraCheckEditorEconomyMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorEconomyMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorEconomyMode.HelpNavigator"))));
            this.ultraCheckEditorEconomyMode.Name = "ultraCheckEditorEconomyMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorEconomyMode, ((bool)(resources.GetObject("ultraCheckEditorEconomyMode.ShowHelp"))));
            // 
            // ultraCheckEditorOnlyOnDuringRun
            // 
            resources.ApplyResources(this.ultraCheckEditorOnlyOnDuringRun, "ultraCheckEditorOnlyOnDuringRun");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorOnlyOnDuringRun, resources.GetString("ultraCheckEditorOnlyOnDuringRun.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorOnlyOnDuringRun, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorOnlyOnDuringRun.HelpNavigator"))));
            this.ultraCheckEditorOnlyOnDuringRun.Name = "ultraCheckEditorOnlyOnDuringRun";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorOnlyOnDuringRun, ((bool)(resources.GetObject("ultraCheckEditorOnlyOnDuringRun.ShowHelp"))));
            // 
            // ultraLabelLampEnergyReference
            // 
            resources.ApplyResources(this.ultraLabelLampEnergyReference, "ultraLabelLampEnergyReference");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "";
            this.ultraLabelLampEnergyReference.Appearance = appearance8;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelLampEnergyReference, resources.GetString("ultraLabelLampEnergyReference.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelLampEnergyReference, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelLampEnergyReference.HelpNavigator"))));
            this.ultraLabelLampEnergyReference.Name = "ultraLabelLampEnergyReference";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelLampEnergyReference, ((bool)(resources.GetObject("ultraLabelLampEnergyReference.ShowHelp"))));
            // 
            // ultraOptionSetLampEnergyReference
            // 
            resources.ApplyResources(this.ultraOptionSetLampEnergyReference, "ultraOptionSetLampEnergyReference");
            this.ultraOptionSetLampEnergyReference.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetLampEnergyReference, resources.GetString("ultraOptionSetLampEnergyReference.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetLampEnergyReference, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetLampEnergyReference.HelpNavigator"))));
            this.ultraOptionSetLampEnergyReference.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem17.DataValue = "";
            resources.ApplyResources(valueListItem17, "valueListItem17");
            valueListItem17.ForceApplyResources = "";
            valueListItem18.DataValue = "";
            resources.ApplyResources(valueListItem18, "valueListItem18");
            valueListItem18.ForceApplyResources = "";
            this.ultraOptionSetLampEnergyReference.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18});
            this.ultraOptionSetLampEnergyReference.ItemSpacingHorizontal = 11;
            this.ultraOptionSetLampEnergyReference.ItemSpacingVertical = 11;
            this.ultraOptionSetLampEnergyReference.Name = "ultraOptionSetLampEnergyReference";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetLampEnergyReference, ((bool)(resources.GetObject("ultraOptionSetLampEnergyReference.ShowHelp"))));
            this.ultraOptionSetLampEnergyReference.TextIndentation = 10;
            // 
            // ultraGroupBoxPhosphorescenceDetectionMode
            // 
            resources.ApplyResources(this.ultraGroupBoxPhosphorescenceDetectionMode, "ultraGroupBoxPhosphorescenceDetectionMode");
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraOptionSetPhosphorescenceDetectionMode);
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraLabelGate);
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraLabelDelay);
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraLabelGateUnit);
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraNumericEditorGate);
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraLabelDelayUnit);
            this.ultraGroupBoxPhosphorescenceDetectionMode.Controls.Add(this.ultraNumericEditorDelay);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPhosphorescenceDetectionMode.HeaderAppearance = appearance9;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPhosphorescenceDetectionMode, resources.GetString("ultraGroupBoxPhosphorescenceDetectionMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPhosphorescenceDetectionMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPhosphorescenceDetectionMode.HelpNavigator"))));
            this.ultraGroupBoxPhosphorescenceDetectionMode.Name = "ultraGroupBoxPhosphorescenceDetectionMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPhosphorescenceDetectionMode, ((bool)(resources.GetObject("ultraGroupBoxPhosphorescenceDetectionMode.ShowHelp"))));
            // 
            // ultraOptionSetPhosphorescenceDetectionMode
            // 
            resources.ApplyResources(this.ultraOptionSetPhosphorescenceDetectionMode, "ultraOptionSetPhosphorescenceDetectionMode");
            this.ultraOptionSetPhosphorescenceDetectionMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetPhosphorescenceDetectionMode, resources.GetString("ultraOptionSetPhosphorescenceDetectionMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetPhosphorescenceDetectionMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPhosphorescenceDetectionMode.HelpNavigator"))));
            this.ultraOptionSetPhosphorescenceDetectionMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem19.DataValue = "";
            resources.ApplyResources(valueListItem19, "valueListItem19");
            valueListItem19.ForceApplyResources = "";
            valueListItem20.DataValue = "";
            resources.ApplyResources(valueListItem20, "valueListItem20");
            valueListItem20.ForceApplyResources = "";
            this.ultraOptionSetPhosphorescenceDetectionMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20});
            this.ultraOptionSetPhosphorescenceDetectionMode.ItemSpacingVertical = 11;
            this.ultraOptionSetPhosphorescenceDetectionMode.Name = "ultraOptionSetPhosphorescenceDetectionMode";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetPhosphorescenceDetectionMode, ((bool)(resources.GetObject("ultraOptionSetPhosphorescenceDetectionMode.ShowHelp"))));
            this.ultraOptionSetPhosphorescenceDetectionMode.TextIndentation = 10;
            this.ultraOptionSetPhosphorescenceDetectionMode.ValueChanged += new System.EventHandler(this.ultraOptionSetPhosphorescenceDetectionMode_ValueChanged);
            // 
            // ultraLabelGate
            // 
            resources.ApplyResources(this.ultraLabelGate, "ultraLabelGate");
            resources.ApplyResources(appearance10, "appearance9");
            appearance10.ForceApplyResources = "";
            this.ultraLabelGate.Appearance = appearance10;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelGate, resources.GetString("ultraLabelGate.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelGate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelGate.HelpNavigator"))));
            this.ultraLabelGate.Name = "ultraLabelGate";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelGate, ((bool)(resources.GetObject("ultraLabelGate.ShowHelp"))));
            // 
            // ultraLabelDelay
            // 
            resources.ApplyResources(this.ultraLabelDelay, "ultraLabelDelay");
            resources.ApplyResources(appearance11, "appearance10");
            appearance11.ForceApplyResources = "";
            this.ultraLabelDelay.Appearance = appearance11;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDelay, resources.GetString("ultraLabelDelay.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDelay.HelpNavigator"))));
            this.ultraLabelDelay.Name = "ultraLabelDelay";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDelay, ((bool)(resources.GetObject("ultraLabelDelay.ShowHelp"))));
            // 
            // ultraLabelGateUnit
            // 
            resources.ApplyResources(this.ultraLabelGateUnit, "ultraLabelGateUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelGateUnit, resources.GetString("ultraLabelGateUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelGateUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelGateUnit.HelpNavigator"))));
            this.ultraLabelGateUnit.Name = "ultraLabelGateUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelGateUnit, ((bool)(resources.GetObject("ultraLabelGateUnit.ShowHelp"))));
            // 
            // ultraNumericEditorGate
            // 
            resources.ApplyResources(this.ultraNumericEditorGate, "ultraNumericEditorGate");
            this.ultraNumericEditorGate.ButtonsRight.Add(spinEditorButton12);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorGate, resources.GetString("ultraNumericEditorGate.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorGate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorGate.HelpNavigator"))));
            this.ultraNumericEditorGate.Increment = 0D;
            this.ultraNumericEditorGate.MaskInput = "{double:5.2}";
            this.ultraNumericEditorGate.Name = "ultraNumericEditorGate";
            this.ultraNumericEditorGate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorGate.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorGate, ((bool)(resources.GetObject("ultraNumericEditorGate.ShowHelp"))));
            // 
            // ultraLabelDelayUnit
            // 
            resources.ApplyResources(this.ultraLabelDelayUnit, "ultraLabelDelayUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDelayUnit, resources.GetString("ultraLabelDelayUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDelayUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDelayUnit.HelpNavigator"))));
            this.ultraLabelDelayUnit.Name = "ultraLabelDelayUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDelayUnit, ((bool)(resources.GetObject("ultraLabelDelayUnit.ShowHelp"))));
            // 
            // ultraNumericEditorDelay
            // 
            resources.ApplyResources(this.ultraNumericEditorDelay, "ultraNumericEditorDelay");
            this.ultraNumericEditorDelay.ButtonsRight.Add(spinEditorButton13);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorDelay, resources.GetString("ultraNumericEditorDelay.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorDelay, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorDelay.HelpNavigator"))));
            this.ultraNumericEditorDelay.Increment = 0D;
            this.ultraNumericEditorDelay.MaskInput = "{double:5.2}";
            this.ultraNumericEditorDelay.Name = "ultraNumericEditorDelay";
            this.ultraNumericEditorDelay.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDelay.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorDelay, ((bool)(resources.GetObject("ultraNumericEditorDelay.ShowHelp"))));
            // 
            // ultraGroupBoxFluorescenceScanRange
            // 
            resources.ApplyResources(this.ultraGroupBoxFluorescenceScanRange, "ultraGroupBoxFluorescenceScanRange");
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabelFluorescenceEmissionUnit);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabel8);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabelFluorescenceEmission);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraNumericEditorFluorescenceEmissionStep);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraNumericEditorFluorescenceEmissionTo);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraNumericEditorFluorescenceEmissionFrom);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabel9);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabelFluorescenceExcitationUnit);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabel12);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraLabelFluorescenceExcitation);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraNumericEditorFluorescenceExcitationStep);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraNumericEditorFluorescenceExcitationTo);
            this.ultraGroupBoxFluorescenceScanRange.Controls.Add(this.ultraNumericEditorFluorescenceExcitationFrom);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFluorescenceScanRange, resources.GetString("ultraGroupBoxFluorescenceScanRange.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxFluorescenceScanRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFluorescenceScanRange.HelpNavigator"))));
            this.ultraGroupBoxFluorescenceScanRange.Name = "ultraGroupBoxFluorescenceScanRange";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxFluorescenceScanRange, ((bool)(resources.GetObject("ultraGroupBoxFluorescenceScanRange.ShowHelp"))));
            // 
            // ultraLabelFluorescenceEmissionUnit
            // 
            resources.ApplyResources(this.ultraLabelFluorescenceEmissionUnit, "ultraLabelFluorescenceEmissionUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFluorescenceEmissionUnit, resources.GetString("ultraLabelFluorescenceEmissionUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFluorescenceEmissionUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFluorescenceEmissionUnit.HelpNavigator"))));
            this.ultraLabelFluorescenceEmissionUnit.Name = "ultraLabelFluorescenceEmissionUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFluorescenceEmissionUnit, ((bool)(resources.GetObject("ultraLabelFluorescenceEmissionUnit.ShowHelp"))));
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel8, resources.GetString("ultraLabel8.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel8.HelpNavigator"))));
            this.ultraLabel8.Name = "ultraLabel8";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel8, ((bool)(resources.GetObject("ultraLabel8.ShowHelp"))));
            // 
            // ultraLabelFluorescenceEmission
            // 
            resources.ApplyResources(this.ultraLabelFluorescenceEmission, "ultraLabelFluorescenceEmission");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "";
            this.ultraLabelFluorescenceEmission.Appearance = appearance12;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFluorescenceEmission, resources.GetString("ultraLabelFluorescenceEmission.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFluorescenceEmission, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFluorescenceEmission.HelpNavigator"))));
            this.ultraLabelFluorescenceEmission.Name = "ultraLabelFluorescenceEmission";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFluorescenceEmission, ((bool)(resources.GetObject("ultraLabelFluorescenceEmission.ShowHelp"))));
            // 
            // ultraNumericEditorFluorescenceEmissionStep
            // 
            resources.ApplyResources(this.ultraNumericEditorFluorescenceEmissionStep, "ultraNumericEditorFluorescenceEmissionStep");
            this.ultraNumericEditorFluorescenceEmissionStep.ButtonsRight.Add(spinEditorButton14);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFluorescenceEmissionStep, resources.GetString("ultraNumericEditorFluorescenceEmissionStep.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFluorescenceEmissionStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFluorescenceEmissionStep.HelpNavigator"))));
            this.ultraNumericEditorFluorescenceEmissionStep.Increment = 0D;
            this.ultraNumericEditorFluorescenceEmissionStep.MaskInput = "nnn";
            this.ultraNumericEditorFluorescenceEmissionStep.Name = "ultraNumericEditorFluorescenceEmissionStep";
            this.ultraNumericEditorFluorescenceEmissionStep.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFluorescenceEmissionStep, ((bool)(resources.GetObject("ultraNumericEditorFluorescenceEmissionStep.ShowHelp"))));
            // 
            // ultraNumericEditorFluorescenceEmissionTo
            // 
            resources.ApplyResources(this.ultraNumericEditorFluorescenceEmissionTo, "ultraNumericEditorFluorescenceEmissionTo");
            this.ultraNumericEditorFluorescenceEmissionTo.ButtonsRight.Add(spinEditorButton15);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFluorescenceEmissionTo, resources.GetString("ultraNumericEditorFluorescenceEmissionTo.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFluorescenceEmissionTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFluorescenceEmissionTo.HelpNavigator"))));
            this.ultraNumericEditorFluorescenceEmissionTo.Increment = 0D;
            this.ultraNumericEditorFluorescenceEmissionTo.MaskInput = "nnn";
            this.ultraNumericEditorFluorescenceEmissionTo.Name = "ultraNumericEditorFluorescenceEmissionTo";
            this.ultraNumericEditorFluorescenceEmissionTo.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFluorescenceEmissionTo, ((bool)(resources.GetObject("ultraNumericEditorFluorescenceEmissionTo.ShowHelp"))));
            // 
            // ultraNumericEditorFluorescenceEmissionFrom
            // 
            resources.ApplyResources(this.ultraNumericEditorFluorescenceEmissionFrom, "ultraNumericEditorFluorescenceEmissionFrom");
            this.ultraNumericEditorFluorescenceEmissionFrom.ButtonsRight.Add(spinEditorButton16);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFluorescenceEmissionFrom, resources.GetString("ultraNumericEditorFluorescenceEmissionFrom.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFluorescenceEmissionFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFluorescenceEmissionFrom.HelpNavigator"))));
            this.ultraNumericEditorFluorescenceEmissionFrom.Increment = 0D;
            this.ultraNumericEditorFluorescenceEmissionFrom.MaskInput = "nnn";
            this.ultraNumericEditorFluorescenceEmissionFrom.Name = "ultraNumericEditorFluorescenceEmissionFrom";
            this.ultraNumericEditorFluorescenceEmissionFrom.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFluorescenceEmissionFrom, ((bool)(resources.GetObject("ultraNumericEditorFluorescenceEmissionFrom.ShowHelp"))));
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel9, resources.GetString("ultraLabel9.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel9.HelpNavigator"))));
            this.ultraLabel9.Name = "ultraLabel9";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel9, ((bool)(resources.GetObject("ultraLabel9.ShowHelp"))));
            // 
            // ultraLabelFluorescenceExcitationUnit
            // 
            resources.ApplyResources(this.ultraLabelFluorescenceExcitationUnit, "ultraLabelFluorescenceExcitationUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFluorescenceExcitationUnit, resources.GetString("ultraLabelFluorescenceExcitationUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFluorescenceExcitationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFluorescenceExcitationUnit.HelpNavigator"))));
            this.ultraLabelFluorescenceExcitationUnit.Name = "ultraLabelFluorescenceExcitationUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFluorescenceExcitationUnit, ((bool)(resources.GetObject("ultraLabelFluorescenceExcitationUnit.ShowHelp"))));
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel12, resources.GetString("ultraLabel12.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabel12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel12.HelpNavigator"))));
            this.ultraLabel12.Name = "ultraLabel12";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabel12, ((bool)(resources.GetObject("ultraLabel12.ShowHelp"))));
            // 
            // ultraLabelFluorescenceExcitation
            // 
            resources.ApplyResources(this.ultraLabelFluorescenceExcitation, "ultraLabelFluorescenceExcitation");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "";
            this.ultraLabelFluorescenceExcitation.Appearance = appearance13;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelFluorescenceExcitation, resources.GetString("ultraLabelFluorescenceExcitation.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelFluorescenceExcitation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFluorescenceExcitation.HelpNavigator"))));
            this.ultraLabelFluorescenceExcitation.Name = "ultraLabelFluorescenceExcitation";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelFluorescenceExcitation, ((bool)(resources.GetObject("ultraLabelFluorescenceExcitation.ShowHelp"))));
            // 
            // ultraNumericEditorFluorescenceExcitationStep
            // 
            resources.ApplyResources(this.ultraNumericEditorFluorescenceExcitationStep, "ultraNumericEditorFluorescenceExcitationStep");
            this.ultraNumericEditorFluorescenceExcitationStep.ButtonsRight.Add(spinEditorButton17);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFluorescenceExcitationStep, resources.GetString("ultraNumericEditorFluorescenceExcitationStep.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFluorescenceExcitationStep, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFluorescenceExcitationStep.HelpNavigator"))));
            this.ultraNumericEditorFluorescenceExcitationStep.Increment = 0D;
            this.ultraNumericEditorFluorescenceExcitationStep.MaskInput = "nnn";
            this.ultraNumericEditorFluorescenceExcitationStep.Name = "ultraNumericEditorFluorescenceExcitationStep";
            this.ultraNumericEditorFluorescenceExcitationStep.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFluorescenceExcitationStep, ((bool)(resources.GetObject("ultraNumericEditorFluorescenceExcitationStep.ShowHelp"))));
            // 
            // ultraNumericEditorFluorescenceExcitationTo
            // 
            resources.ApplyResources(this.ultraNumericEditorFluorescenceExcitationTo, "ultraNumericEditorFluorescenceExcitationTo");
            this.ultraNumericEditorFluorescenceExcitationTo.ButtonsRight.Add(spinEditorButton18);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFluorescenceExcitationTo, resources.GetString("ultraNumericEditorFluorescenceExcitationTo.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFluorescenceExcitationTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFluorescenceExcitationTo.HelpNavigator"))));
            this.ultraNumericEditorFluorescenceExcitationTo.Increment = 0D;
            this.ultraNumericEditorFluorescenceExcitationTo.MaskInput = "nnn";
            this.ultraNumericEditorFluorescenceExcitationTo.Name = "ultraNumericEditorFluorescenceExcitationTo";
            this.ultraNumericEditorFluorescenceExcitationTo.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFluorescenceExcitationTo, ((bool)(resources.GetObject("ultraNumericEditorFluorescenceExcitationTo.ShowHelp"))));
            // 
            // ultraNumericEditorFluorescenceExcitationFrom
            // 
            resources.ApplyResources(this.ultraNumericEditorFluorescenceExcitationFrom, "ultraNumericEditorFluorescenceExcitationFrom");
            this.ultraNumericEditorFluorescenceExcitationFrom.ButtonsRight.Add(spinEditorButton19);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFluorescenceExcitationFrom, resources.GetString("ultraNumericEditorFluorescenceExcitationFrom.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorFluorescenceExcitationFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFluorescenceExcitationFrom.HelpNavigator"))));
            this.ultraNumericEditorFluorescenceExcitationFrom.Increment = 0D;
            this.ultraNumericEditorFluorescenceExcitationFrom.MaskInput = "nnn";
            this.ultraNumericEditorFluorescenceExcitationFrom.Name = "ultraNumericEditorFluorescenceExcitationFrom";
            this.ultraNumericEditorFluorescenceExcitationFrom.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorFluorescenceExcitationFrom, ((bool)(resources.GetObject("ultraNumericEditorFluorescenceExcitationFrom.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.helpProviderMethodUI.SetHelpKeyword(this.panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDevice.HelpNavigator"))));
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "";
            this.ultraLabelDevice.Appearance = appearance14;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxDevice.HelpNavigator"))));
            this.ultraPictureBoxDevice.Image = ((object)(resources.GetObject("ultraPictureBoxDevice.Image")));
            this.ultraPictureBoxDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxDevice, ((bool)(resources.GetObject("ultraPictureBoxDevice.ShowHelp"))));
            this.ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // panelControls
            // 
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSignal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPMTGain, 0, 3);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel4);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBox1.HeaderAppearance = appearance15;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.panelEmission, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.ultraLabelExcitation, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.ultraLabelEmission, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.panelExcitation, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel4, resources.GetString("tableLayoutPanel4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel4.HelpNavigator"))));
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel4, ((bool)(resources.GetObject("tableLayoutPanel4.ShowHelp"))));
            // 
            // panelEmission
            // 
            this.panelEmission.Controls.Add(this.ultraLabelEmissionUnit);
            this.panelEmission.Controls.Add(this.ultraNumericEditorEmission);
            this.panelEmission.Controls.Add(this.ultraOptionSetEmission);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelEmission, resources.GetString("panelEmission.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelEmission, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelEmission.HelpNavigator"))));
            resources.ApplyResources(this.panelEmission, "panelEmission");
            this.panelEmission.Name = "panelEmission";
            this.helpProviderMethodUI.SetShowHelp(this.panelEmission, ((bool)(resources.GetObject("panelEmission.ShowHelp"))));
            // 
            // ultraLabelEmissionUnit
            // 
            resources.ApplyResources(this.ultraLabelEmissionUnit, "ultraLabelEmissionUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelEmissionUnit, resources.GetString("ultraLabelEmissionUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelEmissionUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelEmissionUnit.HelpNavigator"))));
            this.ultraLabelEmissionUnit.Name = "ultraLabelEmissionUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelEmissionUnit, ((bool)(resources.GetObject("ultraLabelEmissionUnit.ShowHelp"))));
            // 
            // ultraNumericEditorEmission
            // 
            resources.ApplyResources(this.ultraNumericEditorEmission, "ultraNumericEditorEmission");
            this.ultraNumericEditorEmission.ButtonsRight.Add(spinEditorButton24);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorEmission, resources.GetString("ultraNumericEditorEmission.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorEmission, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorEmission.HelpNavigator"))));
            this.ultraNumericEditorEmission.Increment = 0D;
            this.ultraNumericEditorEmission.MaskInput = "{double:4.0}";
            this.ultraNumericEditorEmission.Name = "ultraNumericEditorEmission";
            this.ultraNumericEditorEmission.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorEmission.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorEmission, ((bool)(resources.GetObject("ultraNumericEditorEmission.ShowHelp"))));
            // 
            // ultraOptionSetEmission
            // 
            resources.ApplyResources(this.ultraOptionSetEmission, "ultraOptionSetEmission");
            this.ultraOptionSetEmission.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetEmission, resources.GetString("ultraOptionSetEmission.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetEmission, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEmission.HelpNavigator"))));
            this.ultraOptionSetEmission.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem21.DataValue = "";
            resources.ApplyResources(valueListItem21, "valueListItem21");
            valueListItem21.ForceApplyResources = "";
            valueListItem22.DataValue = "";
            resources.ApplyResources(valueListItem22, "valueListItem22");
            valueListItem22.ForceApplyResources = "";
            this.ultraOptionSetEmission.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem21,
            valueListItem22});
            this.ultraOptionSetEmission.ItemSpacingVertical = 11;
            this.ultraOptionSetEmission.Name = "ultraOptionSetEmission";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetEmission, ((bool)(resources.GetObject("ultraOptionSetEmission.ShowHelp"))));
            this.ultraOptionSetEmission.TextIndentation = 10;
            // 
            // ultraLabelExcitation
            // 
            resources.ApplyResources(this.ultraLabelExcitation, "ultraLabelExcitation");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelExcitation, resources.GetString("ultraLabelExcitation.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelExcitation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelExcitation.HelpNavigator"))));
            this.ultraLabelExcitation.Name = "ultraLabelExcitation";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelExcitation, ((bool)(resources.GetObject("ultraLabelExcitation.ShowHelp"))));
            // 
            // ultraLabelEmission
            // 
            resources.ApplyResources(this.ultraLabelEmission, "ultraLabelEmission");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelEmission, resources.GetString("ultraLabelEmission.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelEmission, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelEmission.HelpNavigator"))));
            this.ultraLabelEmission.Name = "ultraLabelEmission";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelEmission, ((bool)(resources.GetObject("ultraLabelEmission.ShowHelp"))));
            // 
            // panelExcitation
            // 
            this.panelExcitation.Controls.Add(this.ultraLabelExcitationUnit);
            this.panelExcitation.Controls.Add(this.ultraNumericEditorExcitation);
            this.panelExcitation.Controls.Add(this.ultraOptionSetExcitation);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelExcitation, resources.GetString("panelExcitation.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelExcitation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelExcitation.HelpNavigator"))));
            resources.ApplyResources(this.panelExcitation, "panelExcitation");
            this.panelExcitation.Name = "panelExcitation";
            this.helpProviderMethodUI.SetShowHelp(this.panelExcitation, ((bool)(resources.GetObject("panelExcitation.ShowHelp"))));
            // 
            // ultraLabelExcitationUnit
            // 
            resources.ApplyResources(this.ultraLabelExcitationUnit, "ultraLabelExcitationUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelExcitationUnit, resources.GetString("ultraLabelExcitationUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelExcitationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelExcitationUnit.HelpNavigator"))));
            this.ultraLabelExcitationUnit.Name = "ultraLabelExcitationUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelExcitationUnit, ((bool)(resources.GetObject("ultraLabelExcitationUnit.ShowHelp"))));
            // 
            // ultraNumericEditorExcitation
            // 
            resources.ApplyResources(this.ultraNumericEditorExcitation, "ultraNumericEditorExcitation");
            this.ultraNumericEditorExcitation.ButtonsRight.Add(spinEditorButton25);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorExcitation, resources.GetString("ultraNumericEditorExcitation.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorExcitation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorExcitation.HelpNavigator"))));
            this.ultraNumericEditorExcitation.Increment = 0D;
            this.ultraNumericEditorExcitation.MaskInput = "{double:4.0}";
            this.ultraNumericEditorExcitation.Name = "ultraNumericEditorExcitation";
            this.ultraNumericEditorExcitation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorExcitation.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorExcitation, ((bool)(resources.GetObject("ultraNumericEditorExcitation.ShowHelp"))));
            // 
            // ultraOptionSetExcitation
            // 
            resources.ApplyResources(this.ultraOptionSetExcitation, "ultraOptionSetExcitation");
            this.ultraOptionSetExcitation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetExcitation, resources.GetString("ultraOptionSetExcitation.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetExcitation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetExcitation.HelpNavigator"))));
            this.ultraOptionSetExcitation.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem23.DataValue = "";
            resources.ApplyResources(valueListItem23, "valueListItem23");
            valueListItem23.ForceApplyResources = "";
            valueListItem24.DataValue = "";
            resources.ApplyResources(valueListItem24, "valueListItem24");
            valueListItem24.ForceApplyResources = "";
            this.ultraOptionSetExcitation.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem23,
            valueListItem24});
            this.ultraOptionSetExcitation.ItemSpacingVertical = 11;
            this.ultraOptionSetExcitation.Name = "ultraOptionSetExcitation";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetExcitation, ((bool)(resources.GetObject("ultraOptionSetExcitation.ShowHelp"))));
            this.ultraOptionSetExcitation.TextIndentation = 10;
            // 
            // ultraGroupBoxSignal
            // 
            this.ultraGroupBoxSignal.Controls.Add(this.ultraComboPeakwidth);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxSignal.HeaderAppearance = appearance16;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxSignal, resources.GetString("ultraGroupBoxSignal.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxSignal.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxSignal, "ultraGroupBoxSignal");
            this.ultraGroupBoxSignal.Name = "ultraGroupBoxSignal";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxSignal, ((bool)(resources.GetObject("ultraGroupBoxSignal.ShowHelp"))));
            // 
            // ultraComboPeakwidth
            // 
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPeakwidth.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ultraComboPeakwidth.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPeakwidth.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPeakwidth.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPeakwidth.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.ultraComboPeakwidth.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPeakwidth.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPeakwidth.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPeakwidth.DisplayLayout.Override.CellAppearance = appearance23;
            this.ultraComboPeakwidth.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPeakwidth.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPeakwidth.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            resources.ApplyResources(appearance25, "appearance24");
            appearance25.ForceApplyResources = "";
            this.ultraComboPeakwidth.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.ultraComboPeakwidth.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPeakwidth.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPeakwidth.DisplayLayout.Override.RowAppearance = appearance26;
            this.ultraComboPeakwidth.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPeakwidth.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.ultraComboPeakwidth.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Automatic;
            this.ultraComboPeakwidth.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, resources.GetString("ultraComboPeakwidth.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPeakwidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPeakwidth.HelpNavigator"))));
            this.ultraComboPeakwidth.LimitToList = true;
            resources.ApplyResources(this.ultraComboPeakwidth, "ultraComboPeakwidth");
            this.ultraComboPeakwidth.MaxDropDownItems = 99;
            this.ultraComboPeakwidth.Name = "ultraComboPeakwidth";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboPeakwidth, ((bool)(resources.GetObject("ultraComboPeakwidth.ShowHelp"))));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.stopTimeUserCtrl);
            this.panel1.Controls.Add(this.postTimeUserCtrl);
            this.helpProviderMethodUI.SetHelpKeyword(this.panel1, resources.GetString("panel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
            this.panel1.MinimumSize = new System.Drawing.Size(412, 105);
            this.panel1.Name = "panel1";
            this.helpProviderMethodUI.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // stopTimeUserCtrl
            // 
            resources.ApplyResources(this.stopTimeUserCtrl, "stopTimeUserCtrl");
            this.stopTimeUserCtrl.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.stopTimeUserCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.stopTimeUserCtrl, resources.GetString("stopTimeUserCtrl.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.stopTimeUserCtrl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stopTimeUserCtrl.HelpNavigator"))));
            this.stopTimeUserCtrl.MinimumSize = new System.Drawing.Size(204, 105);
            this.stopTimeUserCtrl.Name = "stopTimeUserCtrl";
            this.helpProviderMethodUI.SetShowHelp(this.stopTimeUserCtrl, ((bool)(resources.GetObject("stopTimeUserCtrl.ShowHelp"))));
            // 
            // postTimeUserCtrl
            // 
            resources.ApplyResources(this.postTimeUserCtrl, "postTimeUserCtrl");
            this.postTimeUserCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.postTimeUserCtrl.CausesValidation = false;
            this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl, resources.GetString("postTimeUserCtrl.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.postTimeUserCtrl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("postTimeUserCtrl.HelpNavigator"))));
            this.postTimeUserCtrl.MinimumSize = new System.Drawing.Size(204, 105);
            this.postTimeUserCtrl.Name = "postTimeUserCtrl";
            this.helpProviderMethodUI.SetShowHelp(this.postTimeUserCtrl, ((bool)(resources.GetObject("postTimeUserCtrl.ShowHelp"))));
            // 
            // ultraGroupBoxPMTGain
            // 
            this.ultraGroupBoxPMTGain.Controls.Add(this.ultraNumericEditor1);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPMTGain.HeaderAppearance = appearance28;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPMTGain, resources.GetString("ultraGroupBoxPMTGain.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPMTGain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPMTGain.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPMTGain, "ultraGroupBoxPMTGain");
            this.ultraGroupBoxPMTGain.Name = "ultraGroupBoxPMTGain";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPMTGain, ((bool)(resources.GetObject("ultraGroupBoxPMTGain.ShowHelp"))));
            // 
            // ultraNumericEditor1
            // 
            resources.ApplyResources(this.ultraNumericEditor1, "ultraNumericEditor1");
            this.ultraNumericEditor1.ButtonsRight.Add(spinEditorButton26);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditor1, resources.GetString("ultraNumericEditor1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditor1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditor1.HelpNavigator"))));
            this.ultraNumericEditor1.Increment = 0D;
            this.ultraNumericEditor1.MaskInput = "{double:2.0}";
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditor1.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditor1, ((bool)(resources.GetObject("ultraNumericEditor1.ShowHelp"))));
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAcquireSpectra)).EndInit();
            this.ultraGroupBoxAcquireSpectra.ResumeLayout(false);
            this.ultraGroupBoxAcquireSpectra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorFitSpectralRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetAcquireSpectra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorScanStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorScanTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorScanFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutput)).EndInit();
            this.ultraGroupBoxAnalogOutput.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMultipleWavelengths)).EndInit();
            this.ultraGroupBoxMultipleWavelengths.ResumeLayout(false);
            this.ultraGroupBoxMultipleWavelengths.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMultipleWavelengthsAndSpectra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetD)).EndInit();
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMiscellaneous)).EndInit();
            this.ultraGroupBoxMiscellaneous.ResumeLayout(false);
            this.ultraGroupBoxMiscellaneous.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignalPolarity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBaselineBehaviour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLamp)).EndInit();
            this.ultraGroupBoxLamp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnableAnalysisWhenLampIsOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEconomyMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorOnlyOnDuringRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampEnergyReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPhosphorescenceDetectionMode)).EndInit();
            this.ultraGroupBoxPhosphorescenceDetectionMode.ResumeLayout(false);
            this.ultraGroupBoxPhosphorescenceDetectionMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPhosphorescenceDetectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorGate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFluorescenceScanRange)).EndInit();
            this.ultraGroupBoxFluorescenceScanRange.ResumeLayout(false);
            this.ultraGroupBoxFluorescenceScanRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceEmissionStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceEmissionTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceEmissionFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceExcitationStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceExcitationTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFluorescenceExcitationFrom)).EndInit();
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panelEmission.ResumeLayout(false);
            this.panelEmission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEmission)).EndInit();
            this.panelExcitation.ResumeLayout(false);
            this.panelExcitation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorExcitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetExcitation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).EndInit();
            this.ultraGroupBoxSignal.ResumeLayout(false);
            this.ultraGroupBoxSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPeakwidth)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPMTGain)).EndInit();
            this.ultraGroupBoxPMTGain.ResumeLayout(false);
            this.ultraGroupBoxPMTGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }   // end class
}   // end namespace
