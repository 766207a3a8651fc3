/*
 * Shows a pump's hardware details (module type, serial number, firmware revision, seal wash and
 * external contacts board) in a modal dialog bound to a PumpSubConfigType. The constructor builds
 * the controls, then enables or disables the editors and picks the binding mode from
 * isPostAutoConfig, so after auto configuration the values are shown but never written back. OK
 * and Cancel close the dialog through DialogResult.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    /// <summary>
    /// Dialog showing the hardware configuration of a pump
    /// </summary>
    public class PumpConfigUI : CommonUIForm
    {
        /// <summary>
        /// Owns the errorProvider, which InitializeComponent creates with this container, so
        /// Dispose releases it along with the form.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSealWash;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalContacts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorType;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;

        #region Constructor
        public PumpConfigUI(PumpSubConfigType config, bool isPostAutoConfig)
        {
            // Must run first: the lines below use controls that only exist once this call assigns
            // them.
            InitializeComponent();

            // set the disable bahvior of the editors according to the actual state of the hardware operation.
            // All HW fields, that cannot be changed from the outside are disabled if the Auto Config was executed.
            ultraCheckEditorExternalContacts.Enabled = !isPostAutoConfig;
            ultraCheckEditorSealWash.Enabled = !isPostAutoConfig;
            ultraTextEditorType.Enabled = !isPostAutoConfig;
            ultraTextEditorFirmwareRevision.Enabled = !isPostAutoConfig;
            ultraTextEditorSerialNumber.Enabled = !isPostAutoConfig;

            // Example: isPostAutoConfig true gives Never, so user edits stay in the controls;
            // false gives OnPropertyChanged, which writes each change into config at once.
            DataSourceUpdateMode binderFlags = isPostAutoConfig ? DataSourceUpdateMode.Never : DataSourceUpdateMode.OnPropertyChanged;


            // Bindings find their source properties by name, so renaming a PumpSubConfigType
            // property breaks them. Type and firmware editors are ReadOnly, so only the serial
            // number and the two check boxes take input.
            ultraTextEditorType.DataBindings.Add("Text", config, "ModuleDisplayType", true, binderFlags);
            ultraTextEditorSerialNumber.DataBindings.Add("Text", config, "SerialNumber", true, binderFlags);
            ultraTextEditorFirmwareRevision.DataBindings.Add("Text", config, "FirmwareRevision", true, binderFlags);
            ultraCheckEditorSealWash.DataBindings.Add("Checked", config, "IsSealWashInstalled", true, binderFlags);
            ultraCheckEditorExternalContacts.DataBindings.Add("Checked", config, "IsExternalContactsBoardInstalled", true, binderFlags);

        }
        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With disposing false, only the base class runs, and the child components are not
            // touched.
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region GUI Handling

        #region Events

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// Reads each control's text, size and position from the form's resources by control name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpConfigUI));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorSealWash = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSealWash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraGroupBoxOptions
            // 
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorSealWash);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            // 
            // ultraCheckEditorSealWash
            // 
            resources.ApplyResources(this.ultraCheckEditorSealWash, "ultraCheckEditorSealWash");
            this.ultraCheckEditorSealWash.Name = "ultraCheckEditorSealWash";
            // 
            // ultraCheckEditorExternalContacts
            // 
            resources.ApplyResources(this.ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
            this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorType);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            // 
            // ultraTextEditorType
            // 
            resources.ApplyResources(this.ultraTextEditorType, "ultraTextEditorType");
            this.ultraTextEditorType.Name = "ultraTextEditorType";
            this.ultraTextEditorType.ReadOnly = true;
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelFirmwareRevision.Appearance = appearance4;
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelTypeID.Appearance = appearance5;
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelSerialNumber.Appearance = appearance6;
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // PumpConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "PumpConfigUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSealWash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorExternalContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
