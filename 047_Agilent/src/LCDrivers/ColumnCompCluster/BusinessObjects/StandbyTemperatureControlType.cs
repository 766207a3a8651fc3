/*
 * Holds the standby temperature setting of a valve-position entry: a two-valued mode
 * (NotControlled or TemperatureSet), a temperature, and unit, format and input-mask strings for
 * display. Static methods convert the mode between the business enum, the serializer enum and the
 * ColumnComp TemperatureControlModeEnum. TemperatureSpecified follows the mode and decides whether
 * the temperature is saved. CopyToColumnComp passes the setting into a
 * ColumnCompTemperatureControlType.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
using Agilent.DriverBase.DriverBaseBO;
using System;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using BackingType = Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType;
using BusinessObjectAttributes=Agilent.DriverBase.DriverBaseBO.BusinessObjectAttributes;

public sealed class StandbyTemperatureControlType : ConfigPart, IStandbyTemperatureControlType {

	/// <summary>
	/// Serializer to business direction. Only NotControlled and TemperatureSet are accepted; any
	/// other serialized value throws a plain Exception, which stops loading.
	/// </summary>
	internal static StandByTemperatureControlModeEnum MapTemperatureControlModeSerializer(Serializer.StandbyTemperatureControlMode src)
	{
		switch (src) {
			case Serializer.StandbyTemperatureControlMode.NotControlled:
				return StandByTemperatureControlModeEnum.NotControlled;
			case Serializer.StandbyTemperatureControlMode.TemperatureSet:
				return StandByTemperatureControlModeEnum.TemperatureSet;
			default:
				throw new Exception("invalid StandByTemperatureControlModeEnum");
		}
	}

	internal static Serializer.StandbyTemperatureControlMode MapTemperatureControlModeSerializer(StandByTemperatureControlModeEnum src)
	{
		switch(src)
		{
			case StandByTemperatureControlModeEnum.NotControlled:
				return Serializer.StandbyTemperatureControlMode.NotControlled;
			case StandByTemperatureControlModeEnum.TemperatureSet:
				return Serializer.StandbyTemperatureControlMode.TemperatureSet;
			default:
				throw new Exception("invalid StandByTemperatureControlModeEnum");
		}
	}

	/// <summary>
	/// Maps the two standby modes onto the ColumnComp enum for CopyToColumnComp, and throws for
	/// anything else.
	/// </summary>
	internal static TemperatureControlModeEnum MapTemperatureControlMode(StandByTemperatureControlModeEnum src)
	{
		switch (src) {
			case StandByTemperatureControlModeEnum.NotControlled:
				return TemperatureControlModeEnum.NotControlled;
			case StandByTemperatureControlModeEnum.TemperatureSet:
				return TemperatureControlModeEnum.TemperatureSet;
			default:
				throw new Exception(string.Format("received enum {0} is not supported", src));
		}
	}



	/// <summary>
	/// Offers only two choices, NotControlled then TemperatureSet, each pairing a localized
	/// resource string with its enum value.
	/// </summary>
	public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompClusterConfig configuration, bool IsRightHeatExchanger)
	{
		return new System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>()
		{
			new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_StandByTemperatureControlModeEnum_NotControlled, StandByTemperatureControlModeEnum.NotControlled),
			new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_StandByTemperatureControlModeEnum_TemperatureSet, StandByTemperatureControlModeEnum.TemperatureSet),
		};
		
	}

	public StandbyTemperatureControlType(bool isInfrastructure, ColumnCompClusterConfig configuration, StandbyTemperatureControlType defaultData)
		: base(isInfrastructure, configuration, defaultData)
	{
	}
	
	private StandByTemperatureControlModeEnum m_temperatureControlMode;
	public StandByTemperatureControlModeEnum TemperatureControlMode {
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
	/// Derived from the mode with no backing field: true only for TemperatureSet.
	/// </summary>
	public bool TemperatureSpecified {
		get {
			return TemperatureControlMode == StandByTemperatureControlModeEnum.TemperatureSet;
		}
	}
	
	/// <summary>
	/// OnCopyFrom and the serializer methods here leave this and the other two display strings
	/// alone; in this class only CopyToColumnComp passes them on.
	/// </summary>
	private string m_temperatureUnit;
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
	[IncludeIntoReport(false)]
	[NoLimitCheck(true)]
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
	[IncludeIntoReport(false)]
	[NoLimitCheck(true)]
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
	/// A mode change also raises TemperatureSpecified, so bindings on the derived flag refresh.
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
		return new Serializer.StandbyTemperatureControlType();
	}

	protected override void OnCopyFrom(IBusinessObject src) {
		base.OnCopyFrom(src);
		StandbyTemperatureControlType temperatureControl = (StandbyTemperatureControlType)src;
		TemperatureControlMode = temperatureControl.TemperatureControlMode;
		Temperature = temperatureControl.Temperature;
	}

/// <summary>
/// Loads the mode before the temperature, because TemperatureSpecified, the last argument to
/// FromSerDouble, depends on the mode that was just set.
/// </summary>
protected override void OnCopyFromSerializer(object serObj)
{
	base.OnCopyFromSerializer(serObj);
	var src = (Serializer.StandbyTemperatureControlType)serObj;
	TemperatureControlMode = FromSerEnum<StandByTemperatureControlModeEnum>(MapTemperatureControlModeSerializer(src.TemperatureControlMode));
	Temperature = FromSerDouble(src.Temperature, src.TemperatureSpecified, 20, TemperatureSpecified);
	}

/// <summary>
/// The temperature is written only in TemperatureSet mode; in NotControlled mode
/// dest.TemperatureSpecified is false and dest.Temperature is left untouched.
/// </summary>
protected override void OnCopyToSerializer(object serObj)
{
	base.OnCopyToSerializer(serObj);
	var dest = (Serializer.StandbyTemperatureControlType)serObj;
	dest.TemperatureSpecified = TemperatureSpecified;
	dest.TemperatureControlMode = MapTemperatureControlModeSerializer(TemperatureControlMode);
	if (TemperatureSpecified)
	{
		dest.Temperature = Temperature;
	}
	}

/// <summary>
/// Checks the destination's TemperatureSpecified only after assigning its mode, so the temperature
/// and its display strings go across only when the mapped mode carries a temperature there.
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
