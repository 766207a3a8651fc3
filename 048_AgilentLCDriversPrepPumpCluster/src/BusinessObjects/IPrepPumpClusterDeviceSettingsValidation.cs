/*
 * Declares a validation contract: Validate returns a list of BOValidationError, and SkipValidation
 * returns a bool.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPrepPumpClusterDeviceSettingsValidation
    {
        List<BOValidationError> Validate();

        bool SkipValidation();
    }
}
