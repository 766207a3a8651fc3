/*
 * Device settings contracts: parts reach their root settings object, which links to its
 * configuration and validates into a list of errors.
 */
using System.Collections.Generic;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    using serializer = Agilent.DriverBase.SchemaTypes.DeviceSettings;

    public interface IDeviceSettings : IDeviceSettingsPart
    {
        IConfiguration Configuration { get; }

        List<BOValidationError> Validate();
    }

    public interface IDeviceSettingsPart : IBusinessObjectWithUnits
    {
        IDeviceSettings Root { get; }
    }
}
