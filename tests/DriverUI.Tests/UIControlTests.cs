using System.Linq;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DriverUI.Tests
{
    public class UIControlTests
    {
        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CommunicationSettingsFormCopiesTheEditedAddressBackOnOk()
        {
            var configBO = Pump.CreateConfigBO();
            IConfigConnectionInfo info = configBO.Config.ConnectionInfo;
            info.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            info.Hostname = "lc-old";

            using (var form = new CommunicationSettingsForm(info))
            {
                form.Show();
                Application.DoEvents();
                var optionSet = Find<Infragistics.Win.UltraWinEditors.UltraOptionSet>(form, "ultraOptionSetIPHost");
                optionSet.Value = ConnectionTypeEnum.ConnectionType_IPAddress;
                var address = Find<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(form, "ultraMaskedEditIPAddress");
                address.Text = "10.1.2.3";
                Assert.Equal("lc-old", info.Hostname);
                Find<Button>(form, "ultraButtonOK").PerformClick();
            }

            Assert.Equal(ConnectionTypeEnum.ConnectionType_IPAddress, info.ConnectionType);
            Assert.Equal("10.1.2.3", info.IPAddress);
        }
    }
}
