/*
 * Windows Forms configuration panel for an Elsd detector module, built on ConfigUIBase. It binds
 * Infragistics editors to the Config object of the ElsdConfigBO and converts between the
 * configured COM port and the base class's RS232 connection info. The constructor builds the
 * controls and stops early when hosted by the Visual Studio designer process. Otherwise it passes
 * the name, type and serial-number editors to the base Initialize call and fills the COM port
 * list. OnCreateBindings then ties each editor to a Config property, filling the pressure-unit and
 * firmware lists before binding them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;


namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public class ConfigUI : ConfigUIBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelComPort;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorComPort;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPressureUnit;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorPressureUnit;
       
        /// <summary>
        /// Hides the base property with a typed view; the cast throws InvalidCastException if the
        /// base holds a business object of another type.
        /// </summary>
        protected new Agilent.NonLCDrivers.Elsd.BusinessObjects.ElsdConfigBO ConfigBO
        { 
            get { return (Agilent.NonLCDrivers.Elsd.BusinessObjects.ElsdConfigBO)base.ConfigBO; } 
        }

        protected override IBOService BOService
        {
            get { return Agilent.NonLCDrivers.Elsd.BusinessObjects.Services.Service; }
        }
      
        // DataBindings CreateBindings
        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();

            //DeviceName (DisplayName)
            this.ultraTextEditorDeviceName.DataBindings.Clear();
            // Each binding is cleared first, so a repeated OnCreateBindings does not add a second
            // binding for the same property, which would throw. OnPropertyChanged writes every
            // edit straight into Config, not only on leaving the field.
            this.ultraTextEditorDeviceName.DataBindings.Add("Text", ConfigBO.Config, "DisplayName", true, DataSourceUpdateMode.OnPropertyChanged);
            //SerialNumber
            this.ultraTextEditorSerialNumber.DataBindings.Clear();
            this.ultraTextEditorSerialNumber.DataBindings.Add("Text", ConfigBO.Config, "SerialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            //DetectorType (ElsdModuleType)
            this.ultraComboTypeID.DataBindings.Clear();
            this.ultraComboTypeID.DataBindings.Add("Value", ConfigBO.Config, "ModuleType", true, DataSourceUpdateMode.OnPropertyChanged);


            //Communication
            //COM port (ComPort)
            this.ultraComboEditorComPort.DataBindings.Clear();
            // Bound values are the "COMn" strings the constructor puts in the list, so a ComPort
            // outside COM1 to COM10 has no matching item.
            this.ultraComboEditorComPort.DataBindings.Add("Value", ConfigBO.Config, "ComPort", true, DataSourceUpdateMode.OnPropertyChanged);
            //PressureUnit
            this.ultraComboEditorPressureUnit.DataBindings.Clear();
            // add bindings and data
            this.ultraComboEditorPressureUnit.DataSource = ElsdConfig.GetPressureUnitEnumStringList();
            // The data source and members are set before the Value binding, so the bound
            // PressureUnit value can be matched to a list entry while the user sees its
            // DisplayText.
            this.ultraComboEditorPressureUnit.DisplayMember = "DisplayText";
            this.ultraComboEditorPressureUnit.ValueMember = "Value";
            this.ultraComboEditorPressureUnit.DataBindings.Add("Value", ConfigBO.Config, "PressureUnit", true, DataSourceUpdateMode.OnPropertyChanged);
            // FirmwareRevision
            this.ultraComboEditorFWRevision.DataBindings.Clear();
            // add bindings and data
            this.ultraComboEditorFWRevision.DataSource = ElsdConfig.GetFirmwareRevsionEnumStringList();
            this.ultraComboEditorFWRevision.DisplayMember = "DisplayText";
            this.ultraComboEditorFWRevision.ValueMember = "Value";
            // Same pattern as the pressure unit: list first, then the binding of Value to
            // FirmwareVersion.
            this.ultraComboEditorFWRevision.DataBindings.Add("Value", ConfigBO.Config, "FirmwareVersion", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        // Update Read-only state
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            // Disabling the whole panel also disables every child editor, so no bound value can be
            // changed while read-only.
            if (ReadOnly)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }

        protected override void OnGetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            // The device is always reported as a non-shared RS232 link with no sub-address or
            // details.
            connectionInfo.SubAddress = "";
            connectionInfo.SharedPort = false;
            connectionInfo.Type = "RS232";
            connectionInfo.Details = ""; 
            // Strips the prefix to leave only the port number, e.g. "COM3" becomes "3". A null
            // ComPort throws NullReferenceException here.
            connectionInfo.Address = this.ConfigBO.Config.ComPort.Replace("COM", "");
        }

        protected override void OnSetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            // Type is matched case-insensitively. For "COM" the address is taken as a full port
            // name such as "COM3" and stored unchanged.
            if ("COM".Equals(connectionInfo.Type, StringComparison.InvariantCultureIgnoreCase))
            {
                this.ConfigBO.Config.ComPort = connectionInfo.Address;
            }
            else if("RS232".Equals(connectionInfo.Type, StringComparison.InvariantCultureIgnoreCase))
            {
                // For "RS232" the address is a bare number, so "3" is stored as "COM3", the
                // reverse of OnGetConnectionInfo.
                this.ConfigBO.Config.ComPort = "COM" + connectionInfo.Address;
            }
            else
            {
                // Any other connection type is rejected, leaving ComPort unchanged.
                throw new ArgumentException(string.Format("ConnectionInfo.Type has to be 'RS232' but it is: '{0}'", connectionInfo.Type));
            }
        }

        /// <summary>
        /// Parameterless constructor, as the designer and plain instantiation need, that configures
        /// the panel for module G4218A.
        /// </summary>
        public ConfigUI()
            : this("G4218A")
        {
        }

        // Constructors
        public ConfigUI(string moduleID)
            : base(moduleID)
        {

            InitializeComponent();

            // Inside the Visual Studio process only the controls are built. This skips the base
            // Initialize call and the port list.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                // Designer loading "this"
                return;
            }

            // Supported detectors
            List<String> SupportedDetectors = new List<string>();
            // G4218A is the only detector type passed to the base initialization.
            SupportedDetectors.Add("G4218A");

            // Hands the help file, help topic and the name, type and serial-number controls to the
            // base class, which is given the help provider built by InitializeComponent.
            Initialize(false, this.helpProviderConfigUI, "RC1200ElsdEnu.chm", "LC_Elsd_Config.htm",
                       this.ultraTextEditorDeviceName,
                       this.ultraLabelTypeID, this.ultraComboTypeID, this.ultraLabelSerialNumber, this.ultraTextEditorSerialNumber,
                       SupportedDetectors);

            // A single variable is reused. Each new ValueListItem pairs a stored value like "COM1"
            // with a spaced display text like "COM 1", for ports 1 to 10.
            ValueListItem item;

            // list all COM Ports COM 1...10
            item = new ValueListItem();
            item.DataValue = "COM1";
            item.DisplayText = "COM 1";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM2";
            item.DisplayText = "COM 2";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM3";
            item.DisplayText = "COM 3";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM4";
            item.DisplayText = "COM 4";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM5";
            item.DisplayText = "COM 5";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM6";
            item.DisplayText = "COM 6";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM7";
            item.DisplayText = "COM 7";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM8";
            item.DisplayText = "COM 8";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM9";
            item.DisplayText = "COM 9";
            this.ultraComboEditorComPort.Items.Add(item);

            item = new ValueListItem();
            item.DataValue = "COM10";
            item.DisplayText = "COM 10";
            this.ultraComboEditorComPort.Items.Add(item);

        }

        // Dispose
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container-owned components;
            // the base call still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer layout: text, positions and help settings come from the resource file.
        /// BeginInit and SuspendLayout hold back layout until every control is configured and
        /// EndInit and ResumeLayout run.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorPressureUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorFWRevision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelFWRevision = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelComPort = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorComPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
            this.ultraGroupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
            this.ultraGroupBoxCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFWRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxOptions
            // 
            this.ultraGroupBoxOptions.Controls.Add(this.ultraLabelPressureUnit);
            this.ultraGroupBoxOptions.Controls.Add(this.ultraComboEditorPressureUnit);
            resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
            this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
            // 
            // ultraLabelPressureUnit
            // 
            resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelPressureUnit.Appearance = appearance1;
            this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            // 
            // ultraComboEditorPressureUnit
            // 
            resources.ApplyResources(this.ultraComboEditorPressureUnit, "ultraComboEditorPressureUnit");
            this.ultraComboEditorPressureUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorPressureUnit, resources.GetString("ultraComboEditorPressureUnit.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorPressureUnit.HelpNavigator"))));
            this.ultraComboEditorPressureUnit.MaxDropDownItems = 99;
            this.ultraComboEditorPressureUnit.Name = "ultraComboEditorPressureUnit";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorPressureUnit, ((bool)(resources.GetObject("ultraComboEditorPressureUnit.ShowHelp"))));
            // 
            // ultraGroupBoxCommunication
            // 
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboEditorFWRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFWRevision);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelComPort);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboEditorComPort);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
            resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
            this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
            // 
            // ultraComboEditorFWRevision
            // 
            resources.ApplyResources(this.ultraComboEditorFWRevision, "ultraComboEditorFWRevision");
            this.ultraComboEditorFWRevision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorFWRevision, resources.GetString("ultraComboEditorFWRevision.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorFWRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorFWRevision.HelpNavigator"))));
            this.ultraComboEditorFWRevision.MaxDropDownItems = 99;
            this.ultraComboEditorFWRevision.Name = "ultraComboEditorFWRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorFWRevision, ((bool)(resources.GetObject("ultraComboEditorFWRevision.ShowHelp"))));
            // 
            // ultraLabelFWRevision
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelFWRevision.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabelFWRevision, "ultraLabelFWRevision");
            this.ultraLabelFWRevision.Name = "ultraLabelFWRevision";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFWRevision, ((bool)(resources.GetObject("ultraLabelFWRevision.ShowHelp"))));
            // 
            // ultraLabelComPort
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelComPort.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabelComPort, "ultraLabelComPort");
            this.ultraLabelComPort.Name = "ultraLabelComPort";
            // 
            // ultraComboEditorComPort
            // 
            resources.ApplyResources(this.ultraComboEditorComPort, "ultraComboEditorComPort");
            this.ultraComboEditorComPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboEditorComPort, resources.GetString("ultraComboEditorComPort.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboEditorComPort, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboEditorComPort.HelpNavigator"))));
            this.ultraComboEditorComPort.MaxDropDownItems = 99;
            this.ultraComboEditorComPort.Name = "ultraComboEditorComPort";
            this.helpProviderConfigUI.SetShowHelp(this.ultraComboEditorComPort, ((bool)(resources.GetObject("ultraComboEditorComPort.ShowHelp"))));
            // 
            // ultraLabelDeviceName
            // 
            resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelDeviceName.Appearance = appearance4;
            this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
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
            // ultraTextEditorDeviceName
            // 
            resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
            this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
            // 
            // ultraLabelTypeID
            // 
            resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelTypeID.Appearance = appearance5;
            this.ultraLabelTypeID.Name = "ultraLabelTypeID";
            // 
            // ultraTextEditorSerialNumber
            // 
            resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
            // 
            // ultraLabelSerialNumber
            // 
            resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelSerialNumber.Appearance = appearance6;
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // ConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "ConfigUI";
            this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
            this.ultraGroupBoxOptions.ResumeLayout(false);
            this.ultraGroupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorPressureUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
            this.ultraGroupBoxCommunication.ResumeLayout(false);
            this.ultraGroupBoxCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorFWRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Firmware revision controls are declared here, outside the field block above, but are
        /// created in InitializeComponent like the rest.
        /// </summary>
        private UltraLabel ultraLabelFWRevision;
        private UltraComboEditor ultraComboEditorFWRevision;

    }
    /// <summary>
    /// Subclass that only fixes the module ID to G4218A, the same as the parameterless ConfigUI
    /// constructor.
    /// </summary>
    public class ELSDConfigUI : ConfigUI
    {
        public ELSDConfigUI()
            : base("G4218A")
        {
        }
    }
}
