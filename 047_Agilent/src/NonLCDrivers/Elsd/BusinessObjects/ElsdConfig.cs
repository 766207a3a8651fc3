/*
 * Holds this driver's module configuration: pressure unit, COM port string and firmware version.
 * It copies these values between business objects and Serializer.ElsdConfig. Static helpers supply
 * the choice lists for pressure unit and firmware revision. Because the constructor is internal,
 * new instances come from the CreateConfig override of the nested capability class that
 * CreateConfigurationCapability returns. The pressure unit exists as two enums, one here and one
 * in Serializer, and the two MapPressureUnit overloads translate between them in each direction.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	public sealed class ElsdConfig : ConfigBaseType, IElsdConfig
	{
		/// <summary>
		/// Builds a fresh list on each call, pairing a resource display text with each of the three
		/// pressure units; entries appear as bar, kPa, psi.
		/// </summary>
		public static List<EnumerationValue> GetPressureUnitEnumStringList()
		{
			return new List<EnumerationValue>
					   {
						   new EnumerationValue(ElsdConfigResources.Enum_PressureUnit_Unit_Bar, ElsdConfigPressureUnit.Unit_Bar),
						   new EnumerationValue(ElsdConfigResources.Enum_PressureUnit_Unit_KPa, ElsdConfigPressureUnit.Unit_KPa),
						   new EnumerationValue(ElsdConfigResources.Enum_PressureUnit_Unit_Psi, ElsdConfigPressureUnit.Unit_Psi)
					   };
		}

		/// <summary>
		/// Both arguments of each entry are resource strings, so the selectable values are strings,
		/// the same type as the FirmwareVersion property.
		/// </summary>
		public static List<EnumerationValue> GetFirmwareRevsionEnumStringList()
		{
			return new List<EnumerationValue>
					{
						new EnumerationValue(ElsdConfigResources.Enum_ElsdConfig_FWRevision_13_Display, ElsdConfigResources.Enum_ElsdConfig_FWRevision_13_Value),
						new EnumerationValue(ElsdConfigResources.Enum_ElsdConfig_FWRevision_14_Display, ElsdConfigResources.Enum_ElsdConfig_FWRevision_14_Value)
					};
		}

		internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
		{
			return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
		}

		#region private ctor
		internal ElsdConfig(IConfigurationCapability configCapability, bool isInfrastructure, ElsdDeviceCapabilityType deviceCapability, ElsdConfig defaultData)
			: base(configCapability, isInfrastructure, deviceCapability, defaultData)
		{
		}
		#endregion

		#region Member variables
		private ElsdConfigPressureUnit m_pressureUnit;
		private string m_comPort;
		private string m_FirmwareVersion;
		#endregion

		/// <summary>
		/// Maps case by case instead of by numeric cast, so the two enums need not share underlying
		/// numbers; an unlisted value throws ArgumentException.
		/// </summary>
		private static ElsdConfigPressureUnit MapPressureUnit( Serializer.ElsdConfigPressureUnit src )
		{
			switch (src)
			{
				case Serializer.ElsdConfigPressureUnit.Unit_Bar:
					return ElsdConfigPressureUnit.Unit_Bar;
				case Serializer.ElsdConfigPressureUnit.Unit_Psi:
					return ElsdConfigPressureUnit.Unit_Psi;
				case Serializer.ElsdConfigPressureUnit.Unit_KPa:
					return ElsdConfigPressureUnit.Unit_KPa;
				default:
					throw new ArgumentException(string.Format("Enum value {0} not supported",src.ToString()));
			}
		}

		private static Serializer.ElsdConfigPressureUnit MapPressureUnit( ElsdConfigPressureUnit src )
		{
			switch (src)
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					return Serializer.ElsdConfigPressureUnit.Unit_Bar;
				case ElsdConfigPressureUnit.Unit_Psi:
					return Serializer.ElsdConfigPressureUnit.Unit_Psi;
				case ElsdConfigPressureUnit.Unit_KPa:
					return Serializer.ElsdConfigPressureUnit.Unit_KPa;
				default:
					throw new ArgumentException(string.Format("Enum value {0} not supported",src.ToString()));
			}
		}

		#region Properties

		public ElsdConfigPressureUnit PressureUnit
		{
			get
			{
				return this.m_pressureUnit;
			}
			set
			{
				if (m_pressureUnit != value)
				{
					m_pressureUnit = value;
					OnPropertyChanged("PressureUnit");
				}
			}
		}

		public string ComPort
		{
			get
			{
				return this.m_comPort;
			}
			set
			{
				if (m_comPort != value)
				{
					m_comPort = value;
					OnPropertyChanged("ComPort");
				}
			}
		}

		public string FirmwareVersion
		{
			get
			{
				return m_FirmwareVersion;
			} 
			set
			{
				if (m_FirmwareVersion != value)
				{
					m_FirmwareVersion = value;
					OnPropertyChanged("FirmwareVersion");
				}
			} 
		}
		#endregion

		#region copy functions

		protected override object CreateSerializerObject()
		{
			return new Serializer.ElsdConfig();
		}

		/// <summary>
		/// ComPort, FirmwareVersion and PressureUnit are assigned through their setters after the
		/// base copy; a source of another type makes the cast throw InvalidCastException.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			ElsdConfig source = (ElsdConfig)src;
			ComPort = source.ComPort;
			FirmwareVersion =source.FirmwareVersion;
			PressureUnit = source.PressureUnit;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ElsdConfig source = (Serializer.ElsdConfig)serObj;
			ComPort = FromSerString( source.ComPort );
			FirmwareVersion =  FromSerString( source.FirmwareVersion );
			// The serialized unit is first translated by MapPressureUnit, so an unknown serialized
			// value throws before FromSerEnum runs.
			PressureUnit = FromSerEnum<ElsdConfigPressureUnit>( MapPressureUnit( source.PressureUnit ) );
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ElsdConfig target = ( Serializer.ElsdConfig ) serObj ;
			target.ComPort = BusinessObject.ToSerString(ComPort);
			target.PressureUnit = MapPressureUnit( PressureUnit );
			target.FirmwareVersion = FirmwareVersion;
		}

		#endregion

		/// <summary>
		/// Lets the base configuration part create typed ElsdConfig objects. CreateConfig casts the
		/// generic device capability and default data to the Elsd types, so passing other types
		/// throws InvalidCastException.
		/// </summary>
		private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
		{
			public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
				: base(serviceprovider, service, boAccess, moduleType)
			{
			}
			protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
			{
				return new ElsdConfig(this, isInfrastructure, (ElsdDeviceCapabilityType)deviceCapability, (ElsdConfig)defaultData);
			}
		}
	}
}
