/*
 * Holds the sampler's device-level settings as a business object that copies to and from the
 * serializer class of the same name in Sampler.Serializer. Scalar settings sit in private fields
 * whose setters raise a change notification only on a real change. Three nested parts (set
 * temperature, linked pump, linked flexcube) are built once in the constructor and reused for the
 * object's lifetime. Whether each part is read from or written to the serializer follows the
 * configuration, not the stored data. Enum values cross between business and serializer types
 * through mapping helpers, and unmatched values fall back to a default.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.BaseTypes.Attributes;
using Sam = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Implements ISamplerDeviceSettings; the interface's three nested-part properties are explicit
    /// implementations that return the same instances as the public typed properties.
    /// </summary>
    public sealed class SamplerDeviceSettings : LCDeviceSettingsType, ISamplerDeviceSettings
    {
    	// containers/collections
        private SamplerDevicesSettings_SetTemperatureType setTemperatureField;
        private SamplerDevicesSettings_LinkedPumpType linkedPumpSettingsField;
        private SamplerDevicesSettings_LinkedFlexcubeType linkedFlexcubesField;

		#region ------ ctor  -----------------------------------------

        /// <summary>
        /// Each nested part receives this object as its root and is registered with the base as a
        /// nested object. The fields are assigned only here, so every getter below returns the same
        /// instance for the object's lifetime.
        /// </summary>
        public SamplerDeviceSettings(SamplerConfig configuration )
            : base(configuration)
        {
        	// container objects
            setTemperatureField = new SamplerDevicesSettings_SetTemperatureType(this);
            linkedPumpSettingsField = new SamplerDevicesSettings_LinkedPumpType(this);
            linkedFlexcubesField = new SamplerDevicesSettings_LinkedFlexcubeType(this);
            this.RegisterNestedObject( setTemperatureField );
            this.RegisterNestedObject( linkedPumpSettingsField );
            this.RegisterNestedObject( linkedFlexcubesField );
        }

        #endregion ---- ctor --------------------
 

        #region ------ public properties --------------------------------------------


        /// <summary>
        /// Holds the enum's zero value until it is set or copied in.
        /// </summary>
        private InjectionValvePositionAfterPowerOnEnum injectionValvePositionAfterPowerOnField;
        /// <summary>InjectionValvePositionAfterPowerOn</summary>
        public InjectionValvePositionAfterPowerOnEnum InjectionValvePositionAfterPowerOn
        {
            // the getter
            get { return this.injectionValvePositionAfterPowerOnField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.injectionValvePositionAfterPowerOnField != value)
				{
					// setter logic
					this.injectionValvePositionAfterPowerOnField = value;
					// Notifies only when the value differs. Re-assigning an equal value, as the
					// copy methods below do when nothing changed, sends nothing.
					this.OnPropertyChanged("InjectionValvePositionAfterPowerOn"); // property chnaged logic
				}
            }
            
        }


		#region ------ migration helper --------------------------------------------
		
		/// <summary>
		/// Converts the business enum to the serializer enum for OnCopyToSerializer. Bypass and
		/// Mainpass map by name.
		/// </summary>
		private Sam.InjectionValvePositionAfterPowerOnEnum MapInjectionValvePositionAtPowerOn(InjectionValvePositionAfterPowerOnEnum value)
		{
			switch (value)
			{
                case InjectionValvePositionAfterPowerOnEnum.Bypass:
			            return Sam.InjectionValvePositionAfterPowerOnEnum.Bypass;
                case InjectionValvePositionAfterPowerOnEnum.Mainpass:
			            return Sam.InjectionValvePositionAfterPowerOnEnum.Mainpass;
			}
			// Any other value, such as an undefined integer cast to the enum, is written as
			// Mainpass.
			return Sam.InjectionValvePositionAfterPowerOnEnum.Mainpass;
		}
		
		
		/// <summary>
		/// Reverse direction, used by OnCopyFromSerializer with the same rule: Bypass to Bypass,
		/// and Mainpass or anything unmatched to Mainpass.
		/// </summary>
		private InjectionValvePositionAfterPowerOnEnum MapInjectionValvePositionAtPowerOn(Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum value)
		{
			switch (value)
			{
			    case Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Bypass:
				        return InjectionValvePositionAfterPowerOnEnum.Bypass;
                case Agilent.LCDrivers.Sampler.Serializer.InjectionValvePositionAfterPowerOnEnum.Mainpass:
			            return InjectionValvePositionAfterPowerOnEnum.Mainpass;
			}
			return InjectionValvePositionAfterPowerOnEnum.Mainpass;
		}

		#endregion ---- migration helper ------------------------------------------

        private bool atPowerOn_PowerOnThermostatField;
        /// <summary>AtPowerOn_PowerOnThermostat</summary>
        public bool AtPowerOn_PowerOnThermostat
        {
            // the getter
            get { return this.atPowerOn_PowerOnThermostatField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.atPowerOn_PowerOnThermostatField != value)
				{
					// setter logic
					this.atPowerOn_PowerOnThermostatField = value;
					this.OnPropertyChanged("AtPowerOn_PowerOnThermostat"); // property chnaged logic
				}
            }
        }

        private bool ignoreMissingVialField;
        /// <summary>IgnoreMissingVial</summary>
        public bool IgnoreMissingVial
        {
            // the getter
            get { return this.ignoreMissingVialField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.ignoreMissingVialField != value)
				{
					// setter logic
					this.ignoreMissingVialField = value;
					this.OnPropertyChanged("IgnoreMissingVial"); // property chnaged logic
				}
            }
            
        }

        private NotReadyTemperatureModeEnum notReadyTemperaturModeField;
        /// <summary>NotReadyTemperaturMode</summary>
        public NotReadyTemperatureModeEnum NotReadyTemperaturMode
        {
            // the getter
            get { return this.notReadyTemperaturModeField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.notReadyTemperaturModeField != value)
				{
					// setter logic
					this.notReadyTemperaturModeField = value;
					// The notification string matches the property name exactly as spelled
					// ("Temperatur"), so renaming one without the other breaks name-based
					// listeners.
					this.OnPropertyChanged("NotReadyTemperaturMode"); // property chnaged logic
				}
            }
            
        }

        /// <summary>SetTemperature</summary>
        public SamplerDevicesSettings_SetTemperatureType SetTemperature
        {
            // the getter
            get { return this.setTemperatureField; }
        }
        /// <summary>indicates if the element SetTemperature was specified</summary>
        public bool SetTemperatureSpecified
        {
            // Not stored; it is recomputed from the configuration on each read, so it tracks
            // whether a thermostat is installed. The cast expects Configuration to be the
            // SamplerConfig passed to the constructor.
            get { return ((SamplerConfig)this.Configuration).IsThermostatInstalled; }
        }

        /// <summary>
        /// Explicit interface member; returns the same object as the public SetTemperature
        /// property.
        /// </summary>
        ISetTemperature ISamplerDeviceSettings.SetTemperature
        {
            get { return this.SetTemperature; }
        }


        private bool lightOnField;
        /// <summary>LightOn</summary>
        public bool LightOn
        {
            // the getter
            get { return this.lightOnField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.lightOnField != value)
				{
					// setter logic
					this.lightOnField = value;
					this.OnPropertyChanged("LightOn"); // property chnaged logic
				}
            }
            
        }

        private bool thermostatOnField;
        /// <summary>ThermostatOn</summary>
        public bool ThermostatOn
        {
            // the getter
            get { return this.thermostatOnField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.thermostatOnField != value)
				{
					// setter logic
					this.thermostatOnField = value;
					this.OnPropertyChanged("ThermostatOn"); // property chnaged logic
				}
            }
            
        }

        /// <summary>LinkedPumpSettings</summary>
        public SamplerDevicesSettings_LinkedPumpType LinkedPumpSettings
        {
            // the getter
            get { return this.linkedPumpSettingsField; }
        }
        /// <summary>indicates if the element LinkedPumpSettings was specified</summary>
        public bool LinkedPumpSettingsSpecified
        {
            // True only when the sampler capabilities report IsHipAls. It gates the linked-pump
            // part during serialization.
            get { return ((SamplerConfig)this.Configuration).DeviceCapability.SupportedSamplerCapabilities.IsHipAls; }
        }

        ILinkedPump ISamplerDeviceSettings.LinkedPumpSettings
        {
            get { return this.LinkedPumpSettings; }
        }


        /// <summary>LinkedFlexcubeSettings</summary>
        public SamplerDevicesSettings_LinkedFlexcubeType LinkedFlexcubeSettings
        {
            // the getter
            get { return this.linkedFlexcubesField; }
        }
        /// <summary>indicates if the element LinkedFlexcubeSettings was specified</summary>
        public bool LinkedFlexcubeSettingsSpecified
        {
            // Gates the linked-flexcube part during serialization and follows FlexCubeInstalled in
            // the configuration.
            get { return ((SamplerConfig)this.Configuration).FlexCubeInstalled; }
        }

        ILinkedFlexcube ISamplerDeviceSettings.LinkedFlexcubeSettings
        {
            // Reads the field directly, which is the same object the public LinkedFlexcubeSettings
            // returns.
            get { return this.linkedFlexcubesField; }
        }

		#endregion ---- public properties ----------------------------------------------



        #region ------ (de)serializing functions --------------------------------------
 
        /// <summary>
        /// Creates the new object inside the <b>SerializerObject</b> part of the current <b>BusinessObject</b>, if the <b>BusinessObject</b> acquires one.
        /// Called <c>only</c> if <see cref="P:Agilent.DriverBase.DriverBaseBO.BusinessObject.AquiresSerializerObject" /> is <c>true</c>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Supplies an empty serializer counterpart that OnCopyToSerializer then fills.
            return new Sam.SamplerDeviceSettings();
        }

        /// <summary>
        /// Copies from the source
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first. The cast throws InvalidCastException if the source is a
            // different business-object type.
            base.OnCopyFrom( src );
            var typedSrc  =  (SamplerDeviceSettings) src;
            this.AtPowerOn_PowerOnThermostat = typedSrc.AtPowerOn_PowerOnThermostat;
            this.IgnoreMissingVial = typedSrc.IgnoreMissingVial;
            this.NotReadyTemperaturMode = typedSrc.NotReadyTemperaturMode;
	        // Nested parts are copied into the existing instances rather than replaced, so
	        // references held elsewhere stay valid. Unlike the serializer path, this copy ignores
	        // the Specified flags.
	        this.SetTemperature.CopyFrom( typedSrc.SetTemperature );
            this.LightOn = typedSrc.LightOn;
            this.ThermostatOn = typedSrc.ThermostatOn;
	        this.LinkedPumpSettings.CopyFrom( typedSrc.LinkedPumpSettings );
	        this.LinkedFlexcubeSettings.CopyFrom( typedSrc.LinkedFlexcubeSettings );
            // Same enum type on both sides, so no mapping is needed here.
            this.InjectionValvePositionAfterPowerOn = typedSrc.InjectionValvePositionAfterPowerOn;
        }

        /// <summary>
        /// Copies from the serializable object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The cast expects the serializer object created by CreateSerializerObject and throws
            // InvalidCastException on another type.
            base.OnCopyFromSerializer( serObj );
            var typedSer = (Sam.SamplerDeviceSettings) serObj;
            this.AtPowerOn_PowerOnThermostat = typedSer.AtPowerOn_PowerOnThermostat;
            this.IgnoreMissingVial = typedSer.IgnoreMissingVial;
            // Serializer AsCurrentConfig maps to AsCurrentConfig and
            // EnableAnalysisWithinTemperatureRange maps to itself. Every other value becomes
            // EnableAnalysisWithAnyTemperature.
            this.NotReadyTemperaturMode = NotReadyTemperatureModeHelper.MapMode(typedSer.NotReadyTemperaturMode);
			// A nested part is read only when its Specified flag is true; otherwise it keeps its
			// current values. For example, with no thermostat installed the serializer's
			// SetTemperature content is ignored.
			if (this.SetTemperatureSpecified)
				BusinessObject.FromSerObject( this.SetTemperature, typedSer.SetTemperature );
            this.LightOn = typedSer.LightOn;
            this.ThermostatOn = typedSer.ThermostatOn;
			if (this.LinkedPumpSettingsSpecified)
				BusinessObject.FromSerObject( this.LinkedPumpSettings, typedSer.LinkedPumpSettings );
			if (this.LinkedFlexcubeSettingsSpecified)
				BusinessObject.FromSerObject( this.LinkedFlexcubeSettings, typedSer.LinkedFlexcubeSettings );
            // Serializer Bypass becomes Bypass, and Mainpass or any unmatched value becomes
            // Mainpass.
            this.InjectionValvePositionAfterPowerOn = MapInjectionValvePositionAtPowerOn(typedSer.InjectionValvePositionAfterPowerOn);;
		}
		
		/// <summary>
		/// Copies to the serializable object
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyToSerializer(object serObj)
		{
			// The base part is written before the sampler-specific fields.
			base.OnCopyToSerializer( serObj );
			var typedSer = (Sam.SamplerDeviceSettings) serObj;
            typedSer.AtPowerOn_PowerOnThermostat = this.AtPowerOn_PowerOnThermostat;
            typedSer.IgnoreMissingVial = this.IgnoreMissingVial;
            typedSer.NotReadyTemperaturMode = NotReadyTemperatureModeHelper.MapMode(this.NotReadyTemperaturMode);
			// ToSerObject receives the configuration-driven Specified flag together with the part,
			// so the written element follows the installed hardware rather than the part's own
			// values.
			typedSer.SetTemperature = BusinessObject.ToSerObject<Sam.SamplerDevicesSettings_SetTemperatureType>(this.SetTemperature, this.SetTemperatureSpecified);;
            typedSer.LightOn = this.LightOn;
            typedSer.ThermostatOn = this.ThermostatOn;
			// Gated by IsHipAls in the same way as the read side.
			typedSer.LinkedPumpSettings = BusinessObject.ToSerObject<Sam.SamplerDevicesSettings_LinkedPumpType>(this.LinkedPumpSettings, this.LinkedPumpSettingsSpecified);;
			typedSer.LinkedFlexcubeSettings = BusinessObject.ToSerObject<Sam.SamplerDevicesSettings_LinkedFlexcubeType>(this.LinkedFlexcubeSettings, this.LinkedFlexcubeSettingsSpecified);;
            // Business Bypass becomes serializer Bypass, and everything else is written as
            // Mainpass.
            typedSer.InjectionValvePositionAfterPowerOn = MapInjectionValvePositionAtPowerOn(this.InjectionValvePositionAfterPowerOn);;
        }
        #endregion ---- (de)serializing functions --------------------------------------
    }
}
