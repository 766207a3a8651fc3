/*
 * A Windows Forms user control that lets the user choose between an IP address and a host name and
 * checks that the chosen field is filled. It hands the choice out in two forms: serialized
 * auto-configuration settings and a connection-info object. Option index 0 is the IP address and 1
 * the host name, fixed by the order of items added in InitializeComponent. Load selects the host
 * name, and ValueChanged enables only the matching editor. The settings object and connection
 * helper are fields reused across calls. UsingCombinedConfigUI must run before GetAutoConfigInfo
 * for the combined-system flag to be written out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.Types;
using Agilent.LCDrivers.RapidControl.DataHelper;


namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    public class AutoConfigurationUI : CommonUIControl, Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIAutoConfigCombined
    {
        /// <summary>
        /// OnSystem Combinedsystem info
        /// </summary>
        private LCBaseBO.AutoConfigSettingsType m_AutoConfigSettings = new LCBaseBO.AutoConfigSettingsType();
        /// <summary>
        /// Connection type Helper
        /// </summary>
        private ConnectionInfoHelper connectionInfoHelper = new ConnectionInfoHelper();

        /// <summary>
        /// False until UsingCombinedConfigUI sets it; nothing here sets it back.
        /// </summary>
        private bool m_DetectCombinedSystems;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.HelpProvider helpProviderAutoConfigurationUI;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEditIPAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorHostname;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetIPHost;
        private UltraGroupBox ultraGroupBox1;

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoConfigurationUI()
        {
            InitializeComponent();
            this.InitHelp(helpProviderAutoConfigurationUI, "RC1200CommonEnu.chm", "LC_AutoConfig_Connection.htm");
            // These defaults match the host-name option that Load selects, so the helper already
            // carries the host-name type before GetConnectionInfo first runs.
            connectionInfoHelper.SharedPort = false;
            connectionInfoHelper.Type = "HostName";
        }

        /// <summary>
        /// GetAutoConfigInfo
        /// </summary>
        /// <param name="xmlConfigSettings">serialized ip address/hostname</param>
        /// <seealso cref=" Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIAutoConfig"/>
        public void GetAutoConfigInfo(out string xmlConfigSettings)
        {
            // Assigned before the try so the out parameter is definitely set on every path, as the
            // compiler requires.
            xmlConfigSettings = null;
            try
            {
                Agilent.LCDrivers.LCBaseBO.AutoConfigSettingsBO autoConfigSettingsBO = new LCBaseBO.AutoConfigSettingsBO();

                // Only the chosen field and the type are written, so with host name chosen an
                // IPAddress from an earlier call stays in the settings and readers must go by
                // ConnectionType. The host name is trimmed but the masked IP text is not. If no
                // option is checked, neither case runs and the earlier values are serialized
                // unchanged.
                switch (this.ultraOptionSetIPHost.CheckedIndex)
                {
                    case 0:
                        m_AutoConfigSettings.IPAddress = this.ultraMaskedEditIPAddress.Text;
                        m_AutoConfigSettings.ConnectionType = LCBaseBO.ConnectionTypeEnum.IPAddress;
                        break;
                    case 1:
                        m_AutoConfigSettings.Hostname = this.ultraTextEditorHostname.Text.Trim();
                        m_AutoConfigSettings.ConnectionType = LCBaseBO.ConnectionTypeEnum.HostName;
                        break;
                }

                m_AutoConfigSettings.DoDetectedCombinedSystems = m_DetectCombinedSystems;
                xmlConfigSettings = autoConfigSettingsBO.Serialize(m_AutoConfigSettings);
            }
            catch (System.Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                // Any failure, including one during serialization, is logged and rethrown as
                // RCControlException with the strconnInvalidConnectionInfo1Retry action and the
                // original as inner exception; the other two public methods do the same.
                throw new RCControlException(RCControlException.RCActions.strconnInvalidConnectionInfo1Retry, e);
            }
        }

        /// <summary>
        /// GetConnectionInfo
        /// </summary>
        /// <param name="ConnectionInfo"></param>
        /// <seealso cref=" Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIAutoConfig"/>
        public void GetConnectionInfo(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
        {
            ConnectionInfo = null;
            try
            {
                switch (ultraOptionSetIPHost.CheckedIndex)
                {
                    case 0:
                        connectionInfoHelper.Address = this.ultraMaskedEditIPAddress.Text;
                        // The IP option maps to the type string TCPIP here, whereas the settings
                        // use ConnectionTypeEnum.IPAddress.
                        connectionInfoHelper.Type = "TCPIP";
                        break;
                    case 1:
                        connectionInfoHelper.Address = this.ultraTextEditorHostname.Text;
                        connectionInfoHelper.Type = "HostName";
                        break;
                }
                // Returns the helper field itself, so a later call changes the Address and Type
                // seen by anyone holding an earlier result.
                ConnectionInfo = connectionInfoHelper;
            }
            catch (System.Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCControlException(RCControlException.RCActions.strconnInvalidConnectionInfo1Retry, e);
            }
        }

        /// <summary>
        /// Validates the auto config info
        /// </summary>
        /// <returns>True if valid input, false otherwise</returns>
        /// <seealso cref=" Agilent.RapidControl.UI.AutoConfigInterfaces.IRCUIAutoConfig"/>
        public bool ValidateAutoConfigInfo()
        {
            try
            {
                // With the host name option selected, only the host name field counts. Otherwise
                // input counts as valid when either field is non-empty; a mask made only of
                // prompt spaces may not read as empty.
                if (this.ultraOptionSetIPHost.CheckedIndex == 1)
                    return !(this.ultraTextEditorHostname.Text == null || this.ultraTextEditorHostname.Text == String.Empty);

                if (this.ultraMaskedEditIPAddress.Text == null || this.ultraMaskedEditIPAddress.Text == String.Empty)
                    if (this.ultraTextEditorHostname.Text == null || this.ultraTextEditorHostname.Text == String.Empty)
                        return false;

                return true;
            }
            catch (System.Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCControlException(RCControlException.RCActions.strconnInvalidConnectionInfo1Retry, e);
            }
        }

        /// <summary>
        /// Occurs on form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoConfigurationUI_Load(object sender, EventArgs e)
        {
            // The nnn.nnn.nnn.nnn mask yields four number sections, and each gets a maximum of
            // 255, the highest IPv4 octet value.
            foreach (Infragistics.Win.UltraWinMaskedEdit.SectionBase s in this.ultraMaskedEditIPAddress.Sections)
            {
                Infragistics.Win.UltraWinMaskedEdit.NumberSection numSection = s as Infragistics.Win.UltraWinMaskedEdit.NumberSection;
                if (numSection != null)
                {
                    numSection.MaxValue = 255;
                }
            }

            // Item 1 is the HostName entry, so host name is the starting choice.
            this.ultraOptionSetIPHost.CheckedItem = this.ultraOptionSetIPHost.ValueList.ValueListItems[1];
            // A fixed en-US culture keeps the masked editor from following the machine's regional
            // settings.
            this.ultraMaskedEditIPAddress.CultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
        }

        private void ultraOptionSetIPHost_ValueChanged(object sender, EventArgs e)
        {
            // Exactly one editor is enabled for each option; return and break behave the same
            // here, and any other index leaves both editors as they were.
            switch (this.ultraOptionSetIPHost.CheckedIndex)
            {
                case 0:
                    this.ultraMaskedEditIPAddress.Enabled = true;
                    this.ultraTextEditorHostname.Enabled = false;
                    return;

                case 1:
                    this.ultraMaskedEditIPAddress.Enabled = false;
                    this.ultraTextEditorHostname.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The flag is read only in GetAutoConfigInfo, where it becomes DoDetectedCombinedSystems,
        /// so this call must come first.
        /// </summary>
        public void UsingCombinedConfigUI()
        {
            m_DetectCombinedSystems = true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the IPAddress item is added before HostName, which fixes the 0 and 1
        /// indexes the switches rely on. The IP mask takes four three-digit groups with a space as
        /// prompt character.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoConfigurationUI));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraMaskedEditIPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTextEditorHostname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraOptionSetIPHost = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.helpProviderAutoConfigurationUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIPHost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraMaskedEditIPAddress
            // 
            resources.ApplyResources(this.ultraMaskedEditIPAddress, "ultraMaskedEditIPAddress");
            this.ultraMaskedEditIPAddress.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.helpProviderAutoConfigurationUI.SetHelpKeyword(this.ultraMaskedEditIPAddress, resources.GetString("ultraMaskedEditIPAddress.HelpKeyword"));
            this.helpProviderAutoConfigurationUI.SetHelpNavigator(this.ultraMaskedEditIPAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraMaskedEditIPAddress.HelpNavigator"))));
            this.ultraMaskedEditIPAddress.InputMask = "nnn\\.nnn\\.nnn\\.nnn";
            this.ultraMaskedEditIPAddress.Name = "ultraMaskedEditIPAddress";
            this.ultraMaskedEditIPAddress.PromptChar = ' ';
            this.helpProviderAutoConfigurationUI.SetShowHelp(this.ultraMaskedEditIPAddress, ((bool)(resources.GetObject("ultraMaskedEditIPAddress.ShowHelp"))));
            // 
            // ultraTextEditorHostname
            // 
            resources.ApplyResources(this.ultraTextEditorHostname, "ultraTextEditorHostname");
            this.helpProviderAutoConfigurationUI.SetHelpKeyword(this.ultraTextEditorHostname, resources.GetString("ultraTextEditorHostname.HelpKeyword"));
            this.helpProviderAutoConfigurationUI.SetHelpNavigator(this.ultraTextEditorHostname, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorHostname.HelpNavigator"))));
            this.ultraTextEditorHostname.Name = "ultraTextEditorHostname";
            this.helpProviderAutoConfigurationUI.SetShowHelp(this.ultraTextEditorHostname, ((bool)(resources.GetObject("ultraTextEditorHostname.ShowHelp"))));
            // 
            // ultraOptionSetIPHost
            // 
            resources.ApplyResources(this.ultraOptionSetIPHost, "ultraOptionSetIPHost");
            this.ultraOptionSetIPHost.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderAutoConfigurationUI.SetHelpKeyword(this.ultraOptionSetIPHost, resources.GetString("ultraOptionSetIPHost.HelpKeyword"));
            this.helpProviderAutoConfigurationUI.SetHelpNavigator(this.ultraOptionSetIPHost, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetIPHost.HelpNavigator"))));
            this.ultraOptionSetIPHost.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "IPAddress";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "HostName";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetIPHost.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetIPHost.ItemSpacingVertical = 11;
            this.ultraOptionSetIPHost.Name = "ultraOptionSetIPHost";
            this.helpProviderAutoConfigurationUI.SetShowHelp(this.ultraOptionSetIPHost, ((bool)(resources.GetObject("ultraOptionSetIPHost.ShowHelp"))));
            this.ultraOptionSetIPHost.TextIndentation = 10;
            this.ultraOptionSetIPHost.ValueChanged += new System.EventHandler(this.ultraOptionSetIPHost_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderAutoConfigurationUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderAutoConfigurationUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderAutoConfigurationUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // helpProviderAutoConfigurationUI
            // 
            resources.ApplyResources(this.helpProviderAutoConfigurationUI, "helpProviderAutoConfigurationUI");
            // 
            // AutoConfigurationUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraMaskedEditIPAddress);
            this.Controls.Add(this.ultraTextEditorHostname);
            this.Controls.Add(this.ultraOptionSetIPHost);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "AutoConfigurationUI";
            this.Load += new System.EventHandler(this.AutoConfigurationUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetIPHost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    } //end of class AutoConfigurationUI

    public class AutoConfigurationUI1200 : AutoConfigurationUI
    {
        public AutoConfigurationUI1200()
        {
            // Passes the same help file and topic that the base constructor already gave to
            // InitHelp.
            this.SetHelpInfo("RC1200CommonEnu.chm", "LC_AutoConfig_Connection.htm");
        }
    } //end of class AutoConfigurationUI1200

    public class AutoConfigurationUI1120 : AutoConfigurationUI
    {
        public AutoConfigurationUI1120()
        {
            // The base constructor has already set up help with the 1200 file; this passes the
            // 1120 file with the same topic.
            this.SetHelpInfo("RC1120CommonEnu.chm", "LC_AutoConfig_Connection.htm");
        }
    } //end of class AutoConfigurationUI1120
}
