/*
 * Holds the reply to a device-settings request, a single DeviceSettings string, and copies it
 * between business objects and Serializer.CommonResponse_ReturnDeviceSettingsType. Each copy
 * override calls the base version first and then assigns through the property setter, so
 * notification follows the same path as a direct assignment.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	#region Common ReturnDeviceSettings
	/// <summary>s
	/// Business object for command CommonResponse_ReturnDeviceSettings
	/// </summary>
	public sealed class CommonResponse_ReturnDeviceSettingsType : ResponseBaseType, IResponseReturnDeviceSettings
	{
		#region Member variables
		private string deviceSettingsField;
		#endregion

		#region Constructors
		public CommonResponse_ReturnDeviceSettingsType(ElsdConfig configuration) : base(configuration) {}
		#endregion

		#region Properties
		public string DeviceSettings
		{
			get { return this.deviceSettingsField; }
			set
			{
				// C# string inequality compares content, so assigning an equal string held in a
				// different instance raises no notification.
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
			return new Serializer.CommonResponse_ReturnDeviceSettingsType();
		}

		/// <summary>
		/// Casting src to this type means a source of any other business object type throws
		/// InvalidCastException once the base copy is done.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			DeviceSettings = ((CommonResponse_ReturnDeviceSettingsType)src).DeviceSettings;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			DeviceSettings = ((Serializer.CommonResponse_ReturnDeviceSettingsType)serObj).DeviceSettings;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.CommonResponse_ReturnDeviceSettingsType)serObj).DeviceSettings = DeviceSettings;
		}

		#endregion
	}
	#endregion
}
