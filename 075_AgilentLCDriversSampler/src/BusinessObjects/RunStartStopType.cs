/*
 * Holds the temperature shown in the user interface for the sampler's diagnostic data, together
 * with its unit, format string and input mask, and moves that temperature to and from a
 * Serializer.RunStartStopType. Whether a temperature exists at all is not stored here. It is read
 * live from the configuration's IsThermostatInstalled flag and exposed as TemperatureSpecified.
 * Both constructors subscribe to the configuration's PropertyChanged, so a change of that flag is
 * re-announced to listeners of this object as a TemperatureSpecified change. Reading from the
 * serializer depends on ContainsInfrastructureData and on that flag, while writing always emits
 * the current flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using System.ComponentModel;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        public RunStartStopType(SamplerDiag root)
            : base(root)
        { 
            // Root.Configuration must already be non-null here. Without this subscription,
            // bindings on TemperatureSpecified would never learn that a thermostat was added or
            // removed.
            Root.Configuration.PropertyChanged += new PropertyChangedEventHandler(Configuration_PropertyChanged);
        }
        
        public RunStartStopType(SamplerDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
            // Same subscription as the other constructor, so objects built from default data also
            // track the thermostat flag.
            Root.Configuration.PropertyChanged += new PropertyChangedEventHandler(Configuration_PropertyChanged);
        }

        /// <summary>
        /// Gets or sets the temperature in [&#176;C] to be displayed in user interface.
        /// </summary>
        /// <remarks>
        /// default: 0; 
        /// </remarks>
        public double Temperature
        {
            get { return temperatureField; }
            set
            {
                // The inequality test keeps a repeated write of the same value, such as copying
                // 25.0 over 25.0, from raising PropertyChanged.
                if (temperatureField != value)
                {
                    temperatureField = value;
                    OnPropertyChanged("Temperature");
                }
            }
        }

        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsThermostatInstalled matters and every other configuration change is ignored.
            // The event carries no value because the getter reads the flag afresh.
            if (e.PropertyName == "IsThermostatInstalled")
                OnPropertyChanged("TemperatureSpecified");
        }

        public bool TemperatureSpecified
        {
            get 
            {
                // Root.Configuration must be a SamplerConfig, otherwise this cast throws
                // InvalidCastException.
                return ((SamplerConfig)Root.Configuration).IsThermostatInstalled;
            }
        }

        /// <summary>
        /// Gets or sets the unit code of <see cref="Temperature"/>
        /// </summary>
        /// <remarks>
        /// Supported values:
        /// &lt;br/&gt;&quot;degC&quot; : [&#176;C]
        /// &lt;br/&gt;&quot;degF&quot; : [&#176;F]
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            get { return temperature_UnitField; }
            set
            {
                if (temperature_UnitField != value)
                {
                    temperature_UnitField = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the .Net format string of <see cref="Temperature"/>
        /// </summary>
        /// <remarks>
        /// Unit dependent format string:
        /// &lt;br/&gt;&quot;degC&quot; : &quot;F1&quot; --&gt; &quot;25.0&quot;
        /// &lt;br/&gt;&quot;degF&quot; : &quot;F1&quot; --&gt; &quot;77.0&quot; 
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_FormatString
        {
            get { return temperature_FormatStringField; }
            set
            {
                if (temperature_FormatStringField != value)
                {
                    temperature_FormatStringField = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the edit mask of <see cref="Temperature"/>
        /// </summary>
        /// <remarks>
        /// Unit dependent input mask:
        /// &lt;br/&gt;&quot;degC&quot; : &quot;09.0&quot;
        /// &lt;br/&gt;&quot;degF&quot; : &quot;09.0&quot;
        /// </remarks>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_InputMask
        {
            get { return temperature_InputMaskField; }
            set
            {
                if (temperature_InputMaskField != value)
                {
                    temperature_InputMaskField = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

        #region State Management
        
        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            RunStartStopType srcCasted = (RunStartStopType)src;
            Temperature = srcCasted.Temperature;
            // Unit, format string and input mask travel only through this copy; the serializer
            // methods below neither read nor write them.
            Temperature_Unit = srcCasted.Temperature_Unit;
            Temperature_FormatString = srcCasted.Temperature_FormatString;
            Temperature_InputMask = srcCasted.Temperature_InputMask;        
        }
        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.RunStartStopType serializerCasted = (Serializer.RunStartStopType)serObj;
            // With infrastructure data, the temperature is taken from the serializer only when a
            // thermostat is installed; without one, Temperature keeps its current value.
            if (ContainsInfrastructureData)
            {
                if (TemperatureSpecified) Temperature = FromSerDouble(serializerCasted.Temperature, serializerCasted.TemperatureSpecified);
            }
            else
            {
                // Otherwise FromSerDouble receives the serialized value and its specified flag,
                // along with the default object's Temperature and the current TemperatureSpecified
                // flag.
                Temperature = FromSerDouble(serializerCasted.Temperature, serializerCasted.TemperatureSpecified, (((RunStartStopType)Default).Temperature), TemperatureSpecified);
            }        
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.RunStartStopType serializerCasted = (Serializer.RunStartStopType)serObj;
            serializerCasted.Temperature = Temperature;
            // The specified flag comes from the configuration, not from Temperature, so a stored
            // temperature is marked unspecified whenever no thermostat is installed.
            serializerCasted.TemperatureSpecified = TemperatureSpecified;        
        }
        #endregion

        #region Private fields

        private double temperatureField;
        private string temperature_UnitField;
        private string temperature_FormatStringField;
        private string temperature_InputMaskField;

        #endregion
        
    }

}
