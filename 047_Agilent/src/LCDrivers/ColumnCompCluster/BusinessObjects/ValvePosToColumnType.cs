/*
 * Ties one column-valve position to a column: the position, a column ID, a display name and a
 * nested standby temperature setting. The constructor builds and registers the nested standby
 * object, seeding it from the default's nested part. The public ColumnId setter also refreshes the
 * display name through the root config's translation. The copy and deserialize paths use
 * SetColumnIdBacking instead, so they keep the stored display name.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using BackingType = Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType;

public sealed class ValvePosToColumnType : ConfigPart, IValvePosToColumnType {

	internal ValvePosToColumnType(bool isInfrastructure, ColumnCompClusterConfig config, ValvePosToColumnType defaultData)
		: base(isInfrastructure, config, defaultData)
	{
		// When there is no default object, the nested standby part gets null defaults as well.
		m_standbyTemperature = new StandbyTemperatureControlType(isInfrastructure, config, defaultData != null ? defaultData.StandbyTemperature : null);
		RegisterNestedObject(m_standbyTemperature);
	}

	private ColumnValvePositionEnum m_valvePosition;

	public ColumnValvePositionEnum ValvePosition
	{
		get { return m_valvePosition; }
		internal set
		{
			if (m_valvePosition != value)
			{
				m_valvePosition = value;
				OnPropertyChanged("ValvePosition");
			}
		}
	}

		
	[IncludeIntoReport(false)]
	[NoLimitCheck(true)]
	public int ColorCode
	{
		get
		{
			// Worked out on every read from the root config's plumbing table and the current
			// position. Root must be a ColumnCompClusterConfig, or the cast throws.
			return ValvePositionsLogic.GetColorCode(((ColumnCompClusterConfig)Root).PlumbingTable, ValvePosition);
		}
	}

			
	private string m_columnId = string.Empty;

	/// <summary>
	/// Changes the ID and raises ColumnId without touching the display name. The copy paths rely on
	/// this so that they can set the name themselves.
	/// </summary>
	internal void SetColumnIdBacking(string value)
	{
		if (m_columnId != value) {
			m_columnId = value;
			OnPropertyChanged("ColumnId");
		}
	}

	public string ColumnId
	{
		get	{ 
			return m_columnId; 
		}
		set	{
			if (m_columnId != value) {
				SetColumnIdBacking(value);
				// After storing the new ID, asks the root config to translate it, and replaces the
				// display name with the result.
				ColumnDisplayName = ((ColumnCompClusterConfig)Root).OnTranslateColumnDisplayName(ColumnId);
			}
		}
	}

	private string m_columnIdDisplayName;


	public string ColumnDisplayName
	{
		get { return m_columnIdDisplayName; }
		set
		{
			if (m_columnIdDisplayName != value) {
				m_columnIdDisplayName = value;
				OnPropertyChanged("ColumnDisplayName");
			}
		}
	}

	private readonly StandbyTemperatureControlType m_standbyTemperature;

	public StandbyTemperatureControlType StandbyTemperature {
		get{ return m_standbyTemperature; }
	}

	IStandbyTemperatureControlType IValvePosToColumnType.StandbyTemperature {
		get { return m_standbyTemperature; }
	}


	protected override object CreateSerializerObject() {
		return new Serializer.ValvePosToColumnType();
	}

	/// <summary>
	/// Copying the ID through SetColumnIdBacking keeps the source's display name instead of
	/// translating it again. The nested standby setting is then copied by its own CopyFrom.
	/// </summary>
	protected override void OnCopyFrom(IBusinessObject src) {
		base.OnCopyFrom(src);
		ValvePosToColumnType srcValvePosToColumn = (ValvePosToColumnType)src;
		SetColumnIdBacking(srcValvePosToColumn.ColumnId);
		ColumnDisplayName = srcValvePosToColumn.ColumnDisplayName;
		StandbyTemperature.CopyFrom(srcValvePosToColumn.StandbyTemperature);
		ValvePosition = srcValvePosToColumn.ValvePosition;
	}

protected override void OnCopyFromSerializer(object serObj)
{
	base.OnCopyFromSerializer(serObj);
	var src = (Serializer.ValvePosToColumnType)serObj;
	SetColumnIdBacking(FromSerString(src.ColumnId));
	// The saved display name is restored as it is and not translated again from the ID.
	ColumnDisplayName = FromSerString(src.ColumnIdDisplayName);
	StandbyTemperature.FromSerializer(src.StandbyTemperature);

	// The serialized position is mapped through PlumbingTableRow and then passed through
	// FromSerEnum.
	ValvePosition = FromSerEnum<ColumnValvePositionEnum>(PlumbingTableRow.MapSerializerValvePosition(src.ValvePosition));
}

protected override void OnCopyToSerializer(object serObj)
{
	base.OnCopyToSerializer(serObj);
	var dest = (Serializer.ValvePosToColumnType)serObj;
	dest.ColumnId = ToSerString(ColumnId);
	dest.ColumnIdDisplayName = ToSerString(ColumnDisplayName);
	// The nested standby setting is written as its own serializer object.
	dest.StandbyTemperature = ToSerObject<Serializer.StandbyTemperatureControlType>(StandbyTemperature);
	dest.ValvePosition = PlumbingTableRow.MapSerializerValvePosition(ValvePosition);
	}
}
}
