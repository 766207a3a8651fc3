/*
 * Supplies the test module's method business object, with the method configuration, resources,
 * serializer and schema that the LC base needs to read and write method XML. Limits, defaults and
 * resource strings all come from the shared TestXmlResources instance. The serializer knows
 * ChangeExternalContacts as an extra type, and the schema declares it as an extension of
 * TimeTableEntryBaseType, so entries marked with that xsi:type are accepted. The report hooks
 * return property names unchanged and never exclude a property. TestTimeTableDriverItem gives the
 * generic timetable item a concrete class that the driver-items XML names.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace LCBase.Tests
{
    /// <summary>The test module's method business object, reading its XML against the module's schema.</summary>
    public sealed class TestMethodBO : LCMethodBaseBO<TestMethod, TestConfig>
    {
        /// <summary>
        /// One mapper over the shared resource instance serves every business object of this class.
        /// </summary>
        private static readonly ResourceMapper s_mapper = new ResourceMapper(TestXmlResources.Instance);

        public TestMethodBO(TestConfig config) : base(config) { }

        /// <summary>
        /// The configuration returned here is what creates the TestMethod instances, including the
        /// lower, upper and default ones.
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(TestConfig config) { return TestMethod.CreateConfiguration(this, config); }
        protected override ResourceManager GetXmlResourceManager() { return TestXmlResources.Instance; }
        public override string GetResourceString(string resourceName) { return TestXmlResources.Instance.GetString(resourceName); }
        /// <summary>
        /// Builds the limit message from the error's name only, for example a name followed by "out
        /// of range".
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error) { return error.Name + " out of range"; }
        protected override ResourceMapper ResourceMapper { get { return s_mapper; } }
        /// <summary>
        /// Without ChangeExternalContacts as an extra type, the xsi:type-tagged timetable entries
        /// could be neither read nor written.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer() { return new XmlSerializer(typeof(Ser.LCMethodBaseType), new[] { typeof(Ser.ChangeExternalContacts) }); }
        protected override List<ResourceManager> GetXmlSchemaResources() { return Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources(); }

        protected override string GetXmlSchemaString()
        {
            // Lax wildcards leave element content open, so this schema checks only the root
            // element and the entry type names.
            const string any = "<xs:sequence><xs:any minOccurs=\"0\" maxOccurs=\"unbounded\" processContents=\"lax\" /></xs:sequence><xs:anyAttribute processContents=\"lax\" />";
            return "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" elementFormDefault=\"qualified\" version=\"1.0.0\">" +
                "<xs:element name=\"LCMethodBaseType\"><xs:complexType>" + any + "</xs:complexType></xs:element>" +
                "<xs:complexType name=\"TimeTableEntryBaseType\">" + any + "</xs:complexType>" +
                "<xs:complexType name=\"ChangeExternalContacts\"><xs:complexContent><xs:extension base=\"TimeTableEntryBaseType\" /></xs:complexContent></xs:complexType>" +
                "</xs:schema>";
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool excludeFromReport)
        {
            localizedName = propertyName;
            // A null value is reported as an empty string, unlike TestConfigBO, which reports
            // null.
            localizedValue = value == null ? string.Empty : value.ToString();
            excludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool excludeFromReport)
        {
            localizedName = propertyName;
            excludeFromReport = false;
        }
    }
}

namespace LCBase.Tests
{
    /// <summary>The test module's time table, named in its method driver items.</summary>
    public sealed class TestTimeTableDriverItem : Agilent.LCDrivers.DriverItems.LCTimeTableDriverItem<TestConfig, TestMethod>
    {
    }
}
