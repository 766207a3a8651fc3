/*
 * Holds the ELSD configuration (pressure unit, COM port and firmware version) as a business object
 * whose setters raise a property-change notification only when a value actually changes. It copies
 * itself from another ElsdConfig, from its serializer counterpart and into that counterpart. The
 * pressure unit exists as two separate enums, one here and one in the Serializer namespace, and
 * the paired MapPressureUnit overloads translate between them member by member. Static lists pair
 * resource texts with values for pick lists, and instances are built by the nested configuration
 * capability returned from CreateConfigurationCapability.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.ConfigPart;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	/// <summary>
	/// Business object type ElsdConfig.
	/// </summary>
	public sealed class ElsdConfig : ConfigBaseType, IElsdConfig
		{

			#region Fields
			/// <summary>
			/// Backing fields for the properties below; setters compare before assigning, so
			/// assigning the current value raises no PropertyChanged.
			/// </summary>
			private ElsdConfigPressureUnit m_pressureUnit;
			private string m_comPort;
			private string m_FirmwareVersion;
			#endregion

			#region enumMap

			/// <summary>
			/// Builds up the list of all relevant enumeration values for the DISPLAY of the represented enumeration value.
			/// </summary>
			/// <returns>List of enumeration values.</returns>
			public static List<EnumerationValue> GetPressureUnitEnumStringList()
			{
				// Display text comes from ElsdConfigResources and the value is the business-object
				// enum, so a selected entry maps straight onto PressureUnit; entries appear in the
				// order Bar, KPa, Psi.
				List<EnumerationValue> translationList = new List<EnumerationValue>();
				translationList.Add(new EnumerationValue(ElsdConfigResources.Enum_PressureUnit_Unit_Bar, ElsdConfigPressureUnit.Unit_Bar));
				translationList.Add(new EnumerationValue(ElsdConfigResources.Enum_PressureUnit_Unit_KPa, ElsdConfigPressureUnit.Unit_KPa));
				translationList.Add(new EnumerationValue(ElsdConfigResources.Enum_PressureUnit_Unit_Psi, ElsdConfigPressureUnit.Unit_Psi));
				return translationList;
			}
			
			public static List<EnumerationValue> GetFirmwareRevsionEnumStringList()
			{
				List<EnumerationValue> translationList = new List<EnumerationValue>();
				// Unlike the pressure list, both display text and stored value are resource
				// strings, matching the string type of FirmwareVersion; exactly two entries are
				// offered.
				translationList.Add(new EnumerationValue(ElsdConfigResources.Enum_ElsdConfig_FWRevision_13_Display, ElsdConfigResources.Enum_ElsdConfig_FWRevision_13_Value));
				translationList.Add(new EnumerationValue(ElsdConfigResources.Enum_ElsdConfig_FWRevision_14_Display, ElsdConfigResources.Enum_ElsdConfig_FWRevision_14_Value));
				return translationList;
			}

			#endregion


			#region ConfigurationCapabilityCreation

			/// <summary>
			/// Returns the private capability class, whose CreateConfig override is what constructs
			/// ElsdConfig instances.
			/// </summary>
			internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, String moduleType)
			{
				return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
			}

			#endregion ConfigurationCapabilityCreation

			#region Constructors

			/// <summary>
			/// Business object type ElsdConfig constructor.
			/// </summary>
			/// <param name="configCapability"> Associated Configuration Capability. </param>
			internal ElsdConfig(IConfigurationCapability configCapability, System.Boolean isInfrastructure, ElsdDeviceCapabilityType deviceCapability, ElsdConfig defaultData)
				: base(configCapability, isInfrastructure, deviceCapability, defaultData)
			{
			}

			#endregion

			#region PressureUnitMapper

			/// <summary>
			/// Serializer enum to business-object enum; a serializer value other than Unit_Bar,
			/// Unit_Psi or Unit_KPa raises ArgumentException instead of being passed through.
			/// </summary>
			private static ElsdConfigPressureUnit MapPressureUnit(Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit src)
			{
				switch (src)
				{
					case Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Bar:
					{
						return ElsdConfigPressureUnit.Unit_Bar;
					}

					case Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Psi:
					{
						return ElsdConfigPressureUnit.Unit_Psi;
					}

					case Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_KPa:
					{
						return ElsdConfigPressureUnit.Unit_KPa;
					}

					default:
					{
						throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
					}
				}//switch
			}

			/// <summary>
			/// Reverse direction, used when writing to the serializer; same three members and the
			/// same exception for anything else.
			/// </summary>
			private static Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit MapPressureUnit(ElsdConfigPressureUnit src)
			{
				switch (src)
				{
					case ElsdConfigPressureUnit.Unit_Bar:
					{
						return Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Bar;
					}

					case ElsdConfigPressureUnit.Unit_Psi:
					{
						return Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_Psi;
					}

					case ElsdConfigPressureUnit.Unit_KPa:
					{
						return Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfigPressureUnit.Unit_KPa;
					}

					default:
					{
						throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
					}
				}//switch
			}

			#endregion


			#region Properties

			/// <summary>
			/// Gets or sets Unit in which Pressure is displayed
			/// </summary>
			public ElsdConfigPressureUnit PressureUnit
			{
				get
				{
					return m_pressureUnit;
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
			/// <summary>
			/// Gets or sets COM Port
			/// </summary>
			public string ComPort
			{
				get
				{
					return m_comPort;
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
			/// <summary>
			/// Gets or sets FirmwareVersion
			/// </summary>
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
				return new Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig();
			}

			/// <summary>
			/// Copy all data from source to this instance.  
			/// </summary>
			/// <param name="src">Source data object.</param>
			protected override void OnCopyFrom(IBusinessObject src)
			{
				// Base state is copied first, then the three ELSD fields; src must be an
				// ElsdConfig or the cast throws InvalidCastException.
				base.OnCopyFrom(src);
				ElsdConfig theSource = (ElsdConfig)src;
				ComPort = theSource.ComPort;
				FirmwareVersion = theSource.FirmwareVersion;
				PressureUnit = theSource.PressureUnit;
			}
			/// <summary>
			/// Copies all data in serializer to this instance.  
			/// </summary>
			/// <param name="serObj">The serializer instance to copy from.</param>
			protected override void OnCopyFromSerializer(object serObj)
			{

				string stringValue = null;
				// Placeholder only; it is overwritten below before being assigned to PressureUnit.
				ElsdConfigPressureUnit pressureUnitValue = 0;
				base.OnCopyFromSerializer(serObj);
				Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig)serObj;
			// ComPort and FirmwareVersion are set before the pressure unit is mapped, so if
			// MapPressureUnit throws on an unknown serializer value these two are already updated
			// while PressureUnit keeps its old value.
			stringValue = BusinessObject.FromSerString(theSerObj.ComPort);
			ComPort = stringValue;
			stringValue = BusinessObject.FromSerString(theSerObj.FirmwareVersion);
			FirmwareVersion = stringValue;
			// The serializer value is first translated by MapPressureUnit and then passed through
			// FromSerEnum for the business-object enum type.
			pressureUnitValue = BusinessObject.FromSerEnum<ElsdConfigPressureUnit>(MapPressureUnit(theSerObj.PressureUnit));
			PressureUnit = pressureUnitValue;
			}

			/// <summary>
			/// Copies all data to serializer except keys.
			/// </summary>
			/// <param name="serObj">The serializer instance to copy to.</param>
			protected override void OnCopyToSerializer(object serObj)
			{
				base.OnCopyToSerializer(serObj);
				Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.ElsdConfig)serObj;
				theSerObj.ComPort = BusinessObject.ToSerString(ComPort);
				// The argument's enum type selects the business-to-serializer MapPressureUnit
				// overload here.
				theSerObj.PressureUnit = MapPressureUnit(PressureUnit);
				theSerObj.FirmwareVersion = FirmwareVersion;
			}

			#endregion CopyFrom

			#region Inner Classes
			/// <summary>
			/// Plugs ElsdConfig into ConfigurationCapabilityBase: the base decides when a
			/// configuration object is needed and this class supplies the concrete type.
			/// </summary>
			private class MyConfigurationCapability : ConfigurationCapabilityBase
			{
				public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, String moduleType)
					: base(serviceprovider, service, boAccess, moduleType)
				{
				}

				protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
				{
					// Device capability and default data arrive as base types and are cast to the
					// ELSD types the ElsdConfig constructor requires; this capability becomes the
					// owning configCapability.
					return new ElsdConfig(this, isInfrastructure, (ElsdDeviceCapabilityType) deviceCapability, (ElsdConfig)defaultData);
				}
			}
			#endregion

		
}
}
