using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser=Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>ThermostatConfigType specifies the configuration information for a thermostat.</summary>
	public sealed class ThermostatConfigType : ConfigPart, IThermostatConfigType
	{
		#region Public members
		/// <summary>Constructor</summary>
		/// <param name="isInfrastructure">True: Construct an infrastructure data object; False: Construct a GUI data object</param>
		/// <param name="root">The root object of the business-object forest</param>
		/// <param name="defaultData">Default values contained in any data object of this type</param>
		public ThermostatConfigType(bool isInfrastructure, FractionCollectorConfig root, ThermostatConfigType defaultData)
			: base(isInfrastructure, root, defaultData)
		{
		}
		#endregion
		
		#region Internal members
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ModuleIdentifier
		{
			// Combines type and serial number, e.g. Type "G1364C" with SerialNumber "DE123" gives
			// "G1364C:DE123"; a null part shows as an empty string, so two nulls give ":".
			get { return string.Format("{0}:{1}", Type, SerialNumber); }
		}
		#endregion
		
		#region IThermostatConfigType members
		public string Type
		{
			get {return m_moduleType;}
			set 
			{
				// Raising events only on a real change keeps copy operations from firing
				// notifications for unchanged values.
				if (m_moduleType != value)
				{
					m_moduleType = value;
					OnPropertyChanged("Type");
					// ModuleIdentifier is derived from Type, so its listeners are told as well;
					// without this they would keep the old identifier.
					OnPropertyChanged("ModuleIdentifier");
				}
			}
		} string m_moduleType;

		public string SerialNumber
		{
			get {return m_serialNumber;}
			set 
			{
				if (m_serialNumber != value)
				{
					m_serialNumber = value;
					OnPropertyChanged("SerialNumber");
					// ModuleIdentifier also depends on SerialNumber, so it has to be raised here
					// too.
					OnPropertyChanged("ModuleIdentifier");
				}
			}
		} string m_serialNumber;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Revision
		{
			get {return m_revision;}
			set 
			{
				if (m_revision != value)
				{
					m_revision = value;
					OnPropertyChanged("Revision");
				}
			}
		} string m_revision;
		#endregion
		
		#region ConfigPart members
		/// <summary>Creates a serializer object.</summary>
		protected override object CreateSerializerObject()
		{
			return new Ser.ThermostatConfigType();
		}

		/// <summary>Copy from another business object.</summary>
		/// <remarks>All modifiable members are copied.</remarks>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws InvalidCastException if src is another business-object type; callers
			// must pass the same type.
			ThermostatConfigType csrc = (ThermostatConfigType)src;
			Type = csrc.Type;
			SerialNumber = csrc.SerialNumber;
			Revision = csrc.Revision;
		}

		/// <summary>Copy from a serializer object.</summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			
			Ser.ThermostatConfigType ser = (Ser.ThermostatConfigType)serObj;
			// Serializer strings pass through FromSerString rather than being assigned directly,
			// so both directions use the same base-class conversion.
			Type = FromSerString(ser.Type);
			SerialNumber = FromSerString(ser.SerialNumber);
			Revision = FromSerString(ser.Revision);
		}

		/// <summary>Copy all members from the business object to the serializer object.</summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			
			Ser.ThermostatConfigType ser = (Ser.ThermostatConfigType)serObj;
			ser.Type = ToSerString(Type);
			ser.SerialNumber = ToSerString(SerialNumber);
			ser.Revision = ToSerString(Revision);
		}
		#endregion
	}
}
