/*
 * Creates each detector business object the way the driver does: it casts Services.Service to the
 * matching service interface and downcasts the result to the Dad type. Everything starts from
 * Config(moduleType). Method and command objects are created from its Config, while status, device
 * settings and diagnostics take the config business object itself.
 */
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Dad.Tests
{
    /// <summary>The detector's business objects as the driver creates them: through Services.Service.</summary>
    internal static class Bo
    {
        public static DadConfigBO Config(string moduleType)
        {
            // The first argument is passed as null; a result of another type makes the cast throw
            // InvalidCastException.
            return (DadConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
        }

        public static DadMethodBO Method(DadConfigBO configBO)
        {
            return (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static DadStatusBO Status(DadConfigBO configBO)
        {
            return (DadStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        public static DadDeviceSettingsBO DeviceSettings(DadConfigBO configBO)
        {
            return (DadDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
        }

        public static DadDiagBO Diag(DadConfigBO configBO)
        {
            return (DadDiagBO)((IDiagBOService)Services.Service).Create(configBO);
        }

        public static DadCommandBO Command(DadConfigBO configBO)
        {
            return (DadCommandBO)((ICommandBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>The first element of that name anywhere below the root.</summary>
        public static XElement Find(this XDocument document, string name)
        {
            // First throws InvalidOperationException when no element has that name, so a misspelt
            // name fails at the lookup.
            return document.Descendants(name).First();
        }
    }
}
