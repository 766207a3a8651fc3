/*
 * Describes one LC module that can be picked in a device settings object: its module type, its
 * serial number and a selected flag. Values are copied from another instance, or to and from the
 * serializer object, with the strings passing through the base conversion helpers.
 * ModuleIdentifier joins type and serial as Type:Serial. The OnPropertyChanged override raises its
 * notification whenever either part changes, which keeps bindings on the identifier current.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using System;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	
	/// <summary>
	/// The Base class for business object LCSelectedDeviceType.
	/// </summary>
	public sealed class LCSelectedDeviceType : DeviceSettingsPart, ILCSelectedDeviceType
	{
		
		#region Private Fields and Properties

#region Private and protected fields "ModuleType", "SerialNumber" and "IsSelected"

		private string m_moduleType;
		private string m_serialNumber;
		private bool m_isSelected;
#endregion
#endregion

#region Constructors
		public LCSelectedDeviceType(LCDeviceSettingsType root) : base(root)
		{
		}
#endregion

#region Methods

#region Create Serializer Object

		protected override object CreateSerializerObject()
		{
			return new ss.LCSelectedDeviceType();
		}

#endregion
#region CopyTo/From

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not an LCSelectedDeviceType.
			LCSelectedDeviceType o = (LCSelectedDeviceType)src;
			SerialNumber = o.SerialNumber;
			ModuleType = o.ModuleType;
			IsSelected = o.IsSelected;
		}

#endregion
#region CopyFrom/ToSerializer

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			ss.LCSelectedDeviceType o = (ss.LCSelectedDeviceType)serObj;
			SerialNumber = FromSerString (o.SerialNumber);
			ModuleType = FromSerString (o.ModuleType);
			IsSelected = FromSerBool (o.IsSelected);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			ss.LCSelectedDeviceType o = (ss.LCSelectedDeviceType)serObj;
			o.SerialNumber = ToSerString (SerialNumber);
			o.ModuleType = ToSerString (ModuleType);
			o.IsSelected = IsSelected;
		}
#endregion
#region Properties
#region ModuleType

		/// <summary>
		///  type of module
		/// </summary>
		public string ModuleType
		{
			get { return m_moduleType; }
			set
			{
				// String != compares contents, so an equal string from another source raises no
				// notification.
				if (m_moduleType != value) 
				{
					m_moduleType = value;
					OnPropertyChanged("ModuleType");
				}
			}
		}
#endregion

#region SerialNumber

		/// <summary>
		///  serial number of LC module
		/// </summary>
		public string SerialNumber
		{
			get { return m_serialNumber; }
			set
			{
				if (m_serialNumber != value) 
				{
					m_serialNumber = value;
					OnPropertyChanged("SerialNumber");
				}
			}
		}
#endregion

#region IsSelected

		/// <summary>
		///  select item
		/// </summary>
		public bool IsSelected
		{
			get { return m_isSelected; }
			set
			{
				if (m_isSelected != value) 
				{
					m_isSelected = value;
					OnPropertyChanged("IsSelected");
				}
			}
		}
#endregion
#region Aggregation

		/// <summary>
		/// Computed on each read; nothing is stored for it.
		/// </summary>
		public string ModuleIdentifier
		{
			get
			{
				// For type Pump and serial ABC123 this yields Pump:ABC123. A null part formats as
				// empty, so a null type gives :ABC123.
				return string.Format("{0}:{1}", ModuleType, SerialNumber);
			}
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Setting SerialNumber raises SerialNumber, then ModuleIdentifier. That second call
			// re-enters this override but matches neither name, so the recursion stops after one
			// level.
			if ((propertyName == "ModuleType") ||
				(propertyName == "SerialNumber"))
			{
				OnPropertyChanged("ModuleIdentifier");
			}
		}
#endregion
#endregion
#endregion
	}
}
