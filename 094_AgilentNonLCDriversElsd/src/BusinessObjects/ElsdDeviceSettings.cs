using System;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	/// <summary>
	/// Business object type ElsdDeviceSettings.
	/// </summary>
	public sealed class ElsdDeviceSettings : DeviceSettingsBaseType, IElsdDeviceSettings
	{

		#region Fields

		private Boolean lampOnField;

		private Boolean gasValveOnField;

		#endregion

		#region Constructors

		/// <summary>
		/// Business object type ElsdDeviceSettings default constructor.
		/// </summary>
		public ElsdDeviceSettings(ElsdConfig configuration)
			: base(configuration)
		{

		}

		#endregion

		#region Properties

		/// <summary>
		///Switchs the Lamp on or off
		/// </summary>
		/// <value>
		/// True: the Lamp is On
		/// False: the Lamp is Off
		/// </value>
		public Boolean LampOn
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

		/// <summary>
		///Switch the Gas-Valve on and off
		/// </summary>
		/// <value>
		/// True: Gas-Valve is open
		/// False: Gas-Valve is closed
		/// </value>
		public Boolean GasValveOn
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


		#endregion Properties

		#region CopyFrom
		/// <summary>
		/// Creates a new instance of a corresponding instance of the serializer.
		/// </summary>
		/// <returns>
		/// The serializer object of appropriate type.
		/// </returns>
		protected override object CreateSerializerObject()
		{
			return new Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings();
		}

		/// <summary>
		/// Copy all data from source to this instance.  
		/// </summary>
		/// <param name="src">Source data object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base part is copied first, then the valve and lamp flags.
			base.OnCopyFrom(src);
			ElsdDeviceSettings theSource = (ElsdDeviceSettings)src;
			// The valve is set before the lamp, so PropertyChanged for GasValveOn fires before
			// LampOn when both differ.
			GasValveOn = theSource.GasValveOn;
			LampOn = theSource.LampOn;
		}
		/// <summary>
		/// Copies all data in serializer to this instance.  
		/// </summary>
		/// <param name="serObj">The serializer instance to copy from.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{

			// One local is reused for both flags; each value is assigned to its property before
			// the next is read.
			Boolean boolValue = false;

			base.OnCopyFromSerializer(serObj);
			Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings)serObj;
			boolValue = BusinessObject.FromSerBool(theSerObj.GasValveOn);
			GasValveOn = boolValue;
			boolValue = BusinessObject.FromSerBool(theSerObj.LampOn);
			LampOn = boolValue;
		}

		/// <summary>
		/// Copies all data to serializer except keys.
		/// </summary>
		/// <param name="serObj">The serializer instance to copy to.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings)serObj;
			// Plain bools are written without conversion back to the serializer.
			theSerObj.GasValveOn = this.GasValveOn;
			theSerObj.LampOn = this.LampOn;
		}

		#endregion CopyFrom

	}
}
