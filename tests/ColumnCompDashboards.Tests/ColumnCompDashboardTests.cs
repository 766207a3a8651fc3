/*
 * Builds a column compartment status business object from a G1316C configuration with a 6 port/2
 * position valve. The status view parts are then bound to it: the column tag content to the left
 * tag's content object, and the valve tag view model to the status. Each test edits the serialized
 * status XML with LINQ to XML and deserializes it back into the same business object, and the view
 * parts must show the new values without being bound again. DriverServices supplies the only
 * service the business objects ask for, a transient driver storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ColumnComp;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace ColumnCompDashboards.Tests
{
    /// <summary>
    /// The column compartment plug-in (020): the parts of its status view that load without WPF
    /// (the column tag content and the valve tag) take their values from the status XML.
    /// </summary>
    public class ColumnCompDashboardTests
    {
        private static ColumnCompStatusBO CreateStatusBO()
        {
            // The configuration is created with the DriverServices provider and a module type.
            var configBO = (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(new DriverServices(), "G1316C");
            configBO.Config.IsColumnSwitchingValveInstalled = true;
            configBO.Config.ColumnValveVersion = ValveVersionEnum.Item6Port2Positions;
            return (ColumnCompStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        [Fact]
        public void ColumnTagContentShowsTheTagOfTheStatusXml()
        {
            ColumnCompStatusBO statusBO = CreateStatusBO();
            // TagContent is set once, before the XML changes, and the later assertions read the
            // new values without it being set again.
            var tag = new ColumnTagContent { TagContent = statusBO.Status.LeftColumnTag.Content };
            Assert.Equal(string.Empty, tag.Description);
            var changed = new List<string>();
            // Property names are collected to check that the view was told of the change.
            tag.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            XElement left = xml.Root.Element("LeftColumnTag");
            // Only the left tag is edited: its State and a full Content element are written before
            // the XML is deserialized again.
            left.SetElementValue("State", "Inserted");
            left.Add(new XElement("Content",
                new XElement("Description", "Eclipse C18"), new XElement("Length", "150"), new XElement("Diameter", "4.6"),
                new XElement("ParticleSize", "3.5"), new XElement("ProductNumber", "959963-902"), new XElement("SerialNumber", "USNH012345"),
                new XElement("BatchNumber", "B0815"), new XElement("VoidVolume", "1.5"), new XElement("MaxPressure", "400"),
                new XElement("MaxTemperature", "60"), new XElement("MaxPH", "9"), new XElement("Injections", "12"), new XElement("Comment", "QC")));
            statusBO.DeserializeCurrentStatus(xml.ToString());

            Assert.Equal("Eclipse C18", tag.Description);
            Assert.Equal("USNH012345", tag.SerialNumber);
            Assert.Equal("12", tag.Injections);
            // Diameter is a string in the view; parsing it with the current culture keeps the
            // check independent of the decimal separator.
            Assert.Equal(4.6, double.Parse(tag.Diameter, System.Globalization.CultureInfo.CurrentCulture));
            Assert.Contains("Description", changed);

            // A tag taken away (no tag data) reads empty.
            tag.TagContent = null;
            Assert.Equal(string.Empty, tag.SerialNumber);
        }

        [Fact]
        public void ValveTagFollowsTheValveTagOfTheStatusXml()
        {
            ColumnCompStatusBO statusBO = CreateStatusBO();
            var valveTag = new ValveTagViewModel();
            // Configure receives the status object once, and visibility starts as the status's
            // ValveTagInfoSpecified flag.
            valveTag.Configure(statusBO.Status);
            Assert.Equal(statusBO.Status.ValveTagInfoSpecified, valveTag.IsValveTagVisible);

            XDocument xml = XDocument.Parse(statusBO.SerializeCurrentStatus());
            XElement info = xml.Root.Element("ValveTagInfo");
            // Root.Element returns null when the element is absent, so the serialized status must
            // already hold a ValveTagInfo element; SetElementValue then adds or replaces each
            // child.
            info.SetElementValue("Id", "5067-4144");
            info.SetElementValue("SerialNumber", "DEVT000123");
            info.SetElementValue("NumberOfPorts", "6");
            info.SetElementValue("NumberOfPositions", "2");
            info.SetElementValue("MaximumPressure", "600");
            statusBO.DeserializeCurrentStatus(xml.ToString());

            Assert.True(valveTag.IsValveTagVisible);
            Assert.Equal("5067-4144", valveTag.Id);
            Assert.Equal("DEVT000123", valveTag.SerialNumber);
            Assert.Equal(6, valveTag.NumberOfPorts);
            Assert.Equal(2, valveTag.NumberOfPositions);
            // Only the number and the space after it are checked, so any unit text may follow.
            Assert.StartsWith("600 ", valveTag.MaximumPressureWithUnit);
        }
    }

    /// <summary>The driver storage the business objects ask their service provider for.</summary>
    internal class DriverServices : IServiceProvider
    {
        /// <summary>
        /// One storage instance per provider, handed out on every request.
        /// </summary>
        private readonly IDriverStorageService m_storage = new TransientDriverStorageService();

        public object GetService(Type serviceType)
        {
            // Any other service type gets null.
            return serviceType == typeof(IDriverStorageService) ? m_storage : null;
        }
    }
}
