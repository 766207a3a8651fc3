/*
 * Abstract base that extends the inherited validation with device-settings checks. OnValidate
 * appends, after the base results, any errors from the OnValidateDeviceSettings hook, which
 * returns an empty list by default. It then appends the errors from each nested object that
 * implements IPrepPumpClusterDeviceSettingsValidation.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public abstract class PrepPumpClusterDeviceSettingsType : LCDeviceSettingsType
    {
        #region Construction
        protected PrepPumpClusterDeviceSettingsType(PrepPumpClusterConfig configuration)
            : base(configuration)
        {
        }
        #endregion Construction

        #region Validation
        private List<BOValidationError> ValidateDeviceSettings()
        {
            List<BOValidationError> errors = OnValidateDeviceSettings();

            errors.AddRange(this.ValidateNestedObjects());

            return errors;
        }

        protected virtual List<BOValidationError> OnValidateDeviceSettings()
        {
            return new List<BOValidationError>();
        }

        protected override List<BOValidationError> OnValidate()
        {
            List<BOValidationError> errors = base.OnValidate();

            errors.AddRange(ValidateDeviceSettings());

            return errors;
        }

        private List<BOValidationError> ValidateNestedObjects()
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            // Nested objects that do not implement the validation interface are skipped without
            // any error. The errors from the others are collected in enumeration order.
            foreach (IBusinessObject obj in NestedObjects)
            {
                if (obj is IPrepPumpClusterDeviceSettingsValidation)
                {
                    errors.AddRange(((IPrepPumpClusterDeviceSettingsValidation)obj).Validate());
                }
            }

            return errors;
        }
        #endregion Validation
    }
}
