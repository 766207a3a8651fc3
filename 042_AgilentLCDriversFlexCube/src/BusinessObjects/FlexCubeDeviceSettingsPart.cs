using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Part of the device settings for flexcube
	/// </summary>
	public abstract class FlexCubeDeviceSettingsPart : DeviceSettingsPart, IFlexcubeDeviceSettingsValidation
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FlexCubeDeviceSettingsPart"/> class.
		/// </summary>
		/// <param name="root">The root.</param>
		protected FlexCubeDeviceSettingsPart(DeviceSettingsBaseType root)
			: base(root)
		{
		}
		#endregion

        #region Methods
		/// <summary>
		/// Validate the part and its child objects.
		/// </summary>
		/// <returns>List of validation errors</returns>
		public List<BOValidationError> Validate()
		{
			// A part that skips validation returns no errors at all. Its nested objects are not
			// validated either.
			if (SkipValidation())
			{
				return new List<BOValidationError>();
			}
			return OnValidate();
		}

		/// <summary>
		/// Called when [validate].
		/// </summary>
		protected virtual List<BOValidationError> OnValidate()
		{
			List<BOValidationError> errors = new List<BOValidationError>();

			// Only nested objects that implement IFlexcubeDeviceSettingsValidation are visited.
			// Each child applies its own SkipValidation.
			foreach(IBusinessObject nestedObject in NestedObjects)
			{
				if(nestedObject is IFlexcubeDeviceSettingsValidation)
				{
					var validation = (nestedObject as IFlexcubeDeviceSettingsValidation);
					errors.AddRange(validation.Validate());
				}				
			}
			return errors;
		}

		/// <summary>
		/// Skips the validation.
		/// </summary>
		public virtual bool SkipValidation()
		{
			return false;
		}
        #endregion
	}
}
