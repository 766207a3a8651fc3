using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace LCBase.Tests
{
    // The smallest LC module built on the base types, as each module's business object part does.
    internal sealed class TestCapabilities : LCCapabilitiesBaseType
    {
        public TestCapabilities() : base(null) { }
        protected override DeviceCapabilityBaseType OnCreateDeviceCapability() { return new TestDeviceCapability(this); }
    }

    internal sealed class TestDeviceCapability : LCDeviceCapabilityBaseType
    {
        public TestDeviceCapability(LCCapabilitiesBaseType capabilities) : base(capabilities) { }
        public override bool IsExternalContactsBoardSupported { get { return true; } }
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) { return new TestDeviceCapability((LCCapabilitiesBaseType)root); }
    }

    internal sealed class TestConfig : LCConfigBaseType
    {
        private TestConfig(LCDeviceCapabilityBaseType capability, bool isInfrastructure, TestConfig defaultData)
            : base(new TestConfigurationCapability(), isInfrastructure, capability, defaultData) { }

        /// <summary>A configuration with its default configuration, as the configuration business object builds it.</summary>
        public static TestConfig Create()
        {
            var capability = new TestDeviceCapability(new TestCapabilities());
            return new TestConfig(capability, false, new TestConfig(capability, true, null));
        }
        protected override object CreateSerializerObject() { return new Ser.LCConfigBaseType(); }
    }

    /// <summary>Reads and writes the configuration XML, as the module's configuration business object does.</summary>
    internal sealed class TestConfigurationCapability : IConfigurationCapability, ITemporaryConfigBOAccess
    {
        public IServiceProvider ServiceProvider { get { return null; } }
        public IConfiguration Configuration { get { return null; } }
        public ITemporaryConfigBOAccess ConfigBOAccess { get { return this; } }
        public void UpdateModuleType(string moduleType) { }
        public IConfiguration CreateTemporaryConfigClone() { return null; }
        public IConfiguration CreateDeepConfigCloneWithoutDefault() { return null; }
        public void Deserialize(IConfiguration target, string xml) { ((BusinessObject)target).FromSerializer(Xml.Read<Ser.LCConfigBaseType>(xml)); }
        public string Serialize(IConfiguration source) { return Xml.Write(((BusinessObject)source).ToSerializer()); }
        public ResourceManager XmlResourceManager { get { return null; } }
        public List<BOValidationError> Validate(IConfiguration config) { return new List<BOValidationError>(); }
    }

    /// <summary>The module's configuration business object, as far as the diagnostics object asks it.</summary>
    internal sealed class TestConfigBO : IGenericLCConfigBO
    {
        private readonly TestConfig m_config;
        public TestConfigBO(TestConfig config) { m_config = config; }
        public ILCConfiguration Config { get { return m_config; } }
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
        public void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool excludeFromReport) { localizedName = propertyName; localizedValue = value == null ? null : value.ToString(); excludeFromReport = false; }
    }

    internal sealed class TestStatus : LCStatusBaseType
    {
        public TestStatus(LCConfigBaseType configuration) : base(configuration) { }
        protected override object CreateSerializerObject() { return new Ser.LCStatusBaseType(); }
    }
}

namespace LCBase.Tests
{
    internal sealed class TestMethodConfiguration : IMethodConfiguration
    {
        private readonly ConfigBaseType m_configuration;
        public TestMethodConfiguration(ConfigBaseType configuration) { m_configuration = configuration; }
        public IMethod Method { get { return null; } }
        public IConfiguration Configuration { get { return m_configuration; } }
        public void UpdateConfiguration(IConfiguration config) { }
        public IMethod CreateTemporaryMethodClone() { return null; }
        public string SerializeConfiguration() { return m_configuration.Serialize(); }
        public ITemporaryMethodBOAccess MethodBOAccess { get { return null; } }
    }

    internal sealed class TestTimetable : LCTimetable
    {
        public TestTimetable(LCMethodBaseType root, DataType type) : base(root, type) { }
        public override List<TimetableFunctionMapping> GetFunctionMappings() { return new List<TimetableFunctionMapping>(); }
    }

    internal sealed class TestMethod : LCMethodBaseType
    {
        public TestMethod(LCConfigBaseType configuration) : base(new TestMethodConfiguration(configuration), DataType.FullDefault) { }
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type) { return new TestTimetable((LCMethodBaseType)root, type); }
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData) { return null; }
        protected override object CreateSerializerObject() { return new Ser.LCMethodBaseType(); }
    }
}
