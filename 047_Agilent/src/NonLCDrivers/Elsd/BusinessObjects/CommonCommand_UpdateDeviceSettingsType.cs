/*
 * Carries a device-settings update command with an integer Cookie and a DeviceSettings string, and
 * moves both values between business objects and the matching Serializer type. Each copy override
 * runs the base copy first and then assigns through the property setters. A copy therefore raises
 * change notifications only for the values that actually differ.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	#region Common UpdateDeviceSettings
	/// <summary>s
	/// Business object for command CommonCommand_UpdateDeviceSettings
	/// </summary>
	public sealed class CommonCommand_UpdateDeviceSettingsType : CommandBaseType, ICommandUpdateDeviceSettings
	{
		#region Member variables
		private int cookieField;
		private string deviceSettingsField;
		#endregion

		#region Constructors
		public CommonCommand_UpdateDeviceSettingsType(ElsdConfig configuration) : base(configuration) {}
		#endregion

		#region Properties
		public int Cookie
		{
			get { return this.cookieField; }
			set
			{
				// The value is stored and OnPropertyChanged called only on a real change, so
				// assigning the current value again stays silent.
				if (this.cookieField != value)
				{
					this.cookieField = value;
					OnPropertyChanged("Cookie");
				}
			}
		}
		public string DeviceSettings
		{
			get { return this.deviceSettingsField; }
			set
			{
				if (this.deviceSettingsField != value)
				{
					this.deviceSettingsField = value;
					OnPropertyChanged("DeviceSettings");
				}
			}
		}
		#endregion

		#region Copy operations

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonCommand_UpdateDeviceSettingsType();
		}

		/// <summary>
		/// src is cast to this type, so copying from a different business object throws
		/// InvalidCastException, and it does so after the base copy has already run.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			Cookie = ((CommonCommand_UpdateDeviceSettingsType)src).Cookie;
			DeviceSettings = ((CommonCommand_UpdateDeviceSettingsType)src).DeviceSettings;
		}

		/// <summary>
		/// Both values are taken straight from the serializer object, with no FromSerBool-style
		/// helper in between.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Cookie = ((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).Cookie;
			DeviceSettings = ((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).DeviceSettings;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).Cookie = Cookie;
			((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).DeviceSettings = DeviceSettings;
		}

		#endregion
	}
	#endregion
}
