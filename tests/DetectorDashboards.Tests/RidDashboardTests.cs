using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.Rid;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Xunit;

namespace DetectorDashboards.Tests
{
    /// <summary>
    /// The RID plug-in's valve actuals are snapshots of the status XML's valve states; a snapshot
    /// reports which of its columns the next status changes. (The plug-in class, its status view model,
    /// actuals and menu items cannot load under Mono.)
    /// </summary>
    public class RidDashboardTests
    {
        [Fact]
        public void RecyclingValveSnapshotFromStatusXmlReportsOnlyTheChangedColumns()
        {
            var configBO = (RidConfigBO)((IConfigBOService)Services.Service).Create(null, "G1362A");
            var statusBO = (RidStatusBO)((IStatusBOService)Services.Service).Create(configBO);
            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            XElement recycling = xml.Root.Element("RecycleValveState");
            recycling.SetElementValue("IsValveOpen", "true");
            recycling.SetElementValue("ValveOpenTime", "2.5");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            var open = new ComparableValveType(statusBO.Status.RecycleValveState);
            Assert.True(open.IsValveOpen, xml.ToString());
            Assert.Equal(2.5, open.ValveOpenTime);

            recycling.SetElementValue("ValveOpenTime", "3");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            var later = new ComparableValveType(statusBO.Status.RecycleValveState);
            Assert.NotEqual(0, open.CompareTo(later));
            Assert.Equal(new[] { "Value" }, open.GetUnequalProperties(later));

            recycling.SetElementValue("IsValveOpen", "false");
            statusBO.DeserializeCurrentStatus(xml.ToString());
            Assert.Equal(new[] { "Value", "Unit" },
                later.GetUnequalProperties(new ComparableValveType(statusBO.Status.RecycleValveState)));
        }
    }
}
