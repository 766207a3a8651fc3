/*
 * Holds the post-column cooling temperature setting: a three-valued mode, a temperature, and unit,
 * format and input-mask strings for display. Static methods convert the mode between the business
 * enum, the serializer enum and the ColumnComp TemperatureControlModeEnum. TemperatureSpecified is
 * derived from the mode, and it decides whether the temperature is written on save.
 * CopyToColumnComp passes the setting on to a ColumnCompTemperatureControlType.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
using Agilent.DriverBase.DriverBaseBO;
using System;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using BackingType = Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType;
using BusinessObjectAttributes=Agilent.DriverBase.DriverBaseBO.BusinessObjectAttributes;

public sealed class PostColumnCoolingTemperatureControlType : ConfigPart, IPostColumnCoolingTemperatureControlType {

	/// <summary>
	/// Converts a serializer mode to the business enum; the overload below goes the other way and
	/// is told apart only by its parameter type. Any value other than the three listed throws a
	/// plain Exception, which stops loading.
	/// </summary>
	internal static PostColumnCoolingTemperatureControlModeEnum MapTemperatureControlModeSerializer(Serializer.PostColumnCoolingTemperatureControlMode src)
	{
		switch (src)
		{
			case Serializer.PostColumnCoolingTemperatureControlMode.AsDetectorCell:
				return PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell;
			case Serializer.PostColumnCoolingTemperatureControlMode.NotControlled:
				return PostColumnCoolingTemperatureControlModeEnum.NotControlled;
			case Serializer.PostColumnCoolingTemperatureControlMode.TemperatureSet:
				return PostColumnCoolingTemperatureControlModeEnum.TemperatureSet;
			default:
				throw new Exception("invalid PostColumnCoolingTemperatureControlModeEnum");
		}
	}

	internal static Serializer.PostColumnCoolingTemperatureControlMode MapTemperatureControlModeSerializer(PostColumnCoolingTemperatureControlModeEnum src)
	{
		switch(src)
		{
			case PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell:
				return Serializer.PostColumnCoolingTemperatureControlMode.AsDetectorCell;
			case PostColumnCoolingTemperatureControlModeEnum.NotControlled:
				return Serializer.PostColumnCoolingTemperatureControlMode.NotControlled;
			case PostColumnCoolingTemperatureControlModeEnum.TemperatureSet:
				return Serializer.PostColumnCoolingTemperatureControlMode.TemperatureSet;
			default:
				throw new Exception("invalid PostColumnCoolingTemperatureControlModeEnum");
		}
	}

	/// <summary>
	/// Feeds CopyToColumnComp. Each of the three modes maps to the same-named ColumnComp value, and
	/// anything else throws.
	/// </summary>
	internal static TemperatureControlModeEnum MapTemperatureControlMode(PostColumnCoolingTemperatureControlModeEnum src)
	{
		switch (src) {
			case PostColumnCoolingTemperatureControlModeEnum.NotControlled:
				return TemperatureControlModeEnum.NotControlled;
			case PostColumnCoolingTemperatureControlModeEnum.TemperatureSet:
				return TemperatureControlModeEnum.TemperatureSet;
			case PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell:
				return TemperatureControlModeEnum.AsDetectorCell;
			default:
				throw new Exception(string.Format("received enum {0} is not supported", src));
		}
	}

	/// <summary>
	/// Builds the display choices in a fixed order (NotControlled, TemperatureSet, AsDetectorCell),
	/// pairing each localized resource string with its enum value.
	/// </summary>
	public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompClusterConfig configuration, bool isRightHeatExchanger)
	{
		return new System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>()
		{
			new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_PostColumnCoolingTemperatureControlModeEnum_NotControlled, PostColumnCoolingTemperatureControlModeEnum.NotControlled),
			new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_PostColumnCoolingTemperatureControlModeEnum_TemperatureSet, PostColumnCoolingTemperatureControlModeEnum.TemperatureSet),
			new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_PostColumnCoolingTemperatureControlModeEnum_AsDetectorCell, PostColumnCoolingTemperatureControlModeEnum.AsDetectorCell),
		};
		
	}

	public PostColumnCoolingTemperatureControlType(bool isInfrastructure, ColumnCompClusterConfig configuration, PostColumnCoolingTemperatureControlType defaultData)
		: base(isInfrastructure, configuration, defaultData)
	{
	}
	
	private PostColumnCoolingTemperatureControlModeEnum m_temperatureControlMode;
	public PostColumnCoolingTemperatureControlModeEnum TemperatureControlMode {
		get { return m_temperatureControlMode; }
		set
		{
			if (m_temperatureControlMode != value)
			{
				m_temperatureControlMode = value;
				OnPropertyChanged("TemperatureControlMode");
			}
		}
	}

	private double m_temperature;
	public double Temperature {
		get { return m_temperature; }
		set
		{
			if (m_temperature != value)
			{
				m_temperature = value;
				OnPropertyChanged("Temperature");
			}
		}
	}
	/// <summary>
	/// True only in TemperatureSet mode; there is no backing field. Its change event is raised
	/// whenever TemperatureControlMode changes.
	/// </summary>
	public bool TemperatureSpecified {
		get {
			return TemperatureControlMode == PostColumnCoolingTemperatureControlModeEnum.TemperatureSet;
		}
	}
	
	private string m_temperatureUnit;
	/// <summary>
	/// OnCopyFrom and the serializer methods here don't touch this or the other two display strings
	/// below; in this class they are passed on only by CopyToColumnComp.
	/// </summary>
	[IncludeIntoReport(false)]
	[NoLimitCheck(true)]
	public string Temperature_Unit { 
		get { return m_temperatureUnit; }
		set
		{
			if (m_temperatureUnit != value)
			{
				m_temperatureUnit = value;
				OnPropertyChanged("Temperature_Unit");
			}
		}
	}
	
	private string m_temperatureFormatString;
	[NoLimitCheck(true)]
	[IncludeIntoReport(false)]
	public string Temperature_FormatString { 
		get { return m_temperatureFormatString; }
		set
		{
			if (m_temperatureFormatString != value)
			{
				m_temperatureFormatString = value;
				OnPropertyChanged("Temperature_FormatString");
			}
		}
	}

	private string m_temperatureInputMask;
	[NoLimitCheck(true)]
	[IncludeIntoReport(false)]
	public string Temperature_InputMask { 
		get { return m_temperatureInputMask; }
		set
		{
			if (m_temperatureInputMask != value)
			{
				m_temperatureInputMask = value;
				OnPropertyChanged("Temperature_InputMask");
			}
		}
	}
	

	/// <summary>
	/// Keeps TemperatureSpecified in step with the mode, so that bound views see a change in it
	/// after each mode change.
	/// </summary>
	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == "TemperatureControlMode")
		{
			OnPropertyChanged("TemperatureSpecified");
		}
	}

	protected override object CreateSerializerObject() {
		return new Serializer.PostColumnCoolingTemperatureControlType();
	}

	/// <summary>
	/// Copies only the mode and the temperature. Unit, format and input mask stay as they were on
	/// this object.
	/// </summary>
	protected override void OnCopyFrom(IBusinessObject src) {
		base.OnCopyFrom(src);
		PostColumnCoolingTemperatureControlType temperatureControl = (PostColumnCoolingTemperatureControlType)src;
		TemperatureControlMode = temperatureControl.TemperatureControlMode;
		Temperature = temperatureControl.Temperature;
	}

/// <summary>
/// The mode has to be set before Temperature, because the TemperatureSpecified passed as the last
/// argument to FromSerDouble is computed from the mode that was just loaded. The mapped mode is
/// also passed through FromSerEnum.
/// </summary>
protected override void OnCopyFromSerializer(object serObj)
{
	base.OnCopyFromSerializer(serObj);
	var src = (Serializer.PostColumnCoolingTemperatureControlType)serObj;
	TemperatureControlMode = FromSerEnum<PostColumnCoolingTemperatureControlModeEnum>(MapTemperatureControlModeSerializer(src.TemperatureControlMode));
	Temperature = FromSerDouble(src.Temperature, src.TemperatureSpecified, 20, TemperatureSpecified);
	}

/// <summary>
/// The serializer's TemperatureSpecified flag follows the mode. For example, in NotControlled mode
/// it is false and dest.Temperature is left as it was, so a temperature is written only in
/// TemperatureSet mode.
/// </summary>
protected override void OnCopyToSerializer(object serObj)
{
	base.OnCopyToSerializer(serObj);
	var dest = (Serializer.PostColumnCoolingTemperatureControlType)serObj;
	dest.TemperatureSpecified = TemperatureSpecified;
	dest.TemperatureControlMode = MapTemperatureControlModeSerializer(TemperatureControlMode);
	if (TemperatureSpecified)
	{
		dest.Temperature = Temperature;
	}
	}

/// <summary>
/// Sets the destination mode first, then checks the destination's own TemperatureSpecified. Because
/// of that order, the temperature and its display strings are copied only when the mapped mode
/// carries a temperature on the ColumnComp side. A null destination throws NullReferenceException.
/// </summary>
public void CopyToColumnComp(ColumnCompTemperatureControlType destTemperatureControl){
	destTemperatureControl.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
	if (destTemperatureControl.TemperatureSpecified)
	{
		destTemperatureControl.Temperature = Temperature;
		destTemperatureControl.Temperature_FormatString = Temperature_FormatString;
		destTemperatureControl.Temperature_InputMask = Temperature_InputMask;
		destTemperatureControl.Temperature_Unit = Temperature_Unit;
	}
}
}
}
