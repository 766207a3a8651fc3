/*
 * A user control that edits a ConfigConnectionInfo through one binding source: an option set picks
 * the connection type, a text editor holds the hostname and a masked editor holds the IP address.
 * Each editor's Enabled is bound one way to HostnameSpecified or IPAddressSpecified, so the data
 * object decides which field can be edited. SetData swaps in the object.
 */
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Windows.Forms;
using System.Globalization;
#pragma warning disable 1591

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public partial class CommunicationSettings : CommonBaseControl, IValidationResultClient
    {
        public CommunicationSettings()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();
            m_bindingSource.DataSource = typeof(ConfigConnectionInfo);

            // The items come from ConnectionTypeEnumStringList: each shows DisplayText and stores
            // Value, and Value is bound two-way to ConnectionType.
            ultraOptionSetIPHost.DataSource = ConnectionTypeEnumStringList.GetList();
            ultraOptionSetIPHost.DisplayMember = "DisplayText";
            ultraOptionSetIPHost.ValueMember = "Value";
            ultraOptionSetIPHost.DataBindings.Add(new Binding("Value", m_bindingSource, "ConnectionType", true, DataSourceUpdateMode.OnPropertyChanged));

            ultraTextEditorHostname.DataBindings.Add("Text", m_bindingSource, "Hostname", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraTextEditorHostname.DataBindings.Add("Enabled", m_bindingSource, "HostnameSpecified", true, DataSourceUpdateMode.Never);

            ultraMaskedEditIPAddress.CultureInfo = CultureInfo.CreateSpecificCulture("en-US");//need to use a culture that supports tab

            ultraMaskedEditIPAddress.DataBindings.Add("Text", m_bindingSource, "IPAddress", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraMaskedEditIPAddress.DataBindings.Add("Enabled", m_bindingSource, "IPAddressSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Limits every numeric section of the nnn.nnn.nnn.nnn mask, one per octet, to 255.
        /// Sections of other types are left unchanged.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            foreach (var item in ultraMaskedEditIPAddress.Sections)
            {
                NumberSection nItem = item as NumberSection;
                if (nItem != null)
                {
                    nItem.MaxValue = 255;
                }
            }
        }

        public void SetData(ConfigConnectionInfo data)
        {
            m_bindingSource.DataSource = data;
        }
    }
}
#pragma warning restore 1591
