/*
 * Stores the device's two on/off states, lamp and gas valve, and copies them between business
 * objects and Serializer.ElsdDeviceSettings. The copy overrides run the base copy first and assign
 * through the setters, so only values that actually change raise a property notification.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	/// <summary>
	/// Device settings for ElsdDevice.
	/// </summary>
	public sealed class ElsdDeviceSettings : DeviceSettingsBaseType, IElsdDeviceSettings
	{
		private bool lampOnField;
		private bool gasValveOnField;

		#region Constructors
		public ElsdDeviceSettings(ElsdConfig configuration)
			: base(configuration)
		{
		}
		#endregion

		#region Properties
		public bool LampOn
		{
			get
			{
				return this.lampOnField;
			}
			set
			{
				if (this.lampOnField != value)
				{
					this.lampOnField = value;
					this.OnPropertyChanged("LampOn");
				}
			}
		}
		public bool GasValveOn
		{
			get
			{
				return this.gasValveOnField;
			}
			set
			{
				if (this.gasValveOnField != value)
				{
					this.gasValveOnField = value;
					this.OnPropertyChanged("GasValveOn");
				}
			}
		}
		#endregion

		#region Copy operations

		protected override object CreateSerializerObject()
		{
			return new Serializer.ElsdDeviceSettings();
		}

		/// <summary>
		/// GasValveOn is assigned before LampOn, so when both differ the GasValveOn setter's
		/// OnPropertyChanged call comes first. A source of another type throws
		/// InvalidCastException.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ElsdDeviceSettings source = (ElsdDeviceSettings)src;
			GasValveOn = source.GasValveOn;
			LampOn = source.LampOn;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ElsdDeviceSettings source = (Serializer.ElsdDeviceSettings)serObj;
			// Both serialized booleans pass through FromSerBool before assignment.
			GasValveOn = FromSerBool(source.GasValveOn);
			LampOn = FromSerBool(source.LampOn);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ElsdDeviceSettings target = (Serializer.ElsdDeviceSettings)serObj;
			target.GasValveOn = GasValveOn;
			target.LampOn = LampOn;
		}

		#endregion
	}
}
