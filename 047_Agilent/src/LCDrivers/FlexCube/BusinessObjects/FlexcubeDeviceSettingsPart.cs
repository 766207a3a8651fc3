/*
 * Base class for FlexCube settings parts. Validate runs OnValidate unless SkipValidation returns
 * true. The default OnValidate gathers the results of every nested object that implements
 * IFlexcubeDeviceSettingsValidation, so validation descends through the part tree.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Represents a part of the DeviceSettings.
    /// </summary>
    public abstract class FlexCubeDeviceSettingsPart : DeviceSettingsPart, IFlexcubeDeviceSettingsValidation
    {
        #region Protected Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexCubeDeviceSettingsPart"/> class.
        /// </summary>
        /// <param name="root">The device settings root.</param>
        protected FlexCubeDeviceSettingsPart(DeviceSettingsBaseType root) : base(root)
        {
        }
        #endregion Protected Constructors

        #region Public Methods
        public List<BOValidationError> Validate()
        {
            // A skipped part returns an empty list, not null, so callers can pass the result
            // straight to AddRange.
            if (SkipValidation() == false)
            {
                return OnValidate();
            }
            return new List<BOValidationError>();
        }
        #endregion Public Methods

        #region Protected Methods
        protected virtual List<BOValidationError> OnValidate()
        {
            var list = new List<BOValidationError>();
            foreach (var child in NestedObjects)
            {
                // Children without the validation interface are passed over without error.
                if (child is IFlexcubeDeviceSettingsValidation)
                {
                    IFlexcubeDeviceSettingsValidation file = child as IFlexcubeDeviceSettingsValidation;
                    list.AddRange(file.Validate());
                }
            }

            return list;
        }

        /// <summary>
        /// Defaults to false. An override returning true makes Validate return an empty list for
        /// this part and, because the child walk only runs inside OnValidate, for its children too.
        /// </summary>
        public virtual bool SkipValidation()
        {
            return false;
        }
        #endregion Protected Methods
    }
}
