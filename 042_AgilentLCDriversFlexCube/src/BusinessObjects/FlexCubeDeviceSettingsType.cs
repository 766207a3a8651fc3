using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Abstract class for the Flexcube devicesettings object
	/// </summary>
	public abstract class FlexCubeDeviceSettingsType : LCDeviceSettingsType
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FlexCubeDeviceSettingsType" /> class
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		protected FlexCubeDeviceSettingsType(FlexCubeConfig configuration)
			: base(configuration)
		{
		}
        #endregion
		#region private methods

		/// <summary>
		/// Validate the device settings
		/// </summary>
		/// <returns>List of validation errors</returns>
		private List<BOValidationError> ValidateDeviceSettings()
		{
			// Device-specific errors come first; errors from nested parts are appended after them.
			List<BOValidationError> errors = OnValidateDeviceSettings();
			errors.AddRange(ValidateNestedObjects());

			return errors;
		}
		#endregion
		#region protected methods

		/// <summary>
		/// Validates the device settings specific for this device.
		/// Should be overwritten in specific device type or adapter.
		/// </summary>
		/// <returns>
		/// Validation error information. Returns empty list if no error
		/// occured.
		/// </returns>
		protected virtual List<BOValidationError> OnValidateDeviceSettings()
		{
			// By default there are no device-specific errors. Overrides add to this list rather
			// than replacing it.
			return new List<BOValidationError>();
		}

		/// <summary>
		/// Validates the object.
		/// After those validations all nested objects are validated.
		/// </summary>
		/// <returns>A List of validation errors.</returns>
		protected override List<BOValidationError> OnValidate()
		{
			// validate
			List<BOValidationError> errors = base.OnValidate();
			// Base errors stay at the front; this type's device and nested-part errors follow.
			errors.AddRange(ValidateDeviceSettings());
			return errors;
		}
        #endregion
        
		#region nested objects
		/// <summary>
		/// Validate the nested objects
		/// </summary>
		/// <returns>List of validation errors</returns>
		private List<BOValidationError> ValidateNestedObjects()
		{
			List<BOValidationError> errors = new List<BOValidationError>();
			// Only nested objects that implement IFlexcubeDeviceSettingsValidation are asked to
			// validate. Others add nothing, and with no such parts the list is empty.
			foreach (IBusinessObject item in NestedObjects)
			{
				if (item is IFlexcubeDeviceSettingsValidation)
				{
					errors.AddRange(((IFlexcubeDeviceSettingsValidation)item).Validate());
				}
			}
			return errors;
		}
        #endregion
	}
}
