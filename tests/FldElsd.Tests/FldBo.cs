/*
 * Creates each fluorescence detector business object through Services.Service for a given module
 * type, as the driver does. Method and command objects take configBO.Config; status, device
 * settings and diagnostics take the whole configuration object. Find is an extension on XDocument
 * that lets the tests reach nested elements by name without spelling out their path.
 */
using System.Linq;
using System.Xml.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace FldElsd.Tests
{
    /// <summary>The fluorescence detector's business objects as the driver creates them: through Services.Service.</summary>
    internal static class FldBo
    {
        public static FldConfigBO Config(string moduleType)
        {
            return (FldConfigBO)((IConfigBOService)Services.Service).Create(null, moduleType);
        }

        public static FldMethodBO Method(FldConfigBO configBO)
        {
            return (FldMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        public static FldStatusBO Status(FldConfigBO configBO)
        {
            return (FldStatusBO)((IStatusBOService)Services.Service).Create(configBO);
        }

        public static FldDeviceSettingsBO DeviceSettings(FldConfigBO configBO)
        {
            return (FldDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
        }

        public static FldDiagBO Diag(FldConfigBO configBO)
        {
            return (FldDiagBO)((IDiagBOService)Services.Service).Create(configBO);
        }

        public static FldCommandBO Command(FldConfigBO configBO)
        {
            return (FldCommandBO)((ICommandBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>The first element of that name anywhere below the root.</summary>
        public static XElement Find(this XDocument document, string name)
        {
            // First throws when no element has that name, so a misspelled name fails the test
            // instead of yielding null.
            return document.Descendants(name).First();
        }
    }
}
