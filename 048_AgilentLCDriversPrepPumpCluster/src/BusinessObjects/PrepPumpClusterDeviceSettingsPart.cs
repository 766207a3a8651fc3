using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// A IDeviceSettingsPart for a PrepPumpClusterDeviceSettings object.
    /// </summary>
    public abstract class PrepPumpClusterDeviceSettingsPart : DeviceSettingsPart, IPrepPumpClusterDeviceSettingsValidation
    {
        /// <summary>
        /// A IDeviceSettingsPart for a PrepPumpClusterDeviceSettings object.
        /// </summary>
        protected PrepPumpClusterDeviceSettingsPart(DeviceSettingsBaseType root)
            : base(root)
        {
        }

        /// <summary>
        /// Return the validation errors
        /// </summary>
        /// <returns></returns>
        public List<BOValidationError> Validate()
        {
            // Parts that override SkipValidation to return true report no errors, and their nested
            // objects are not visited either.
            if (!SkipValidation())
            {
                return OnValidate();
            }
            // Returns an empty list rather than null, so callers can always AddRange or count the
            // result.
            return new List<BOValidationError>();
        }

        /// <summary>
        /// On validation
        /// </summary>
        protected virtual List<BOValidationError> OnValidate()
        {
            var errors = new List<BOValidationError>();
            // Only nested objects that implement the validation interface contribute; others are
            // silently passed over. An object with no nested objects yields an empty list.
            foreach (IBusinessObject nestedobj in NestedObjects)
            {
                if (nestedobj is IPrepPumpClusterDeviceSettingsValidation)
                {
                    var validation = nestedobj as IPrepPumpClusterDeviceSettingsValidation;
                    // Each nested object runs its own Validate, so its SkipValidation rule applies
                    // at that level too.
                    errors.AddRange(validation.Validate());
                }
            }
            return errors;
        }

        /// <summary>
        /// Indicates whether validation is skipped
        /// </summary>
        /// <returns></returns>
        public virtual bool SkipValidation()
        {
            return false;
        }
    }
}
