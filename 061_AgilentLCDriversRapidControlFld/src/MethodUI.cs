/*
 * Holds part of the method editor form: fields for its layout panels, labels, editors, help
 * provider and binding sources, plus a Dispose override. The form derives from LCMethodUIBase.
 * When the form is disposed, the components container is released before base disposal runs.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid ;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;

using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;

using System.Resources;


namespace Agilent.LCDrivers.RapidControl.Fld
{
    /// <summary>
    /// GUI for LC Fluorescence detector
    /// </summary>
    public partial class MethodUI : LCMethodUIBase
    {
        #region Private Fields

        /// <summary>
        /// Container whose registered components are released in Dispose; it may be null, so
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

        
        private StopTimeUserCtrl stopTimeUserCtrl;
        private UltraExplorerBar ultraExplorerBar1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private PostTimeUserCtrl postTimeUserCtrl;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panelExcitation;
        private Panel panelEmission;
        private TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private TallalorNumericEditor ultraNumericEditor1;
        

        private TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnableAnalysisWhenLampIsOff;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalPolarity;
        private HelpProvider helpProviderMethodUI;
        /// <summary>
        /// Binding source for the method object; the remaining sources each cover one excitation or
        /// emission entry, three signals plus spectra per side.
        /// </summary>
        private BindingSource m_bindingSourceMethod;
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
            // The container is released only when disposing is true, i.e. on the explicit Dispose
            // path rather than finalization, and only if it was ever assigned.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in every case, including finalization and a null container, so the base form
            // still releases its own resources.
            base.Dispose(disposing);
        }

        #endregion
    }
}
