/*
 * Builds a test LC module from the LC base business objects, with TestService as its single entry
 * point. The service creates the configuration BO, the method BO from a configuration, and the
 * status, device settings and diag BOs from a configuration BO. The device capabilities are built
 * on first use and reused after that. Every BO here gets an empty schema string with validation
 * off, a serializer from TestXml, and resource lookups that return the resource name unchanged.
 * The typed objects are created by small factories nested in their own classes, so their
 * constructors can stay private.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace ModuleAccess.Tests.TestModule
{
    // The smallest LC module built on the LC base business objects, the way each module's business
    // object part does it: capabilities, configuration, method, status, device settings, diag.

    public sealed class TestCapabilities : LCCapabilitiesBaseType
    {
        public TestCapabilities(IBOService service) : base(service) { }
        /// <summary>
        /// The capabilities root always creates a TestDeviceCapability as its device capability.
        /// </summary>
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new TestDeviceCapability(this); }
    }

    public sealed class TestDeviceCapability : LCDeviceCapabilityBaseType
    {
        public TestDeviceCapability(LCCapabilitiesBaseType capabilities) : base(capabilities) { }
        public override bool IsExternalContactsBoardSupported { get { return false; } }
        /// <summary>
        /// The root is cast to LCCapabilitiesBaseType, so a root of another type throws
        /// InvalidCastException.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) { return new TestDeviceCapability((LCCapabilitiesBaseType)root); }
    }

    /// <summary>
    /// The capabilities are read from TestXml.Capabilities() through TestXml's capabilities
    /// serializer.
    /// </summary>
    internal sealed class TestCapabilitiesBO : LCDeviceCapabilitiesBO<TestCapabilities>
    {
        public TestCapabilitiesBO(IBOService service) : base(service) { }
        protected override TestCapabilities CreateCapabilities(IBOService service) { return new TestCapabilities(service); }
        protected override string GetDeviceCapabilitiesXmlString() { return TestXml.Capabilities(); }
        protected override string GetXmlSchemaString() { return TestXml.EmptySchema; }
        /// <summary>
        /// Schema validation is off here, as in every BO of this file, along with an empty schema
        /// string and no schema resources.
        /// </summary>
        protected override bool ValidateSchema() { return false; }
        protected override List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
        protected override XmlSerializer CreateXMLSerializer() { return TestXml.CapabilitiesSerializer; }
    }

    public sealed class TestConfig : LCConfigBaseType
    {
        /// <summary>
        /// Private, so configurations can only be created through the nested Capability.
        /// </summary>
        private TestConfig(IConfigurationCapability capability, bool isInfrastructure, TestDeviceCapability deviceCapability, TestConfig defaultData)
            : base(capability, isInfrastructure, deviceCapability, defaultData) { }

        protected override object CreateSerializerObject() { return new Ser.LCConfigBaseType(); }

        internal static IConfigurationCapability CreateCapability(IServiceProvider serviceProvider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new Capability(serviceProvider, service, boAccess, moduleType);
        }

        private sealed class Capability : ConfigurationCapabilityBase
        {
            public Capability(IServiceProvider serviceProvider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceProvider, service, boAccess, moduleType) { }

            /// <summary>
            /// A null defaultData stays null through the cast; a device capability or default of
            /// another type throws InvalidCastException.
            /// </summary>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new TestConfig(this, isInfrastructure, (TestDeviceCapability)deviceCapability, (TestConfig)defaultData);
            }
        }
    }

    public sealed class TestConfigBO : LCConfigBaseBO<TestConfig>
    {
        /// <summary>
        /// Each BO has its own mapper, but all mappers use the one shared TestXmlResources
        /// instance.
        /// </summary>
        private readonly ResourceMapper m_mapper = new ResourceMapper(TestXmlResources.Instance);

        /// <summary>
        /// Always uses TestService.Instance as its service, whatever service the other BOs were
        /// built with.
        /// </summary>
        public TestConfigBO(IServiceProvider serviceProvider, string moduleType) : base(serviceProvider, TestService.Instance, moduleType) { }

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceProvider, IBOService service, string moduleType)
        {
            // Passes itself as the temporary configuration access for the capability.
            return TestConfig.CreateCapability(serviceProvider, service, this, moduleType);
        }

        protected override string GetXmlSchemaString() { return TestXml.EmptySchema; }
        protected override bool ValidateSchema() { return false; }
        protected override List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
        protected override ResourceManager GetXmlResourceManager() { return TestXmlResources.Instance; }
        protected override XmlSerializer CreateXMLSerializer() { return TestXml.ConfigSerializer; }
        /// <summary>
        /// Returns the name itself, so every looked-up text shows its resource key.
        /// </summary>
        public override string GetResourceString(string resourceName) { return resourceName; }
        protected override ResourceMapper ResourceMapper { get { return m_mapper; } }

        /// <summary>
        /// Report entries keep the property name, show the value through Convert.ToString, which
        /// gives an empty string for null, and are never excluded.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool excludeFromReport)
        {
            localizedName = propertyName;
            localizedValue = Convert.ToString(value);
            excludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool excludeFromReport)
        {
            localizedName = propertyName;
            excludeFromReport = false;
        }

        public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            // Display name and module type are read from the current configuration.
            moduleDisplayName = Config.DisplayName;
            moduleType = Config.ModuleType;
        }
    }

    /// <summary>
    /// Method of the test module; Flow and LampOn are its two plain settings.
    /// </summary>
    public sealed class TestMethod : LCMethodBaseType
    {
        /// <summary>
        /// Private, so methods can only be created through the nested Configuration.
        /// </summary>
        private TestMethod(IMethodConfiguration configuration, DataType type) : base(configuration, type) { }

        private TestMethod(IMethodConfiguration configuration, TestMethod lower, TestMethod upper, TestMethod fullDefault, TestMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData) { }

        public double Flow { get; set; }

        public bool LampOn { get; set; }

        protected override object CreateSerializerObject() { return new Ser.LCMethodBaseType(); }

        /// <summary>
        /// The base copy runs first, then both settings; any setting added to this class must be
        /// copied here too, or copies made through this hook lose it.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Flow = ((TestMethod)src).Flow;
            LampOn = ((TestMethod)src).LampOn;
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type)
        {
            // Timetables are always TestTimetable, and the root must be an LCMethodBaseType.
            return new TestTimetable((LCMethodBaseType)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new TestTimetable((LCMethodBaseType)root, (LCTimetable)lower, (LCTimetable)upper, (LCTimetable)fullDefault, (LCTimetable)defaultData);
        }

        internal static IMethodConfiguration CreateConfiguration(ITemporaryMethodBOAccess boAccess, TestConfig config)
        {
            return new Configuration(boAccess, config);
        }

        /// <summary>
        /// Method factory for the base: one overload creates a single method of the given data
        /// type, the other creates a method linked to its limits and defaults.
        /// </summary>
        private sealed class Configuration : MethodConfigurationBase
        {
            public Configuration(ITemporaryMethodBOAccess boAccess, TestConfig config) : base(boAccess, config) { }

            protected override MethodBaseType CreateMethod(DataType type) { return new TestMethod(this, type); }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new TestMethod(this, (TestMethod)lower, (TestMethod)upper, (TestMethod)fullDefault, (TestMethod)defaultData);
            }
        }
    }

    public sealed class TestTimetable : LCTimetable
    {
        public TestTimetable(LCMethodBaseType root, DataType type) : base(root, type) { }

        public TestTimetable(LCMethodBaseType root, LCTimetable lower, LCTimetable upper, LCTimetable fullDefault, LCTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// No function mappings, so the timetable has no entries that map to firmware functions.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings() { return new List<TimetableFunctionMapping>(); }
    }

    public sealed class TestMethodBO : LCMethodBaseBO<TestMethod, TestConfig>
    {
        private readonly ResourceMapper m_mapper = new ResourceMapper(TestXmlResources.Instance);

        public TestMethodBO(TestConfig config) : base(config) { }

        /// <summary>
        /// Passes itself as the temporary method access, together with the configuration.
        /// </summary>
        protected override IMethodConfiguration CreateMethodConfiguration(TestConfig config) { return TestMethod.CreateConfiguration(this, config); }
        protected override string GetXmlSchemaString() { return TestXml.EmptySchema; }
        protected override bool ValidateSchema() { return false; }
        protected override List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
        protected override ResourceManager GetXmlResourceManager() { return TestXmlResources.Instance; }
        protected override XmlSerializer CreateXMLSerializer() { return TestXml.MethodSerializer; }
        public override string GetResourceString(string resourceName) { return resourceName; }
        /// <summary>
        /// A limit error is reported by its Name alone.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error) { return error.Name; }
        protected override ResourceMapper ResourceMapper { get { return m_mapper; } }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool excludeFromReport)
        {
            localizedName = propertyName;
            localizedValue = Convert.ToString(value);
            excludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool excludeFromReport)
        {
            localizedName = propertyName;
            excludeFromReport = false;
        }

        public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            // Both values are TestXml.ModuleType, whereas the configuration BO reads them from its
            // configuration.
            moduleDisplayName = TestXml.ModuleType;
            moduleType = TestXml.ModuleType;
        }
    }

    public sealed class TestStatus : LCStatusBaseType
    {
        public TestStatus(LCConfigBaseType configuration) : base(configuration) { }
        public TestStatus(LCConfigBaseType configuration, TestStatus defaultData) : base(configuration, defaultData) { }
        protected override object CreateSerializerObject() { return new Ser.LCStatusBaseType(); }
    }

    public sealed class TestStatusBO : LCStatusBaseBO<TestStatus, TestConfigBO, TestConfig>
    {
        public TestStatusBO(TestConfigBO configBO) : base(configBO) { }
        /// <summary>
        /// One overload creates a bare status, the other creates one built on default data.
        /// </summary>
        protected override TestStatus CreateStatus(TestConfig configuration) { return new TestStatus(configuration); }
        protected override TestStatus CreateStatus(TestConfig configuration, TestStatus defaultData) { return new TestStatus(configuration, defaultData); }
        protected override ResourceManager GetXmlResourceManager() { return TestXmlResources.Instance; }
        public override string GetResourceString(string resourceName) { return resourceName; }
        protected override string GetXmlSchemaString() { return TestXml.EmptySchema; }
        protected override bool ValidateSchema() { return false; }
        protected override List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
        protected override XmlSerializer CreateXMLSerializer() { return TestXml.StatusSerializer; }
    }

    public sealed class TestDeviceSettings : LCDeviceSettingsType
    {
        public TestDeviceSettings(LCConfigBaseType configuration) : base(configuration) { }
        protected override object CreateSerializerObject() { return new Ser.DeviceSettingsBaseType(); }
    }

    public sealed class TestDeviceSettingsBO : DriverDeviceSettingsBO<TestDeviceSettings, TestConfigBO, TestConfig>
    {
        public TestDeviceSettingsBO(TestConfigBO configBO) : base(configBO) { }
        protected override TestDeviceSettings CreateDeviceSettings(TestConfig configuration) { return new TestDeviceSettings(configuration); }
        protected override string GetXmlSchemaString() { return TestXml.EmptySchema; }
        protected override bool ValidateSchema() { return false; }
        protected override List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
        protected override XmlSerializer CreateXMLSerializer() { return TestXml.SettingsSerializer; }
    }

    public sealed class TestCommandBO : LCCommandBaseBO<TestConfig>
    {
        public TestCommandBO(TestConfig config) : base(config) { }
        protected override string GetXmlSchemaString() { return TestXml.EmptySchema; }
        protected override bool ValidateSchema() { return false; }
        protected override List<ResourceManager> GetXmlSchemaResources() { return new List<ResourceManager>(); }
        /// <summary>
        /// Unlike the other BOs, this one creates a new serializer on every call, for the
        /// LCCommonDummy type.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer() { return new XmlSerializer(typeof(Ser.LCCommonDummy)); }
    }

    /// <summary>
    /// The business object services of the test module, as a module part's Services.Service.
    /// </summary>
    public sealed class TestService : IConfigBOService, IMethodBOService, IStatusBOService, IDeviceSettingsBOService, IDiagBOService
    {
        /// <summary>
        /// The shared instance that TestConfigBO always passes, so every BO built from it shares
        /// one capabilities object.
        /// </summary>
        public static readonly TestService Instance = new TestService();

        private TestCapabilitiesBO m_capabilities;

        /// <summary>
        /// The capabilities BO is created on the first read and kept, so later reads return the
        /// device capabilities of that same BO.
        /// </summary>
        public ICapabilities Capabilities
        {
            get
            {
                if (m_capabilities == null)
                {
                    m_capabilities = new TestCapabilitiesBO(this);
                }
                return m_capabilities.DeviceCapabilities;
            }
        }

        /// <summary>
        /// Without a type ID, the configuration uses TestXml.ModuleType as its module type.
        /// </summary>
        public IGenericConfigBO Create(IServiceProvider serviceProvider) { return new TestConfigBO(serviceProvider, TestXml.ModuleType); }
        public IGenericConfigBO Create(IServiceProvider serviceProvider, string typeID) { return new TestConfigBO(serviceProvider, typeID); }
        ResourceManager IConfigBOService.ResourceManager { get { return TestXmlResources.Instance; } }

        /// <summary>
        /// The configuration must be a TestConfig, or the cast throws InvalidCastException.
        /// </summary>
        public IGenericMethodBO Create(IConfiguration config) { return new TestMethodBO((TestConfig)config); }
        public ISchemaResolutionEngine CreateSchemaResolutionEngine() { return null; }
        ResourceManager IMethodBOService.ResourceManager { get { return TestXmlResources.Instance; } }

        /// <summary>
        /// The three Create methods take the same parameter type and differ only in return type, so
        /// they must be implemented explicitly, one per interface.
        /// </summary>
        IGenericStatusBO IStatusBOService.Create(IGenericConfigBO configBO) { return new TestStatusBO((TestConfigBO)configBO); }
        IGenericDeviceSettingsBO IDeviceSettingsBOService.Create(IGenericConfigBO configBO) { return new TestDeviceSettingsBO((TestConfigBO)configBO); }
        /// <summary>
        /// Diagnostics use the base's EmptyLCDiagBaseBO with no test type of its own.
        /// </summary>
        IGenericDiagBO IDiagBOService.Create(IGenericConfigBO configBO) { return new EmptyLCDiagBaseBO<TestConfigBO, TestConfig>((TestConfigBO)configBO); }
    }
}
