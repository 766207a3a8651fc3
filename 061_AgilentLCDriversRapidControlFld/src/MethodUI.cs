using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid ;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.GlobalResources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.IF.BusinessObjects;

using Agilent.LCDrivers.Common.ModuleAccess.UserControls;
using System.Resources;
using Agilent.LCDrivers.ApplicationCustomization.Shared;
using Agilent.LCDrivers.RapidControl.ModuleAccess;


namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// GUI for LC Fluorescence detector
    /// </summary>
    public partial class MethodUI : LCMethodUIBase
    {
        #region Private Fields

        /// <summary>
        /// The container that owns the non-visual components of this panel. It may stay null when
        /// no component was registered, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private UltraPictureBox ultraPictureBoxDevice;
        
        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private StopTimeUserCtrl stopTimeUserCtrl;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSignal;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMultipleWavelengths;
        private UltraCheckEditor ultraCheckEditorB;
        /// <summary>
        /// Holds the timetable for the method, next to the stop time and post time controls.
        /// </summary>
        private TimeTableUserCtrl timeTableUserCtrl1;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private PostTimeUserCtrl postTimeUserCtrl;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutput;
        private ExternalContacts externalContacts1;
        private UltraCombo ultraComboPeakwidth;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private TableLayoutPanel tableLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabelExcitation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEmission;
        private Panel panelExcitation;
        private Infragistics.Win.Misc.UltraLabel ultraLabelExcitationUnit;
        private TallalorNumericEditor ultraNumericEditorExcitation;
        private UltraOptionSet ultraOptionSetExcitation;
        private Panel panelEmission;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEmissionUnit;
        private TallalorNumericEditor ultraNumericEditorEmission;
        private UltraOptionSet ultraOptionSetEmission;
        private TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private AnalogOutput analogOutput1;
        private AnalogOutput analogOutput2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPMTGain;
        private TallalorNumericEditor ultraNumericEditor1;
        /// <summary>
        /// Chooses between the multiple wavelength and spectra modes. The B, C and D check editors,
        /// numeric editors and option sets below belong to this group.
        /// </summary>
        private UltraOptionSet ultraOptionSetMultipleWavelengthsAndSpectra;
        private Infragistics.Win.Misc.UltraLabel ultraLabelD;
        private TallalorNumericEditor ultraNumericEditorD;
        private UltraCheckEditor ultraCheckEditorD ;
        private Infragistics.Win.Misc.UltraLabel ultraLabelC;
        private TallalorNumericEditor ultraNumericEditorC;
        private UltraCheckEditor ultraCheckEditorC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelB;
        private TallalorNumericEditor ultraNumericEditorB;
        

        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPhosphorescenceDetectionMode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFluorescenceScanRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceExcitationUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceExcitation;
        private TallalorNumericEditor ultraNumericEditorFluorescenceExcitationStep;
        private TallalorNumericEditor ultraNumericEditorFluorescenceExcitationTo;
        private TallalorNumericEditor ultraNumericEditorFluorescenceExcitationFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDelay;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGateUnit;
        private TallalorNumericEditor ultraNumericEditorGate;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDelayUnit;
        private TallalorNumericEditor ultraNumericEditorDelay;
        /// <summary>
        /// Selects the phosphorescence detection mode. The delay and gate editors next to it hold
        /// the timing values for that mode.
        /// </summary>
        private UltraOptionSet ultraOptionSetPhosphorescenceDetectionMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGate;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMiscellaneous;
        private UltraCheckEditor ultraCheckEditor1 ;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBaselineBehaviour;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private TallalorNumericEditor ultraNumericEditor8;
        private UltraCheckEditor ultraCheckEditor2 ;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private TallalorNumericEditor ultraNumericEditor16;
        private UltraCheckEditor ultraCheckEditor3 ;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private TallalorNumericEditor ultraNumericEditor17;
        private UltraOptionSet ultraOptionSetBaselineBehaviour; 
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private UltraCheckEditor ultraCheckEditor4 ;
        private TallalorNumericEditor ultraNumericEditor21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLamp;
        private UltraCheckEditor ultraCheckEditorOnlyOnDuringRun;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLampEnergyReference;
        private UltraOptionSet ultraOptionSetLampEnergyReference;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceEmissionUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFluorescenceEmission;
        private TallalorNumericEditor ultraNumericEditorFluorescenceEmissionStep;
        private TallalorNumericEditor ultraNumericEditorFluorescenceEmissionTo;
        private TallalorNumericEditor ultraNumericEditorFluorescenceEmissionFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnableAnalysisWhenLampIsOff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEconomyMode;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalPolarity;
        private UltraOptionSet ultraOptionSetSignalPolarity;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAcquireSpectra;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorFitSpectralRange;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFromUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetAcquireSpectra;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThresholdUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStep;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStepUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelScanRangeUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabelScanRange;
        /// <summary>
        /// The scan From, To and Step editors form one range, and so do the fluorescence excitation
        /// and emission From, To and Step editors. Change the three of a range together so that
        /// they keep describing the same range.
        /// </summary>
        private TallalorNumericEditor ultraNumericEditorScanStep;
        private TallalorNumericEditor ultraNumericEditorScanTo;
        private TallalorNumericEditor ultraNumericEditorScanFrom;
        private TallalorNumericEditor ultraNumericEditorThreshold;
        private Infragistics.Win.Misc.UltraLabel ultraLabelThreshold;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetC;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetB;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetD;
        /// <summary>
        /// Supplies the help linked to the controls of this panel.
        /// </summary>
        private HelpProvider helpProviderMethodUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDataRateUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDataRate;
        /// <summary>
        /// A label that shows the data rate as a value to read, not an editor.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelDataRateValue;
        /// <summary>
        /// Binding sources connect the editors to the method object. Each one must point at its own
        /// member (a signal or spectra setting) so that edits reach the right part of the method.
        /// </summary>
        private BindingSource m_bindingSourceMethod;
        /// <summary>
        /// The excitation and emission settings are split into three signal sources plus one
        /// spectra source each. The indices 0 to 2 select separate entries and must not be shared
        /// between editors.
        /// </summary>
        private BindingSource m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0;
        private BindingSource m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1;
        private BindingSource m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2;
        private BindingSource m_bindingSourceMultiWavelengthSettingsExcitationSpectra;
        private BindingSource m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0;
        private BindingSource m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1;
        private BindingSource m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2;
        private BindingSource m_bindingSourceMultiWavelengthSettingsEmissionSpectra;
        

        #endregion

        #region Public Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed pass (disposing is true) releases the container; on the finalizer
            // pass other managed objects may already be collected, so they must not be touched.
            // The null check covers a panel whose container was never created.
            if (disposing && (this.components != null))
            {
                // Disposing the container releases every component that was added to it, such as
                // the binding sources and the help provider when they were built with the
                // container. Controls placed on the panel are not in it; the base class releases
                // them through its Controls collection.
                this.components.Dispose();
            }
            // The base call must always run, whether or not the container exists, so that the
            // inherited panel releases its handle and child controls. It comes last, so the
            // components owned by this panel are gone before the base tears down the controls
            // bound to them.
            base.Dispose(disposing);
        }

        #endregion
    }
}
