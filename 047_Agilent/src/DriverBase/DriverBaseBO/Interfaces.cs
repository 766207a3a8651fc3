/*
 * Declares the business-object contracts for spectrum properties, status objects, timetables, unit
 * dictionaries and XML resources, plus access interfaces that turn configurations and methods into
 * XML and back and validate them. Most of these interfaces also extend INotifyPropertyChanged and
 * IDataErrorInfo, so implementations can report changes and per-property errors to data binding. A
 * status part points back to its root IStatus, which in turn exposes its IConfiguration.
 * Timetables and their entries each expose Default, LowerLimit and UpperLimit objects of their own
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverBaseBO
{
	public interface ISpectrumProperties
		: ISignalProperties, IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		UnitEnum XAxisUnit { get; }

		double XAxisMultiplier { get; }

		UnitEnum X2AxisUnit { get; }

		/// <summary>
		/// Each Specified flag tells whether the optional value beside it was given, so a reader
		/// checks the flag before using the value.
		/// </summary>
		bool X2AxisUnitSpecified { get; }

		double X2AxisMultiplier { get; }

		bool X2AxisMultiplierSpecified { get; }

		SpectrumTypeEnum SpectrumType { get; }

		bool SpectrumTypeSpecified { get; }
	}

	public interface IStatus
		: IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		IConfiguration Configuration { get; }

		/// <summary>
		/// This Default hides IStatusPart.Default with a narrower return type, so code holding an
		/// IStatus gets an IStatus back without a cast.
		/// </summary>
		new IStatus Default { get; }
	}

	public interface IStatusBOService : IBOService
	{
		/// <summary>
		/// A status business object is built from a configuration business object, so the
		/// configuration has to exist first.
		/// </summary>
		IGenericStatusBO Create(IGenericConfigBO configBO);
	}

	public interface IStatusPart
		: IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		IStatusPart Default { get; }

		IStatus Root { get; }
	}

	public interface ITemporaryConfigBOAccess
	{
		/// <summary>
		/// Deserialize fills an existing target instead of returning a new object; Serialize goes
		/// the other way and returns the XML string.
		/// </summary>
		void Deserialize(IConfiguration target, string xml);

		string Serialize(IConfiguration source);

		ResourceManager XmlResourceManager { get; }

		/// <summary>
		/// Validation findings come back as a list of BOValidationError objects rather than as a
		/// single flag.
		/// </summary>
		List<BOValidationError> Validate(IConfiguration config);
	}

	public interface ITemporaryMethodBOAccess
	{
		void Deserialize(IMethod target, string xml);

		string Serialize(IMethod source);

		/// <summary>
		/// MakeMethodConsistent changes the method it is given, whereas IsMethodConsistent only
		/// reports, returning what it finds as a list.
		/// </summary>
		void MakeMethodConsistent(IMethod method);

		List<BOValidationError> IsMethodConsistent(IMethod method);

		ResourceManager XmlResourceManager { get; }

		ResourceMapper ResourceMapper { get; }
	}

	public interface ITimeTableEntryWithRestorableObjectID : IEntryWithRestorableObjectID
	{
		/// <summary>
		/// Time is get-only here, while ITimetableEntry exposes a settable Time.
		/// </summary>
		double Time { get; }
	}

	public interface ITimetable
		: IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		ITimetable Default { get; }

		ITimetable LowerLimit { get; }

		ITimetable UpperLimit { get; }

		/// <summary>
		/// IReadOnlyBindingList is both an IBindingList for UI binding and a typed IList of
		/// entries.
		/// </summary>
		IReadOnlyBindingList<ITimetableEntry> TimetableEntries { get; }
	}

	public interface ITimetableEntry
		: IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		ITimetableEntry Default { get; }

		ITimetableEntry LowerLimit { get; }

		ITimetableEntry UpperLimit { get; }

		double Time { get; set; }

		string ObjectID { get; set; }

		/// <summary>
		/// These names are the property name Time plus the _Unit, _FormatString and _InputMask
		/// suffixes defined in UnitConst.
		/// </summary>
		string Time_Unit { get; }

		string Time_FormatString { get; }

		string Time_InputMask { get; }

		string Function { get; }

		string Parameter { get; }
	}

	public interface IUnitDefinition
		: IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		string Type { get; }

		string PropertyName { get; }

		IUnitDescription BaseUnit { get; }

		IReadOnlyBindingList<IUnitDescription> ConversionUnits { get; }
	}

	public interface IUnitDescription
		: IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		UnitEnum Unit { get; }

		string FormatString { get; }

		string MaskString { get; }

		string FirmwareFormatString { get; }

		bool FirmwareFormatStringSpecified { get; }
	}

	public interface IUnitDictionary
		: IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		IReadOnlyBindingList<IUnitDefinition> UnitDefinitions { get; }

		string ModuleType { get; }

		/// <summary>
		/// The result is looked up from an object, one of its property names and the unit wanted.
		/// </summary>
		UnitParameter GetUnitParams(object obj, string propertyName, UnitEnum targetUnit);
	}

	public interface IValidationContext
	{
		/// <summary>
		/// MarkForExclusion and IsMarkedForExclusion act as a pair on the same context object.
		/// </summary>
		void MarkForExclusion(IBusinessObject obj);

		bool IsMarkedForExclusion(IBusinessObject obj);
	}

	public interface IXMLResources
		: IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// Each member returns a string: default, lower and upper method XML, config and status
		/// defaults, and the driver items for each area.
		/// </summary>
		string MethodDefault { get; }

		string MethodLower { get; }

		string MethodUpper { get; }

		string ConfigDefault { get; }

		string StatusDefault { get; }

		string ConfigDriverItems { get; }

		string DeviceCapabilityDriverItems { get; }

		string StatusDriverItems { get; }

		string DiagDriverItems { get; }

		string MethodDriverItems { get; }
	}
}
