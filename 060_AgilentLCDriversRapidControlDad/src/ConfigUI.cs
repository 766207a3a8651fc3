/*
 * Builds a configuration control for DAD, MWD and CEDAD detector modules on top of the shared LC
 * configuration base. The constructor builds the designer layout and reads the device capability
 * from the typed config business object. From it, the constructor picks the allowed module type
 * strings and the help file and page, then hands these and its controls to base.Initialize. Two
 * overrides of base hooks bind or hide the external contacts option and enable or disable the
 * whole control. The four subclasses differ only in the module type string they pass to the base
 * constructor.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using System.Diagnostics;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Dad
{
	/// <summary>
	/// Summary description for ConfigUI.
	/// </summary>
	public class ConfigUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCConfigUIBase
    {
        #region Properties

        /// <summary>
        /// Hides the base property with a DAD-typed view; the cast throws if the base holds any
        /// other business object type.
        /// </summary>
        protected DadConfigBO ConfigBO
        {
            get
            {
                return (DadConfigBO)base.ConfigBO;
            }
        }

        #endregion

        #region Overrides

        protected override IBOService BOService
        {
            get
            {
                // Supplies the DAD business object service, so the base class works against
                // DAD-specific business objects.
                return Agilent.LCDrivers.Dad.BusinessObjects.Services.Service;
            }
        }

        protected override void OnCreateOptionBindings()
        {
            // The base bindings are created first, then the external contacts check box is handled
            // on top of them.
            base.OnCreateOptionBindings();

            // Only show external contacts when the external contacts board is supported
            if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsExternalContactsBoardSupported)
            {
                // Clearing before adding keeps a repeated call from binding Checked twice, which
                // WinForms rejects.
                ultraCheckEditorExternalContacts.DataBindings.Clear();
                // OnPropertyChanged writes IsExternalContactsBoardInstalled as soon as the box is
                // toggled, not when the control loses focus.
                ultraCheckEditorExternalContacts.DataBindings.Add("Checked", ConfigBO.Config, "IsExternalContactsBoardInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorExternalContacts.Visible = true;
            }
            else
            {
                // Unchecked while any earlier binding is still attached, so the false value can
                // reach the config before the binding is removed.
                this.ultraCheckEditorExternalContacts.Checked = false;
                ultraCheckEditorExternalContacts.DataBindings.Clear();
                ultraCheckEditorExternalContacts.Visible = false;
            }
        }

        /// <summary>
        /// ReadOnly state has been updated.  Update related options
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // Disable all controls
            if (ReadOnly == true)
            {
                // Disabling the control itself also disables every child control, so no
                // per-control handling is needed.
                this.Enabled = false;
                return;
            }

            // Re-enable all controls
            this.Enabled = true;

        }
        #endregion

		#region Constructor

        /// <summary>
        /// The parameterless constructor falls back to the G1315A module type.
        /// </summary>
        public ConfigUI()
            : this("G1315A")
        {
        }

        public ConfigUI(String moduleType) : 
			base(moduleType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// When hosted by the devenv process, the constructor stops after layout and skips all
			// business object access and base initialization.
			if(Process.GetCurrentProcess().ProcessName.CompareTo("devenv")==0)
				return;

            bool ardus = (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Ardus);

            List<string> validModuleTypes = new List<string>();
            
            // The Ardus test must come before the plain DAD branch, which would also match. For
            // example, a DAD on the Ardus series allows only G4285B, while a DAD on another series
            // allows the six listed types. A device type not handled here leaves the list empty.
            if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.DAD
                && ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Ardus)
            {
                validModuleTypes.Add("G4285B");
            }
            else if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.DAD)
            {
                validModuleTypes.Add("G1315A");
                validModuleTypes.Add("G1315B");
                validModuleTypes.Add("G1315C");
                validModuleTypes.Add("G1315D"); 
                validModuleTypes.Add("G4212A");
                validModuleTypes.Add("G4212B");

            }
            else if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.MWD)
            {
                validModuleTypes.Add("G1365A");
                validModuleTypes.Add("G1365B");
                validModuleTypes.Add("G1365C");
                validModuleTypes.Add("G1365D");
            }
            else if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.CEDAD)
            {
                validModuleTypes.Add("G7151A");
            }

            

            string helpFile;
            string pageID;

            // G2LC devices use RC7100DadMwdEnu.chm for CEDAD and RC1200DadMwdEnu.chm otherwise,
            // both on one shared page. All other series use RC1120DADEnu.chm.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G2LC)
            {
                helpFile = (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.CEDAD) ? "RC7100DadMwdEnu.chm" : "RC1200DadMwdEnu.chm";
                pageID = "LC_DadMwd_Config.htm";
            }
            else
            {
                helpFile = "RC1120DADEnu.chm";
                pageID = "LC_DAD_Configure.htm";
                // The device name editor gets its own communication help topic
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, "LC_DAD_Config_Communication.htm");
            }
            
            // Arguments are positional, so the controls must stay in the order the base Initialize
            // signature expects.
            base.Initialize(ardus, 
                this.helpProviderConfigUI, 
                helpFile, 
                pageID, 
                ultraTextEditorDeviceName,                
                ultraLabelTypeID, 
                ultraComboTypeID, 
                ultraLabelSerialNumber, 
                ultraTextEditorSerialNumber, 
                ultraLabelFirmwareRevision, 
                ultraTextEditorFirmwareRevision,
                ultraButtonConnectionSettings,
                validModuleTypes);
		}		
		#endregion


		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from a finalizer; the base
			// always runs afterwards.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraGroupBoxOptions
            // 
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
            // 
            // ultraCheckEditorExternalContacts
            // 
            resources.ApplyResources(this.ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalContacts, resources.GetString("ultraCheckEditorExternalContacts.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorExternalContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalContacts.HelpNavigator"))));
            this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
            this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorExternalContacts, ((bool)(resources.GetObject("ultraCheckEditorExternalContacts.ShowHelp"))));
            // 
            // ultraGroupBoxCommunication
            // 
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
            // 
            // ultraButtonConnectionSettings
            // 
            resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
            this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
            this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
            this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraTextEditorFirmwareRevision
            // 
            resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
            this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
            this.ultraTextEditorFirmwareRevision.ReadOnly = true;
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelFirmwareRevision
            // 
            resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
            resources.ApplyResources(appearance19, "appearance1");
            this.ultraLabelFirmwareRevision.Appearance = appearance19;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelFirmwareRevision, resources.GetString("ultraLabelFirmwareRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFirmwareRevision.HelpNavigator"))));
            this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFirmwareRevision, ((bool)(resources.GetObject("ultraLabelFirmwareRevision.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance20, "appearance2");
            this.ultraLabelDeviceName.Appearance = appearance20;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
            // 
            // ultraTextEditorDeviceName
            // 
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraComboTypeID
            // 
            resources.ApplyResources(this.ultraComboTypeID, "ultraComboTypeID");
            this.ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
            this.ultraComboTypeID.MaxDropDownItems = 99;
            this.ultraComboTypeID.Name = "ultraComboTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance21, "appearance3");
            this.ultraLabelTypeID.Appearance = appearance21;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance22, "appearance4");
            this.ultraLabelSerialNumber.Appearance = appearance22;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ConfigUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);


        }
		#endregion

		#region Component Designer raw definitions



		#region Components
        /// <summary>
        /// Holds designer-created components so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
		private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
		private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalContacts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
        private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
		#endregion
	}


    #region Config UI for each module type
    /// <summary>
    /// MWD
    /// </summary>    
    public class MwdConfigUI : ConfigUI
    {
        /// <summary>
        /// Fixes the module type at G1365A, one of the MWD entries.
        /// </summary>
        public MwdConfigUI() : base("G1365A")
        {
        }
    }

    /// <summary>
    /// Fixes the module type at G1315A, the same default the parameterless ConfigUI constructor
    /// uses.
    /// </summary>
    public class DadConfigUI : ConfigUI
    {
        public DadConfigUI()
            : base("G1315A")
        {
        }
    }

    /// <summary>
    /// Fixes the module type at G7151A, the only entry listed for CEDAD devices.
    /// </summary>
    public class CEDadConfigUI : ConfigUI
    {
        public CEDadConfigUI()
            : base("G7151A")
        {
        }
    }

    /// <summary>
    /// Fixes the module type at G4285B, the only entry listed for a DAD on the Ardus series.
    /// </summary>
    public class CompactDadConfigUI : ConfigUI
    {
        public CompactDadConfigUI()
            : base("G4285B")
        {
        }
    }
    #endregion

}
