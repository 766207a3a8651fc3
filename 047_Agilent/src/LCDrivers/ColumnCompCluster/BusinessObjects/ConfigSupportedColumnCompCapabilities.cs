/*
 * Holds a set of on/off capability flags for a column compartment and derives two counts from
 * them. The flags are filled either from another instance of this class (OnCopyFrom) or from an
 * ISupportedColumnCompCapabilities source (CopyFromCapabilities). Each setter raises a change
 * notification only when the value really changes, and OnPropertyChanged chains those
 * notifications so that the derived counts are reported too. Both serializer hooks throw, so the
 * object can't be loaded from or saved to a serializer object.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
using Agilent.DriverBase.DriverBaseBO;
using System;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using BackingType = Agilent.LCDrivers.ColumnCompCluster.Serializer.ConfigSupportedColumnCompCapabilities;
using BusinessObjectAttributes=Agilent.DriverBase.DriverBaseBO.BusinessObjectAttributes;

public sealed class ConfigSupportedColumnCompCapabilities : ConfigPart, IConfigSupportedColumnCompCapabilities {

	private bool m_isRightTemperatureControlSupported;
	private bool m_isColumnSwitchingValveSupported;
	private bool m_isNotReadyLimitSupported;
	private bool m_isRemoteTemperatureControlSupported;
	private bool m_isTemperatureCorrectionSupported;
	private bool m_isCoolingSupported;
	private bool m_isColumnIdTagSupported;
	private bool m_isColumnSwitchingValveTagSupported;
	private bool m_isDoorStatusCheckSupported;
	public ConfigSupportedColumnCompCapabilities(bool isInfrastructure, ColumnCompClusterConfig root, ConfigSupportedColumnCompCapabilities defaultData)
		: base(isInfrastructure, root, defaultData)
	{
	}

	public bool IsRightTemperatureControlSupported {
		get { return m_isRightTemperatureControlSupported; }
		private set {
			if (m_isRightTemperatureControlSupported != value) {
				m_isRightTemperatureControlSupported = value;
				OnPropertyChanged("IsRightTemperatureControlSupported");
			}
		}
	}

	/// <summary>
	/// Computed from the right-side flag rather than stored: 1 when it is off, 2 when it is on. Its
	/// change notification comes only from the chain in OnPropertyChanged.
	/// </summary>
	public int NumberOfTemperatureControlsSupported {
		get {
			if (!m_isRightTemperatureControlSupported) {
				return 1;
			} else {
				return 2;
			}
		}
	}

	public bool IsColumnSwitchingValveSupported {
		get { return m_isColumnSwitchingValveSupported; }
		private set {
			if (m_isColumnSwitchingValveSupported != value) {
				m_isColumnSwitchingValveSupported = value;
				OnPropertyChanged("IsColumnSwitchingValveSupported");
			}
		}
	}

	public bool IsNotReadyLimitSupported {
		get { return m_isNotReadyLimitSupported; }
		private set {
			if (m_isNotReadyLimitSupported != value) {
				m_isNotReadyLimitSupported = value;
				OnPropertyChanged("IsNotReadyLimitSupported");
			}
		}
	}

	public bool IsRemoteTemperatureControlSupported {
		get { return m_isRemoteTemperatureControlSupported; }
		private set {
			if (m_isRemoteTemperatureControlSupported != value) {
				m_isRemoteTemperatureControlSupported = value;
				OnPropertyChanged("IsRemoteTemperatureControlSupported");
			}
		}
	}

	public bool IsTemperatureCorrectionSupported {
		get { return m_isTemperatureCorrectionSupported; }
		private set {
			if (m_isTemperatureCorrectionSupported != value) {
				m_isTemperatureCorrectionSupported = value;
				OnPropertyChanged("IsTemperatureCorrectionSupported");
			}
		}
	}

	public bool IsCoolingSupported {
		get { return m_isCoolingSupported; }
		private set {
			if (m_isCoolingSupported != value) {
				m_isCoolingSupported = value;
				OnPropertyChanged("IsCoolingSupported");
			}
		}
	}

	public bool IsColumnIdTagSupported {
		get { return m_isColumnIdTagSupported; }
		private set {
			if (m_isColumnIdTagSupported != value) {
				m_isColumnIdTagSupported = value;
				OnPropertyChanged("IsColumnIdTagSupported");
			}
		}
	}

	/// <summary>
	/// 0 when ID tags are off, otherwise one tag per temperature control; for example, with ID tags
	/// on and the right control on, this gives 2.
	/// </summary>
	public int NumberOfColumnIdTagsSupported {
		get {
			if (!m_isColumnIdTagSupported) {
				return 0;
			} else {
				return NumberOfTemperatureControlsSupported;
			}
		}
	}

	public bool IsColumnSwitchingValveTagSupported {
		get { return m_isColumnSwitchingValveTagSupported; }
		// Unlike the other flags, this setter is public, so code outside the class can change this
		// flag directly.
		set {
			if (m_isColumnSwitchingValveTagSupported != value) {
				m_isColumnSwitchingValveTagSupported = value;
				OnPropertyChanged("IsColumnSwitchingValveTagSupported");
			}
		}
	}

	public bool IsDoorStatusCheckSupported {
		get { return m_isDoorStatusCheckSupported; }
		private set {
			if (m_isDoorStatusCheckSupported != value) {
				m_isDoorStatusCheckSupported = value;
				OnPropertyChanged("IsDoorStatusCheckSupported");
			}
		}
	}

	/// <summary>
	/// Setting the right-side flag raises three events in order: the flag itself, then
	/// NumberOfTemperatureControlsSupported, and then, through the recursive call,
	/// NumberOfColumnIdTagsSupported. The recursion ends because the last name falls to the default
	/// case. The base call comes first, so listeners see the original property before the derived
	/// ones.
	/// </summary>
	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		
		switch(propertyName)
		{
			case "IsRightTemperatureControlSupported":
				OnPropertyChanged("NumberOfTemperatureControlsSupported");
				break;
				
			case "NumberOfTemperatureControlsSupported":
			case "IsColumnIdTagSupported":
				OnPropertyChanged("NumberOfColumnIdTagsSupported");
				break;

			default:
				break;
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException if src is some other business object type. Going
	/// through the setters means that only the flags that actually change raise notifications.
	/// </summary>
	protected override void OnCopyFrom(IBusinessObject src)
	{
		base.OnCopyFrom(src);
		ConfigSupportedColumnCompCapabilities srcTemperatureControl = (ConfigSupportedColumnCompCapabilities)src;
		IsRightTemperatureControlSupported = srcTemperatureControl.IsRightTemperatureControlSupported;
		IsColumnSwitchingValveSupported = srcTemperatureControl.IsColumnSwitchingValveSupported;
		IsNotReadyLimitSupported = srcTemperatureControl.IsNotReadyLimitSupported;
		IsRemoteTemperatureControlSupported = srcTemperatureControl.IsRemoteTemperatureControlSupported;
		IsTemperatureCorrectionSupported = srcTemperatureControl.IsTemperatureCorrectionSupported;
		IsCoolingSupported = srcTemperatureControl.IsCoolingSupported;
		IsColumnIdTagSupported = srcTemperatureControl.IsColumnIdTagSupported;
		IsColumnSwitchingValveTagSupported = srcTemperatureControl.IsColumnSwitchingValveTagSupported;
		IsDoorStatusCheckSupported = srcTemperatureControl.IsDoorStatusCheckSupported;
		
	}
	
	/// <summary>
	/// Copies the flags only and does not call any base copy logic. The order of assignment only
	/// changes the order of the events raised. A null source throws NullReferenceException on the
	/// first line.
	/// </summary>
	public void CopyFromCapabilities(ISupportedColumnCompCapabilities source)
	{
		IsColumnIdTagSupported = source.IsColumnIdTagSupported;
		IsColumnSwitchingValveSupported = source.IsColumnSwitchingValveSupported;
		IsColumnSwitchingValveTagSupported = source.IsColumnSwitchingValveTagSupported;
		IsCoolingSupported = source.IsCoolingSupported;
		IsDoorStatusCheckSupported = source.IsDoorStatusCheckSupported;
		IsNotReadyLimitSupported = source.IsNotReadyLimitSupported;
		IsRemoteTemperatureControlSupported = source.IsRemoteTemperatureControlSupported;
		IsRightTemperatureControlSupported = source.IsRightTemperatureControlSupported;
		IsTemperatureCorrectionSupported = source.IsTemperatureCorrectionSupported;
	}
	
	/// <summary>
	/// Any attempt to read or write this part through the serializer ends in
	/// NotImplementedException.
	/// </summary>
	protected override void OnCopyFromSerializer(object serObj)
	{
		throw new NotImplementedException("Not implemented, since this is a transient class");
	}

	protected override object CreateSerializerObject()
	{
		throw new NotImplementedException("Not implemented, since this is a transient class");
	}
}
}
