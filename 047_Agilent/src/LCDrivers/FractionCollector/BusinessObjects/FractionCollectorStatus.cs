/*
 * Holds the fraction collector's live status as a change-notifying business object and converts it
 * to and from the serializer type STS.FractionCollectorStatus. Each settable property raises
 * OnPropertyChanged only when the new value differs from the stored one, so copying identical data
 * raises no events. Both constructors create the thermostat temperature and peak detector parts
 * with this object as their root and register them as nested objects. The OnCopy overrides copy
 * every scalar property through its setter and hand the thermostat temperature to its own copy
 * helpers. Whether tray illumination is reported is not stored here; it is read from the root
 * configuration, and a change of IsTrayIlluminationInstalled in the configuration is passed on as
 * a change of IsTrayIlluminationOnSpecified.
 */
using System;
using STS=Agilent.LCDrivers.FractionCollector.Serializer;
using DPBindingList=Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface;
using DPIRO=Agilent.DriverBase.DriverLibrary;
using DPBO=Agilent.DriverBase.DriverBaseBO;
using LCBO=Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using System.ComponentModel;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorStatus : LCDrivers.LCBaseBO.LCStatusBaseType, IFractionCollectorStatus
	{
		private FractionCollectorTriggerModeStatusEnum m_triggerModeField;
		
		private bool m_thermostatPowerOnField;
		
		private bool m_thermostatControlOnField;
		
		private TemperatureStatusType m_thermostatTemperatureField;
		
		private bool m_isTrayIlluminationOnField;

		private string m_currentFractionLocationField;

		private string m_nextFractionLocationField;

		private FractionCollectorStatusPeakDetectors m_peakDetectorsField;

		private bool m_recoveryOnField;

		
		#region Construction

        /// <summary>
        /// Subscribes to the configuration's PropertyChanged before building the nested parts, so
        /// the configuration holds a reference to this status through the handler from then on. The
        /// nested parts receive this object as their root before they are registered.
        /// </summary>
        public FractionCollectorStatus(FractionCollectorConfig configuration) : base(configuration)
        {
          
              configuration.PropertyChanged += new PropertyChangedEventHandler(configuration_PropertyChanged);
              m_thermostatTemperatureField = new TemperatureStatusType(this);
              m_peakDetectorsField = new FractionCollectorStatusPeakDetectors(this);
              RegisterNestedObject(m_thermostatTemperatureField);
              RegisterNestedObject(m_peakDetectorsField);
        }
      
		/// <summary>
		/// Seeds the nested parts from the matching parts of defaultData, so defaultData must not
		/// be null; its properties are read directly.
		/// </summary>
		public FractionCollectorStatus(FractionCollectorConfig configuration, FractionCollectorStatus defaultData):base(configuration,defaultData)
		{
          configuration.PropertyChanged += new PropertyChangedEventHandler(configuration_PropertyChanged);
          m_thermostatTemperatureField = new TemperatureStatusType(this, defaultData.ThermostatTemperature);
          m_peakDetectorsField = new FractionCollectorStatusPeakDetectors(this, defaultData.PeakDetectors);
          RegisterNestedObject(m_thermostatTemperatureField);
          RegisterNestedObject(m_peakDetectorsField);
        }

        /// <summary>
        /// Reacts only to the IsTrayIlluminationInstalled property name; any other name is ignored.
        /// A match raises IsTrayIlluminationOnSpecified, because that property has no setter and
        /// cannot announce its own changes.
        /// </summary>
        void configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Compare(e.PropertyName, "IsTrayIlluminationInstalled") == 0)
            {
                OnPropertyChanged("IsTrayIlluminationOnSpecified");
            }
        }

		#endregion

        #region Mapping helper

        /// <summary>
        /// Translates the serializer's trigger mode into the business enum, one case for each of
        /// the five modes. Any other value throws rather than falling back to Off.
        /// </summary>
        private static FractionCollectorTriggerModeStatusEnum MapControlMode(STS.TriggerModeEnum src)
        {
            switch (src)
            {
                case STS.TriggerModeEnum.Off: return FractionCollectorTriggerModeStatusEnum.Off; 
                case STS.TriggerModeEnum.Time_Based: return FractionCollectorTriggerModeStatusEnum.TimeBased;
                case STS.TriggerModeEnum.Number_Of_Fractions: return FractionCollectorTriggerModeStatusEnum.NumberOfFractions;
                case STS.TriggerModeEnum.Volume_Based: return FractionCollectorTriggerModeStatusEnum.VolumeBased;
                case STS.TriggerModeEnum.External_Trigger: return FractionCollectorTriggerModeStatusEnum.ExternalTrigger;
                default:
                    throw new Exception("invalid FractionCollectorTriggerModeStatusEnum");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used when writing to the serializer. The two switches must
        /// stay in step, or a round trip through the serializer will throw.
        /// </summary>
        private static STS.TriggerModeEnum MapControlMode(FractionCollectorTriggerModeStatusEnum src)
        {
            switch (src)
            {
                case FractionCollectorTriggerModeStatusEnum.Off: return STS.TriggerModeEnum.Off; 
                case FractionCollectorTriggerModeStatusEnum.TimeBased: return STS.TriggerModeEnum.Time_Based;
                case FractionCollectorTriggerModeStatusEnum.NumberOfFractions: return STS.TriggerModeEnum.Number_Of_Fractions;
                case FractionCollectorTriggerModeStatusEnum.VolumeBased: return STS.TriggerModeEnum.Volume_Based;
                case FractionCollectorTriggerModeStatusEnum.ExternalTrigger: return STS.TriggerModeEnum.External_Trigger;
                default:
                    throw new Exception("invalid FractionCollectorTriggerModeStatusEnum");
            }
        }

        #endregion
       
		#region Properties

		public FractionCollectorTriggerModeStatusEnum TriggerMode
		{
            get { return m_triggerModeField; }
            set
            {
                // Comparing first keeps repeated assignments of the same mode from raising change
                // notifications.
                if (m_triggerModeField != value)
                {
                    m_triggerModeField = value;
                    OnPropertyChanged("TriggerMode");
                }
            }
		}

        /// <summary>
        /// Returns localized text from the resources for the current mode. Off and any value not
        /// listed here both give the Off text; this differs from MapControlMode, which throws on an
        /// unknown value.
        /// </summary>
        public string TriggerModeDisplay
        {
            get
            {
                string result = String.Empty;
                switch (m_triggerModeField)
                {
                    case FractionCollectorTriggerModeStatusEnum.TimeBased:
                        result = BusinessObjects.Resources.FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_TimeBased;
                        break;
                    case FractionCollectorTriggerModeStatusEnum.NumberOfFractions:
                        result =  BusinessObjects.Resources.FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_NumberOfFractions;
                        break;
                    case FractionCollectorTriggerModeStatusEnum.VolumeBased:
                        result =  BusinessObjects.Resources.FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_VolumeBased;
                        break;
                    case FractionCollectorTriggerModeStatusEnum.ExternalTrigger:
                        result =  BusinessObjects.Resources.FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_ExternalTrigger;
                        break;
                    case FractionCollectorTriggerModeStatusEnum.Off:
                    default:
                        result =  BusinessObjects.Resources.FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_Off;
                        break;
                }
                return result;
            }
        }
      

		public bool ThermostatPowerOn
		{
            get { return m_thermostatPowerOnField; }
            set
            {
                if (m_thermostatPowerOnField != value)
                {
                    m_thermostatPowerOnField = value;
                    OnPropertyChanged("ThermostatPowerOn");
                }
            }
		}

		public bool IsTrayIlluminationOn
		{
            get { return m_isTrayIlluminationOnField; }
            set
            {
                if (m_isTrayIlluminationOnField != value)
                {
                    m_isTrayIlluminationOnField = value;
                    OnPropertyChanged("IsTrayIlluminationOn");
                }
            }
		}

		/// <summary>
		/// Derived on every read from Root.Configuration cast to FractionCollectorConfig, so the
		/// root's configuration must be of that type or the cast throws.
		/// </summary>
		public bool IsTrayIlluminationOnSpecified
		{
			get { return ((FractionCollectorConfig)Root.Configuration).IsTrayIlluminationInstalled; }
		}

		public bool ThermostatControlOn
		{
            get { return m_thermostatControlOnField; }
            set
            {
                if (m_thermostatControlOnField != value)
                {
                    m_thermostatControlOnField = value;
                    OnPropertyChanged("ThermostatControlOn");
                }
            }
		}
	
		public TemperatureStatusType ThermostatTemperature
		{
			get { return m_thermostatTemperatureField; }
		}
		/// <summary>
		/// Explicit interface member that returns the same nested object, typed as its read-only
		/// interface.
		/// </summary>
		ITemperatureStatus IFractionCollectorStatus.ThermostatTemperature
		{
			get { return ThermostatTemperature; }
		}
	
		public string CurrentFractionLocation
		{
            get { return m_currentFractionLocationField; }
            set
            {
                // String inequality compares by value, so setting an equal string raises nothing,
                // while a change from null to an empty string counts as a change.
                if (m_currentFractionLocationField != value)
                {
                    m_currentFractionLocationField = value;
                    OnPropertyChanged("CurrentFractionLocation");
                }
            }
		}

		public string NextFractionLocation
		{
            get { return m_nextFractionLocationField; }
            set
            {
                if (m_nextFractionLocationField != value)
                {
                    m_nextFractionLocationField = value;
                    OnPropertyChanged("NextFractionLocation");
                }
            }
		}
	
		public FractionCollectorStatusPeakDetectors PeakDetectors
		{
			get { return m_peakDetectorsField; }
		}
		/// <summary>
		/// Exposes the same peak detector part through its read-only interface.
		/// </summary>
		IFractionCollectorStatusPeakDetectors IFractionCollectorStatus.PeakDetectors
		{
			get { return PeakDetectors; }
		}
	
		public bool RecoveryOn
		{
            get { return m_recoveryOnField; }
            set
            {
                if (m_recoveryOnField != value)
                {
                    m_recoveryOnField = value;
                    OnPropertyChanged("RecoveryOn");
                }
            }
		}
		
		#endregion

		/// <summary>
		/// Supplies an empty serializer instance of the matching type for this business object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new STS.FractionCollectorStatus();
		}

		/// <summary>
		/// src must be a FractionCollectorStatus, or the cast throws. Values go through the
		/// setters, so only properties that actually differ raise change events. The thermostat
		/// temperature is copied into the existing object, so the nested instance registered in the
		/// constructor stays in place.
		/// </summary>
		protected override void OnCopyFrom(DPBO.IBusinessObject src)
		{
			base.OnCopyFrom(src);
			FractionCollectorStatus rootSrc = (FractionCollectorStatus)src;
			this.TriggerMode = rootSrc.TriggerMode;
			this.ThermostatControlOn = ((FractionCollectorStatus)src).ThermostatControlOn;
			this.ThermostatPowerOn = ((FractionCollectorStatus)src).ThermostatPowerOn;
			this.ThermostatTemperature.CopyFrom(((FractionCollectorStatus)src).ThermostatTemperature);
			this.IsTrayIlluminationOn = ((FractionCollectorStatus)src).IsTrayIlluminationOn;
			this.CurrentFractionLocation = ((FractionCollectorStatus)src).CurrentFractionLocation;
			this.NextFractionLocation = ((FractionCollectorStatus)src).NextFractionLocation;
			this.RecoveryOn = ((FractionCollectorStatus)src).RecoveryOn;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			STS.FractionCollectorStatus rootSerObj = (STS.FractionCollectorStatus)serObj;
		    // The serializer value is mapped first, so an unknown trigger mode throws before
		    // TriggerMode is assigned.
		    this.TriggerMode = DPBO.BusinessObject.FromSerEnum<FractionCollectorTriggerModeStatusEnum>(MapControlMode(rootSerObj.TriggerMode));
			this.ThermostatControlOn = rootSerObj.ThermostatControlOn;
			this.ThermostatPowerOn = rootSerObj.ThermostatPowerOn;
			// Fills the existing ThermostatTemperature object from the serializer part instead of
			// replacing it.
			DPBO.BusinessObject.FromSerObject(this.ThermostatTemperature, rootSerObj.ThermostatTemperature);
			this.IsTrayIlluminationOn = rootSerObj.IsTrayIlluminationOn;
			this.CurrentFractionLocation = rootSerObj.CurrentFractionLocation;
			this.NextFractionLocation = rootSerObj.NextFractionLocation;
			this.RecoveryOn = rootSerObj.RecoveryOn;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			STS.FractionCollectorStatus rootSerObj = (STS.FractionCollectorStatus)serObj;
			rootSerObj.TriggerMode = MapControlMode(this.TriggerMode);
			rootSerObj.ThermostatControlOn = this.ThermostatControlOn;
			rootSerObj.ThermostatPowerOn = this.ThermostatPowerOn;
			rootSerObj.ThermostatTemperature = DPBO.BusinessObject.ToSerObject<STS.TemperatureStatusType>(this.ThermostatTemperature);
            // The Specified flag follows the configuration. When illumination is not installed,
            // IsTrayIlluminationOn is not written and keeps its serializer default; under the
            // XmlSerializer Specified convention, that element is then left out of the output.
            rootSerObj.IsTrayIlluminationOnSpecified = this.IsTrayIlluminationOnSpecified;
            if (this.IsTrayIlluminationOnSpecified)
            {
                rootSerObj.IsTrayIlluminationOn = this.IsTrayIlluminationOn;
            }
			rootSerObj.CurrentFractionLocation = this.CurrentFractionLocation;
			rootSerObj.NextFractionLocation = this.NextFractionLocation;
			rootSerObj.RecoveryOn = this.RecoveryOn;
		}
	}


}
