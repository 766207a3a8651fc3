using Agilent.DriverBase.DriverBaseBO;

using SerializedObjects = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {
	/// <summary>
	/// The ThermostatControlType as part of the SamplerMethod SampleTrayModuleSubMethod.
	/// </summary>
	public sealed class ThermostatControlType : MethodPart, IThermostatControl {		
		/// <summary>
		/// Member variable for NotReadyTemperatureMode property.
		/// </summary>
		private NotReadyTemperatureModeEnum m_notReadyTemperatureMode;
		/// <summary>
		/// Member variable for ThermostatControl property.
		/// </summary>
		private ThermostatControlEnum m_thermostatControl;
		/// <summary>
		/// Member variable for ThermostatTemperature property.
		/// </summary>
		private double m_thermostatTemperature;
		/// <summary>
		/// Member variable for ThermostatTemperatureUnit property.
		/// </summary>
		private string m_thermostatTemperatureUnit;
		/// <summary>
		/// Member variable for ThermostatTemperatureFormatString property.
		/// </summary>
		private string m_thermostatTemperatureFormatString;
		/// <summary>
		/// Member variable for ThermostatTemperatureInputMask property.
		/// </summary>
		private string m_thermostatTemperatureInputMask;

		internal ThermostatControlType(SamplerMethod root, DataType type) 
			: base(root, type) {}
		
		internal ThermostatControlType(SamplerMethod root, ThermostatControlType lower, ThermostatControlType upper,
												ThermostatControlType fullDefault, ThermostatControlType defaultData) 
			: base(root, lower, upper, fullDefault, defaultData) {}


		/// <summary>
		/// Converts between the stored and business enums; both overloads must list the same
		/// members.
		/// </summary>
		private static ThermostatControlEnum MapThermostatControl(SerializedObjects.ThermostatControlEnum src) {
			switch(src) {
				case Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.AsCurrentConfig:
					return ThermostatControlEnum.AsCurrentConfig; 
				case Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.ThermostatControlSetValue:
					return ThermostatControlEnum.ThermostatControlSetValue; 
				// Any serialized value not listed maps to TurnedOff, so such a value does not
				// survive a round trip.
				default:							
				case Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.TurnedOff:					
					return ThermostatControlEnum.TurnedOff; 				
			}
		}

		private static SerializedObjects.ThermostatControlEnum MapThermostatControl(ThermostatControlEnum src) {
			switch(src) {
				case ThermostatControlEnum.AsCurrentConfig:
					return SerializedObjects.ThermostatControlEnum.AsCurrentConfig; 
				case ThermostatControlEnum.ThermostatControlSetValue:
					return SerializedObjects.ThermostatControlEnum.ThermostatControlSetValue; 
				// Unlisted values are written as TurnedOff.
				default:							
				case ThermostatControlEnum.TurnedOff:
					return SerializedObjects.ThermostatControlEnum.TurnedOff; 
			}
		}

		#region Public properties, methods and events	
		
		/// <summary>
		/// The Property NotReadyTemperatureMode.
		/// </summary>
		public NotReadyTemperatureModeEnum NotReadyTemperatureMode {
			get { return m_notReadyTemperatureMode; }
			set { 
				// The notice is raised only on an actual change, so assigning the current value,
				// as copying often does, raises nothing.
				if (m_notReadyTemperatureMode !=value) {
					m_notReadyTemperatureMode =value;
					OnPropertyChanged("NotReadyTemperatureMode"); 
				}
			}
		}
			
		/// <summary>
		/// The Property ThermostatControl.
		/// </summary>
		public ThermostatControlEnum ThermostatControl {
			get { return m_thermostatControl; }
			set { 
				if (m_thermostatControl !=value) {
					m_thermostatControl =value;
					OnPropertyChanged("ThermostatControl"); 
				}
			}
		}
			
		/// <summary>
		/// Defines the temperature of the thermostat if ThermostatControl = ThermostatControlSetValue. 
		/// </summary>
		public double ThermostatTemperature {
			get { return m_thermostatTemperature; }
			set { 
				if (m_thermostatTemperature !=value) {
					m_thermostatTemperature =value;
					OnPropertyChanged("ThermostatTemperature"); 
				}
			}
		}
			
		/// <summary>
		/// True if the ThermostatTemperature class member is specified in the current method.
		/// </summary>
		public bool ThermostatTemperatureSpecified {
			// The temperature is part of the method only in mode ThermostatControlSetValue; with
			// AsCurrentConfig or TurnedOff it is unspecified.
			get { return (ThermostatControl == ThermostatControlEnum.ThermostatControlSetValue); }
		}
		
		
		/// <summary>
		/// The Unit of the Parameter ThermostatTemperature_Unit.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ThermostatTemperature_Unit {
			get { return m_thermostatTemperatureUnit; }
			set { 
				if (m_thermostatTemperatureUnit !=value) {
					m_thermostatTemperatureUnit =value;
					OnPropertyChanged("ThermostatTemperature_Unit"); 
				}
			}
		}
			
		/// <summary>
		/// The FormatString of the Parameter ThermostatTemperature_FormatString.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ThermostatTemperature_FormatString {
			get { return m_thermostatTemperatureFormatString; }
			set { 
				if (m_thermostatTemperatureFormatString !=value) {
					m_thermostatTemperatureFormatString =value;
					OnPropertyChanged("ThermostatTemperature_FormatString"); 
				}
			}
		}
			
		/// <summary>
		/// The InputMask of the Parameter ThermostatTemperature_InputMask.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ThermostatTemperature_InputMask {
			get { return m_thermostatTemperatureInputMask; }
			set { 
				if (m_thermostatTemperatureInputMask !=value) {
					m_thermostatTemperatureInputMask =value;
					OnPropertyChanged("ThermostatTemperature_InputMask"); 
				}
			}
		}
			
		#endregion
		
		#region Overrides
			
		protected override void OnPropertyChanged(string propertyName) {
			base.OnPropertyChanged(propertyName);
			// ThermostatTemperatureSpecified has no setter and is computed from ThermostatControl,
			// so its change notice is raised here. Without it, anything bound to the flag would
			// not refresh when the control mode changes.
			if (propertyName == "ThermostatControl") {
				OnPropertyChanged("ThermostatTemperatureSpecified");
			}
		}

		protected override object CreateSerializerObject() {
			return new SerializedObjects.ThermostatControlType();
		}

		/// <summary>
		/// src must be a ThermostatControlType; for any other type the casts yield null and the
		/// property reads throw. Only the three method values are copied; unit, format string and
		/// input mask keep their current values.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src) {
			base.OnCopyFrom(src);
			NotReadyTemperatureMode = (src as ThermostatControlType).NotReadyTemperatureMode;
			ThermostatControl = (src as ThermostatControlType).ThermostatControl;
			ThermostatTemperature = (src as ThermostatControlType).ThermostatTemperature;
		}

		/// <summary>
		/// serObject must be a SerializedObjects.ThermostatControlType, or the cast yields null and
		/// the reads below throw.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObject) {
			base.OnCopyFromSerializer(serObject);
			SerializedObjects.ThermostatControlType tct = serObject as SerializedObjects.ThermostatControlType;
			NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(tct.NotReadyTemperatureMode);
			ThermostatControl = MapThermostatControl(tct.ThermostatControl);

			// Here only the serialized value and its specified flag are passed; no default is
			// supplied.
			if(ContainsInfrastructureData) {
				ThermostatTemperature = this.FromSerDouble(tct.ThermostatTemperature, tct.ThermostatTemperatureSpecified);
			} else {
				// When ContainsInfrastructureData is false, the full-default temperature is passed
				// as a fallback together with this instance's ThermostatTemperatureSpecified. That
				// flag is derived from ThermostatControl, so ThermostatControl must be assigned
				// above this point, or the fallback decision would use the previous control mode.
				ThermostatTemperature = this.FromSerDouble(tct.ThermostatTemperature, tct.ThermostatTemperatureSpecified, (FullDefault as ThermostatControlType).ThermostatTemperature, ThermostatTemperatureSpecified);
			}
		}

		protected override void OnCopyToSerializer(object serObject) {
			base.OnCopyToSerializer(serObject);
			SerializedObjects.ThermostatControlType tct = serObject as SerializedObjects.ThermostatControlType;
			tct.NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(NotReadyTemperatureMode);
			tct.ThermostatControl = MapThermostatControl(ThermostatControl);

			// The temperature value is always written, but it is marked specified only when
			// ThermostatControl is ThermostatControlSetValue.
			tct.ThermostatTemperatureSpecified = ThermostatTemperatureSpecified;
			tct.ThermostatTemperature = ThermostatTemperature;
		}

		#endregion

		#region Public properties that replace base class properties
			
		/// <summary>
		/// Accesses the method, the admissible rage and the default value of a parameter if full defaults are requested.
		/// If no full defaults are requested it is the same as the method you access this property through.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new ThermostatControlType Default {
			// The cast assumes the base default object is of this same type.
			get { return (ThermostatControlType)base.Default; }			
		}
			
		#endregion
	}
	
	
	/// <summary>
	/// The OverlappedInjectionType as part of the SamplerMethod SampleTrayModuleSubMethod.
	/// </summary>
	public sealed class OverlappedInjectionType : MethodPart, IOverlappedInjection {		
		/// <summary>
		/// Member variable for OverlapEnabled property.
		/// </summary>
		private bool m_overlapEnabled;
		/// <summary>
		/// Member variable for OverlapStartMode property.
		/// </summary>
		private OverlapStartModeEnum m_overlapStartMode;
		/// <summary>
		/// Member variable for WaitTime property.
		/// </summary>
		private double m_waitTime;
		/// <summary>
		/// Member variable for WaitTimeUnit property.
		/// </summary>
		private string m_waitTimeUnit;
		/// <summary>
		/// Member variable for WaitTimeFormatString property.
		/// </summary>
		private string m_waitTimeFormatString;
		/// <summary>
		/// Member variable for WaitTimeInputMask property.
		/// </summary>
		private string m_waitTimeInputMask;

		internal OverlappedInjectionType(SamplerMethod root, DataType type)
			: base(root, type) {}

		internal OverlappedInjectionType(SamplerMethod root,
												OverlappedInjectionType lower, OverlappedInjectionType upper,
												OverlappedInjectionType fullDefault, OverlappedInjectionType defaultData)
			: base(root, lower, upper, fullDefault, defaultData) {}


		private static OverlapStartModeEnum MapOverlapStartMode(SerializedObjects.OverlapStartModeEnum src) {
			switch(src) {
				case Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.WhenSampleIsFlushedOut:
					return OverlapStartModeEnum.WhenSampleIsFlushedOut; 
				case Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.AfterPeriodOfTime:
					return OverlapStartModeEnum.AfterPeriodOfTime; 
				case Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.PrefetchVial:
					return OverlapStartModeEnum.PrefetchVial;
				// Any serialized value not listed maps to OverlapInjectionCycle.
				default:
				case Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.OverlapInjectionCycle:
					return OverlapStartModeEnum.OverlapInjectionCycle; 
			}
		}

		private static SerializedObjects.OverlapStartModeEnum MapOverlapStartMode(OverlapStartModeEnum src) {
			switch(src) {
				case OverlapStartModeEnum.WhenSampleIsFlushedOut:
					return SerializedObjects.OverlapStartModeEnum.WhenSampleIsFlushedOut; 
				case OverlapStartModeEnum.AfterPeriodOfTime:
					return SerializedObjects.OverlapStartModeEnum.AfterPeriodOfTime; 
				case OverlapStartModeEnum.PrefetchVial:
					return SerializedObjects.OverlapStartModeEnum.PrefetchVial;
				// Unlisted values are written as OverlapInjectionCycle.
				default:
				case OverlapStartModeEnum.OverlapInjectionCycle:
					return SerializedObjects.OverlapStartModeEnum.OverlapInjectionCycle;
			}
		}

		#region Public properties, methods and events	
		
		/// <summary>
		/// The Property OverlapEnabled.
		/// 
		/// This flag indicates if the overlap mode is activated .
		/// </summary>
		public bool OverlapEnabled {
			get { return m_overlapEnabled; }
			set { 
				if (m_overlapEnabled !=value) {
					m_overlapEnabled =value;
					OnPropertyChanged("OverlapEnabled"); 
				}
			}
		}
			
		/// <summary>
		/// The Property OverlapStartMode.
		/// </summary>
		public OverlapStartModeEnum OverlapStartMode {
			get { return m_overlapStartMode; }
			set { 
				if (m_overlapStartMode !=value) {
					m_overlapStartMode =value;
					OnPropertyChanged("OverlapStartMode"); 
				}
			}
		}
			
		/// <summary>
		/// True if the OverlapStartMode class member is specified in the current method.
		/// </summary>
		public bool OverlapStartModeSpecified {
			get { return (OverlapEnabled == true); }
		}
		
		/// <summary>
		/// This parameter defines the time span after which overlapped injection is started if the mode
		/// AfterPeriodOfTime is selected.
		/// </summary>
		public double WaitTime {
			get { return m_waitTime; }
			set { 
				if (m_waitTime !=value) {
					m_waitTime =value;
					OnPropertyChanged("WaitTime"); 
				}
			}
		}
			
		/// <summary>
		/// True if the WaitTime class member is specified in the current method.
		/// </summary>
		public bool WaitTimeSpecified {
			// True for every enabled start mode except WhenSampleIsFlushedOut, so
			// OverlapInjectionCycle and PrefetchVial also count the wait time as specified.
			get { return (OverlapEnabled == true && OverlapStartMode != OverlapStartModeEnum.WhenSampleIsFlushedOut); }
		}
		
		/// <summary>
		/// The Unit of the Parameter WaitTime_Unit.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string WaitTime_Unit {
			get { return m_waitTimeUnit; }
			set { 
				if (m_waitTimeUnit !=value) {
					m_waitTimeUnit =value;
					OnPropertyChanged("WaitTime_Unit"); 
				}
			}
		}
			
		/// <summary>
		/// The FormatString of the Parameter WaitTime_FormatString.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string WaitTime_FormatString {
			get { return m_waitTimeFormatString; }
			set { 
				if (m_waitTimeFormatString !=value) {
					m_waitTimeFormatString =value;
					OnPropertyChanged("WaitTime_FormatString"); 
				}
			}
		}
			
		/// <summary>
		/// The InputMask of the Parameter WaitTime_InputMask.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string WaitTime_InputMask {
			get { return m_waitTimeInputMask; }
			set { 
				if (m_waitTimeInputMask !=value) {
					m_waitTimeInputMask =value;
					OnPropertyChanged("WaitTime_InputMask"); 
				}
			}
		}
			
		#endregion
		
		#region Overrides
			
		/// <summary>
		/// WaitTimeSpecified depends on both OverlapEnabled and OverlapStartMode, and
		/// OverlapStartModeSpecified depends only on OverlapEnabled. Each derived flag must be
		/// notified whenever one of its inputs changes.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName) {
			base.OnPropertyChanged(propertyName);
			if (propertyName == "OverlapStartMode") {
				OnPropertyChanged("WaitTimeSpecified");
			}
			if (propertyName == "OverlapEnabled") {
				OnPropertyChanged("OverlapStartModeSpecified");
				OnPropertyChanged("WaitTimeSpecified");
			}
		}

		protected override object CreateSerializerObject() {
			return new SerializedObjects.OverlappedInjectionType();
		}
		
		/// <summary>
		/// src must be an OverlappedInjectionType. Only the flag, mode and wait time are copied;
		/// the wait time unit, format string and input mask are left unchanged.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src) {
			base.OnCopyFrom (src);
			OverlapEnabled = (src as OverlappedInjectionType).OverlapEnabled;
			OverlapStartMode = (src as OverlappedInjectionType).OverlapStartMode;
			WaitTime = (src as OverlappedInjectionType).WaitTime;
		}
		
		protected override void OnCopyFromSerializer(object serObj) {
			base.OnCopyFromSerializer(serObj);
			// OverlapEnabled is assigned first because OverlapStartModeSpecified and
			// WaitTimeSpecified, passed below as fallback flags, are derived from it.
			OverlapEnabled = (serObj as SerializedObjects.OverlappedInjectionType).OverlapEnabled;
			if(ContainsInfrastructureData) {
				OverlapStartMode = this.FromSerEnum<OverlapStartModeEnum>(MapOverlapStartMode((serObj as SerializedObjects.OverlappedInjectionType).OverlapStartMode), (serObj as SerializedObjects.OverlappedInjectionType).OverlapStartModeSpecified);
				WaitTime = this.FromSerDouble((serObj as SerializedObjects.OverlappedInjectionType).WaitTime, (serObj as SerializedObjects.OverlappedInjectionType).WaitTimeSpecified);
			} else {
				OverlapStartMode = this.FromSerEnum<OverlapStartModeEnum>(MapOverlapStartMode((serObj as SerializedObjects.OverlappedInjectionType).OverlapStartMode), (serObj as SerializedObjects.OverlappedInjectionType).OverlapStartModeSpecified, (FullDefault as OverlappedInjectionType).OverlapStartMode, OverlapStartModeSpecified);
				// WaitTimeSpecified reads the OverlapStartMode assigned on the previous line, so
				// these two assignments must stay in this order. For example, a stored method with
				// overlap enabled and mode WhenSampleIsFlushedOut gives WaitTimeSpecified false
				// here.
				WaitTime = this.FromSerDouble((serObj as SerializedObjects.OverlappedInjectionType).WaitTime, (serObj as SerializedObjects.OverlappedInjectionType).WaitTimeSpecified, (FullDefault as OverlappedInjectionType).WaitTime, WaitTimeSpecified);
			}
		}

		/// <summary>
		/// With OverlapEnabled false, both OverlapStartModeSpecified and WaitTimeSpecified are
		/// written as false, while the mode and wait time values are still written.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj) {
			base.OnCopyToSerializer(serObj);
			(serObj as SerializedObjects.OverlappedInjectionType).OverlapEnabled = OverlapEnabled;
			(serObj as SerializedObjects.OverlappedInjectionType).OverlapStartModeSpecified = OverlapStartModeSpecified;
			(serObj as SerializedObjects.OverlappedInjectionType).OverlapStartMode = MapOverlapStartMode(OverlapStartMode);
			(serObj as SerializedObjects.OverlappedInjectionType).WaitTimeSpecified = WaitTimeSpecified;
			(serObj as SerializedObjects.OverlappedInjectionType).WaitTime = WaitTime;
		}

		#endregion
	}
}
