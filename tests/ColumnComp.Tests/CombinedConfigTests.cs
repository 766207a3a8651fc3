/*
 * Checks the combined configuration business object. Each listed module type must build a default
 * carrying that type and no sub modules, and the parameterless constructor must give G4290A. A
 * configuration with sub modules must round-trip through its XML into an object created for
 * another type, and a type outside the list must throw.
 */
using System.Linq;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects;
using Xunit;

namespace ColumnComp.Tests
{
    /// <summary>
    /// The combined configuration of the compact LC systems: the default of each module type, and
    /// its XML with the sub modules' configurations into the business object and back.
    /// </summary>
    public class CombinedConfigTests
    {
        /// <summary>
        /// Module types for which a default is expected; the first test constructs each one in
        /// turn.
        /// </summary>
        private static readonly string[] s_moduleTypes =
        {
            "G4286A", "G4287A", "G4288A", "G4289A", "G4290A",
            "G4286B", "G4287B", "G4288B", "G4289B", "G4290B", "G4291B", "G4292B", "G4293B",
            "G4288C", "G4289C", "G4290C", "G4293C", "G4294B"
        };

        [Fact]
        public void EveryModuleTypeHasItsDefaultConfiguration()
        {
            foreach (string moduleType in s_moduleTypes)
            {
                var configBO = new CombinedConfigConfigBO(moduleType);

                Assert.Equal(moduleType, configBO.Config.ModuleType);
                Assert.Empty(configBO.Config.SubModuleConfigs);
            }
            Assert.Equal("G4290A", new CombinedConfigConfigBO().Config.ModuleType);
        }

        [Fact]
        public void ConfigurationKeepsTheSubModules()
        {
            var configBO = new CombinedConfigConfigBO("G4290B");
            configBO.Config.SerialNumber = "DE42900001";
            configBO.Config.SubModuleConfigs.Add(new SubModuleConfigType { DeviceID = "1g", ConfigXml = "<PumpConfig />" });
            configBO.Config.SubModuleConfigs.Add(new SubModuleConfigType { DeviceID = "2b", ConfigXml = "<ColumnCompConfig />" });

            // The copy starts as G4286A, so the G4290B asserted after deserializing can only have
            // come from the XML.
            var copy = new CombinedConfigConfigBO("G4286A");
            copy.DeserializeCurrentConfig(configBO.SerializeCurrentConfig());

            Assert.Equal("G4290B", copy.ModuleType);
            Assert.Equal("DE42900001", copy.Config.SerialNumber);
            Assert.Equal(new[] { "1g", "2b" }, copy.Config.SubModuleConfigs.Select(s => s.DeviceID).ToArray());
            Assert.Equal("<ColumnCompConfig />", copy.Config.SubModuleConfigs[1].ConfigXml);
            // The test sets no IP address, yet the copy is expected to report 127.0.0.1.
            Assert.Equal("127.0.0.1", copy.Config.ConnectionInfo.IPAddress);
        }

        [Fact]
        public void ModuleTypeWithoutDefaultIsRefused()
        {
            // G4290 lacks the trailing letter of the listed types and is not in the list; the
            // constructor is expected to throw RCDriverException.
            Assert.Throws<RCDriverException>(() => new CombinedConfigConfigBO("G4290"));
        }
    }
}
