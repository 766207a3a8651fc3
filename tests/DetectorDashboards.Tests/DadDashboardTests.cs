using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.Dad;
using Xunit;

namespace DetectorDashboards.Tests
{
    /// <summary>
    /// The DAD plug-in's signal actuals are snapshots of the status XML's signals; a snapshot is
    /// replaced, and its columns refreshed, only where the next status differs.
    /// (The plug-in class and its WPF view models cannot load under Mono.)
    /// </summary>
    public class DadDashboardTests
    {
        [Fact]
        public void SignalSnapshotFromStatusXmlReportsOnlyTheChangedColumns()
        {
            var configBO = (DadConfigBO)((IConfigBOService)Services.Service).Create(null, "G1315C");
            var statusBO = (DadStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            XElement signalA = xml.Descendants("Signal").First();
            signalA.SetElementValue("IsSignalUsed", "true");
            signalA.SetElementValue("mAU", "12.5");
            signalA.SetElementValue("Wavelength", "254");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            var before = new ComparableSignalStatus(statusBO.Status.Signals.Signal[0]);

            Assert.Equal(0, before.CompareTo(new ComparableSignalStatus(statusBO.Status.Signals.Signal[0])));

            signalA.SetElementValue("mAU", "13.75");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            var after = new ComparableSignalStatus(statusBO.Status.Signals.Signal[0]);

            Assert.NotEqual(0, before.CompareTo(after));
            Assert.Equal(new[] { "Value" }, before.GetUnequalProperties(after));

            signalA.SetElementValue("IsSignalUsed", "false");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            Assert.Equal(new[] { "Value", "RefWavelength", "Wavelength", "IsSignalUsed", "Bandwidth", "RefBandwidth" },
                after.GetUnequalProperties(new ComparableSignalStatus(statusBO.Status.Signals.Signal[0])));
        }
    }
}
