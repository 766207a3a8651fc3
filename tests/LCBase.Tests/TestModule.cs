/*
 * Builds the smallest LC module on top of the base types: capabilities, device capability,
 * configuration, configuration access, status, a method with its timetable, and an in-memory
 * resource set. TestConfig.Create reads a capabilities XML whose XMLResources name resource keys.
 * The base types later look those keys up through TestService and TestXmlResources.Instance to get
 * the limits, defaults and driver items. Each configuration holds its own
 * TestConfigurationCapability pointing back at it, which clones it without its default. TestMethod
 * and TestTimetable route the base's creation calls to their own classes, so every derived copy is
 * one of these types.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace LCBase.Tests
{
    // The smallest LC module built on the base types, as each module's business object part does.
    public sealed class TestCapabilities : LCCapabilitiesBaseType
    {
        /// <summary>
        /// Each capabilities object gets a new TestService, but every service hands out the same
        /// shared TestXmlResources instance.
        /// </summary>
        public TestCapabilities() : base(new TestService()) { }
        /// <summary>
        /// Used when capabilities are read, so the entries in DeviceCapability are
        /// TestDeviceCapability objects.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new TestDeviceCapability(this); }
    }

    public sealed class TestDeviceCapability : LCDeviceCapabilityBaseType, ILCPretreatmentEnabledDeviceCapabilitiy
    {
        /// <summary>
        /// The pretreatment resource keys are fixed here rather than read from XML, and they must
        /// match the PRETREATMENT entries in TestXmlResources, since GetString returns null for an
        /// unknown key.
        /// </summary>
        public string LowerLimitResource { get { return "PRETREATMENT_LOWER_XML"; } }
        public string UpperLimitResource { get { return "PRETREATMENT_UPPER_XML"; } }
        public string DefaultResource { get { return "PRETREATMENT_DEFAULT_XML"; } }
        public string DriverItemsResource { get { return "PRETREATMENT_DRIVERITEMS_XML"; } }
        public TestDeviceCapability(LCCapabilitiesBaseType capabilities) : base(capabilities) { }
        /// <summary>
        /// Always true; the tests vary only the configuration's IsExternalContactsBoardInstalled
        /// flag.
        /// </summary>
        public override bool IsExternalContactsBoardSupported { get { return true; } }
        /// <summary>
        /// Copies of the device capability stay TestDeviceCapability objects, which the cast in the
        /// constructor depends on.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) { return new TestDeviceCapability((LCCapabilitiesBaseType)root); }
    }

    public sealed class TestConfig : LCConfigBaseType
    {
        /// <summary>
        /// Owner is set only after the base constructor returns, so it is still null while the base
        /// constructor runs. CreateDeepConfigCloneWithoutDefault depends on Owner pointing at this
        /// configuration.
        /// </summary>
        private TestConfig(LCDeviceCapabilityBaseType capability, bool isInfrastructure, TestConfig defaultData)
            : base(new TestConfigurationCapability(), isInfrastructure, capability, defaultData)
        {
            ((TestConfigurationCapability)ConfigurationCapability).Owner = this;
        }

        /// <summary>A copy without default configuration, as the pretreatment and method keep one.</summary>
        public TestConfig CloneWithoutDefault()
        {
            // Built on the same device capability with isInfrastructure false and no default data.
            // The values arrive through CopyFrom, and NotifyCapabilityChange then runs on the
            // clone as it does in Create.
            var clone = new TestConfig(DeviceCapability, false, null);
            clone.CopyFrom(this);
            clone.NotifyCapabilityChange();
            return clone;
        }

        /// <summary>A configuration with its default configuration, as the configuration business object builds it.</summary>
        public static TestConfig Create()
        {
            var capabilities = new TestCapabilities();
            // The XMLResources values are keys into TestXmlResources, for example
            // METHOD_DEFAULT_XML, and MaxTimeTableEntries is 20. This capability names no
            // pretreatment resources; those keys come from TestDeviceCapability.
            capabilities.FromSerializer(Xml.Read<Ser.LCCapabilitiesBaseType>(
                "<LCCapabilitiesBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><DeviceCapability xsi:type=\"LCDeviceCapabilityBaseType\">" +
                "<ModuleType>G0000A</ModuleType><MaxTimeTableEntries>20</MaxTimeTableEntries><XMLResources><MethodDefault>METHOD_DEFAULT_XML</MethodDefault><MethodLower>METHOD_LOWER_XML</MethodLower>" +
                "<MethodUpper>METHOD_UPPER_XML</MethodUpper><MethodDriverItems>METHOD_DRIVERITEMS_XML</MethodDriverItems></XMLResources>" +
                "</DeviceCapability></LCCapabilitiesBaseType>", typeof(Ser.LCDeviceCapabilityBaseType)));
            var capability = (LCDeviceCapabilityBaseType)capabilities.DeviceCapability[0];
            // The default data is a second configuration on the same capability, built with
            // isInfrastructure true and given no default of its own.
            var config = new TestConfig(capability, false, new TestConfig(capability, true, null));
            config.NotifyCapabilityChange();
            return config;
        }
        protected override object CreateSerializerObject() { return new Ser.LCConfigBaseType(); }

        /// <summary>The board flag belongs to the module's configuration, which copies it itself.</summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes the source is a TestConfig; any other source type throws
            // InvalidCastException after the base copy has already run.
            IsExternalContactsBoardInstalled = ((TestConfig)src).IsExternalContactsBoardInstalled;
        }
    }

    /// <summary>Reads and writes the configuration XML, as the module's configuration business object does.</summary>
    public sealed class TestConfigurationCapability : IConfigurationCapability, ITemporaryConfigBOAccess
    {
        public IServiceProvider ServiceProvider { get { return null; } }
        public IConfiguration Configuration { get { return null; } }
        public ITemporaryConfigBOAccess ConfigBOAccess { get { return this; } }
        public void UpdateModuleType(string moduleType) { }
        public IConfiguration CreateTemporaryConfigClone() { return null; }
        /// <summary>
        /// The only clone this capability offers; CreateTemporaryConfigClone returns null.
        /// </summary>
        public IConfiguration CreateDeepConfigCloneWithoutDefault() { return Owner.CloneWithoutDefault(); }
        public TestConfig Owner { get; set; }
        /// <summary>
        /// Deserialize and Serialize both go through the serializer's LCConfigBaseType and cast the
        /// configuration to BusinessObject.
        /// </summary>
        public void Deserialize(IConfiguration target, string xml) { ((BusinessObject)target).FromSerializer(Xml.Read<Ser.LCConfigBaseType>(xml)); }
        public string Serialize(IConfiguration source) { return Xml.Write(((BusinessObject)source).ToSerializer()); }
        public ResourceManager XmlResourceManager { get { return null; } }
        /// <summary>
        /// Returns a new empty list, so every configuration counts as valid.
        /// </summary>
        public List<BOValidationError> Validate(IConfiguration config) { return new List<BOValidationError>(); }
    }

    /// <summary>The module's configuration business object, as far as the diagnostics object asks it.</summary>
    public sealed class TestConfigBO : IGenericLCConfigBO
    {
        private readonly TestConfig m_config;
        public TestConfigBO(TestConfig config) { m_config = config; }
        public ILCConfiguration Config { get { return m_config; } }
        /// <summary>
        /// The explicit interface member returns the same configuration as Config, so both views
        /// share one object.
        /// </summary>
        IConfiguration IGenericConfigBO.Config { get { return m_config; } }
        public string SerializeCurrentConfig() { return m_config.Serialize(); }
        public void DeserializeCurrentConfig(string xml) { throw new NotSupportedException(); }
        public bool IsConfigConsistent() { return true; }
        public List<BOValidationError> IsConfigConsistent(IConfiguration config) { return new List<BOValidationError>(); }
        public IAuditTrail CreateAuditTrail(IGenericConfigBO oldConfigBO, IGenericConfigBO newConfigBO) { throw new NotSupportedException(); }
        public string GetResourceString(string resourceName) { return null; }
        public IReport CreateReport(IBusinessObject obj) { throw new NotSupportedException(); }
        public string GetPropertyName(string propertyName) { return propertyName; }
        public void GetReportPropertyName(string propertyName, out string localizedName, out bool excludeFromReport) { localizedName = propertyName; excludeFromReport = false; }
        public void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType) { moduleDisplayName = moduleType = "Test"; }
        /// <summary>
        /// A null value is reported as null, unlike TestMethodBO, which reports an empty string.
        /// </summary>
        public void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool excludeFromReport) { localizedName = propertyName; localizedValue = value == null ? null : value.ToString(); excludeFromReport = false; }
    }

    /// <summary>The module's service: hands out the module's XML resources (limits, defaults, driver items).</summary>
    public sealed class TestService : IGetXmlResourceManagerService
    {
        public ICapabilities Capabilities { get { return null; } }
        public ResourceManager XmlResourceManager { get { return TestXmlResources.Instance; } }
    }

    /// <summary>
    /// A ResourceManager whose strings come from a dictionary filled once in the private
    /// constructor; the single Instance is shared by all tests.
    /// </summary>
    public sealed class TestXmlResources : ResourceManager
    {
        public static readonly TestXmlResources Instance = new TestXmlResources();
        public readonly Dictionary<string, string> Strings = new Dictionary<string, string>();

        /// <summary>
        /// Builds a method XML with a single contact entry for ExtContact_A. For example,
        /// Method(10, 5, 0, "ExtCont_Closed") gives stop time 10, post time 5 and the entry at time
        /// 0, with all four contacts open.
        /// </summary>
        private static string Method(double stopTime, double postTime, double time, string contactState)
        {
            return "<LCMethodBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Timetable>" +
                "<TimetableEntry xsi:type=\"ChangeExternalContacts\"><Time>" + time + "</Time><Contact>ExtContact_A</Contact><ContactState>" + contactState + "</ContactState></TimetableEntry>" +
                "</Timetable><StopTime><StopTimeMode>StopTime_NoLimit</StopTimeMode><StopTimeValue>" + stopTime + "</StopTimeValue></StopTime>" +
                "<PostTime><PostTimeMode>PostTime_Off</PostTimeMode><PostTimeValue>" + postTime + "</PostTimeValue></PostTime>" +
                "<ExtContacts><Contact1>ExtCont_Open</Contact1><Contact2>ExtCont_Open</Contact2><Contact3>ExtCont_Open</Contact3><Contact4>ExtCont_Open</Contact4></ExtContacts></LCMethodBaseType>";
        }

        /// <summary>
        /// Builds a program with one TestSerComment instruction carrying the given text.
        /// </summary>
        private static string InjectorProgram(string comment)
        {
            return "<PretreatmentBaseType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                "<PretreatmentInstruction xsi:type=\"TestSerComment\"><Comment>" + comment + "</Comment></PretreatmentInstruction></PretreatmentBaseType>";
        }

        /// <summary>
        /// Declares a single ComplexDriverItemType with ReadWrite access, under the given ID,
        /// naming this test assembly and the class that implements the item.
        /// </summary>
        private static string DriverItems(string id, string className)
        {
            return "<DriverItems xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
                "<DriverItem xsi:type=\"ComplexDriverItemType\"><ID>" + id + "</ID><ProcessAccessMode>ReadWrite</ProcessAccessMode>" +
                "<AssemblyName>LCBase.Tests.dll</AssemblyName><ClassName>" + className + "</ClassName></DriverItem></DriverItems>";
        }

        /// <summary>The module's limits, defaults and driver items.</summary>
        private TestXmlResources()
        {
            // Lower and upper limits differ only in their numbers: 0.01 to 99999 for stop and post
            // time, and 0 to 99999 for the entry time. The default values 10, 5 and 0 lie inside
            // them.
            Strings["METHOD_LOWER_XML"] = Method(0.01, 0.01, 0, "ExtCont_Open");
            Strings["METHOD_UPPER_XML"] = Method(99999, 99999, 99999, "ExtCont_Open");
            Strings["METHOD_DEFAULT_XML"] = Method(10, 5, 0, "ExtCont_Closed");
            Strings["METHOD_DRIVERITEMS_XML"] = DriverItems("Timetable", "LCBase.Tests.TestTimeTableDriverItem");
            // The lower and upper programs hold an empty comment, and only the default program has
            // the text default.
            Strings["PRETREATMENT_LOWER_XML"] = InjectorProgram("");
            Strings["PRETREATMENT_UPPER_XML"] = InjectorProgram("");
            Strings["PRETREATMENT_DEFAULT_XML"] = InjectorProgram("default");
            Strings["PRETREATMENT_DRIVERITEMS_XML"] = DriverItems("InjectorProgram", "LCBase.Tests.TestPretreatmentTable");
        }
        /// <summary>
        /// An unknown name yields null rather than throwing.
        /// </summary>
        public override string GetString(string name) { string value; return Strings.TryGetValue(name, out value) ? value : null; }
        /// <summary>
        /// The culture is ignored; every culture gets the same strings.
        /// </summary>
        public override string GetString(string name, System.Globalization.CultureInfo culture) { return GetString(name); }
    }

    public sealed class TestStatus : LCStatusBaseType
    {
        public TestStatus(LCConfigBaseType configuration) : base(configuration) { }
        protected override object CreateSerializerObject() { return new Ser.LCStatusBaseType(); }
    }
}

namespace LCBase.Tests
{
    public sealed class TestTimetable : LCTimetable
    {
        public TestTimetable(LCMethodBaseType root, DataType type) : base(root, type) { }
        public TestTimetable(LCMethodBaseType root, TestTimetable lower, TestTimetable upper, TestTimetable fullDefault, TestTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // ChangeExternalContacts is the only timetable function this module maps, with the
            // display text External contacts.
            return new List<TimetableFunctionMapping> { new TimetableFunctionMapping(typeof(ChangeExternalContacts), "External contacts") };
        }
    }

    public sealed class TestMethod : LCMethodBaseType
    {
        /// <summary>
        /// Both constructors are private, so only the nested Configuration creates methods.
        /// </summary>
        private TestMethod(IMethodConfiguration configuration, DataType type) : base(configuration, type) { }
        private TestMethod(IMethodConfiguration configuration, TestMethod lower, TestMethod upper, TestMethod fullDefault, TestMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData) { }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type) { return new TestTimetable((LCMethodBaseType)root, type); }
        /// <summary>
        /// The casts assume every timetable passed in was made by this class's other override.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new TestTimetable((LCMethodBaseType)root, (TestTimetable)lower, (TestTimetable)upper, (TestTimetable)fullDefault, (TestTimetable)defaultData);
        }
        protected override object CreateSerializerObject() { return new Ser.LCMethodBaseType(); }

        internal static IMethodConfiguration CreateConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new Configuration(boAccess, config);
        }

        /// <summary>
        /// Answers the base's creation calls with TestMethod instances, casting the lower, upper
        /// and default methods to TestMethod.
        /// </summary>
        private sealed class Configuration : MethodConfigurationBase
        {
            public Configuration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) : base(boAccess, config) { }
            protected override MethodBaseType CreateMethod(DataType type) { return new TestMethod(this, type); }
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new TestMethod(this, (TestMethod)lower, (TestMethod)upper, (TestMethod)fullDefault, (TestMethod)defaultData);
            }
        }
    }
}
