namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.DriverBase.DriverBaseBO;

	using System.Collections.Generic;

	/// <summary>
	/// This class (BusinessObject) is the abstract base class for FlexCube device settings objects.
	///
	/// Device specific settings are implemented in derived classes.
	/// The derived classes may use nested BusinessObjects; nested objects implementing
	/// IFlexcubeDeviceSettingsValidation are validated together with the device settings.
	/// </summary>
	public abstract class FlexCubeDeviceSettingsType : LCDeviceSettingsType
	{
		/// <summary>
		/// Create a FlexCubeDeviceSettingsType object with its default values.
		/// </summary>
		/// <param name="configuration">The root business configuration object.</param>
        protected FlexCubeDeviceSettingsType(FlexCubeConfig configuration)
            : base(configuration) {
		}

		
		/// <summary>
		/// This method will validate all settings of the physical device.
		/// The method will be called from the OnValidate() virtual method.
		/// </summary>
		/// <returns>List containing Validation error messages. Empty, if no validation errors were detected</returns>
		private List<BOValidationError> ValidateDeviceSettings()
		{
			// Device-specific errors come first and nested object errors are appended after them;
			// both lists are always non-null.
			List<BOValidationError> errors = OnValidateDeviceSettings();
			errors.AddRange(ValidateNestedObjects());
			return errors; 
		}

		/// <summary>
		/// This method will validate all settings of the device
		/// </summary>
		/// <returns>List containing Validation error messages. Empty, if no validation errors were detected</returns>
		protected virtual List<BOValidationError> OnValidateDeviceSettings()
		{
			return new List<BOValidationError>();
		}

		protected override List<BOValidationError> OnValidate()
		{
			// Base validation errors come before FlexCube errors, so the order of the combined
			// list is fixed.
			List<BOValidationError> errors = base.OnValidate();
			errors.AddRange(ValidateDeviceSettings());
			return errors;
		}

        /// <summary>
        /// This method will validate all nested BO objects
        /// </summary>
        /// <returns>List containing Validation error messages. Empty, if no validation errors were detected</returns>
        private List<BOValidationError> ValidateNestedObjects()
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            foreach (IBusinessObject nestedObject in NestedObjects)
            {
                // Only nested objects that implement IFlexcubeDeviceSettingsValidation are
                // checked; all others add no errors.
                if (nestedObject is IFlexcubeDeviceSettingsValidation)
                {
                    errors.AddRange(((IFlexcubeDeviceSettingsValidation)nestedObject).Validate());
                }
            }
            return errors;
        }
	}
}
