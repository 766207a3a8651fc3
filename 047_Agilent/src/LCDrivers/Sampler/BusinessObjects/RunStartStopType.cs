//****************************************************************************
//
// AUTO GENERATED CODE!!! DO NOT EDIT!!!
//
//****************************************************************************

using Agilent.LCDrivers.Sampler.Serializer;
using System.ComponentModel;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {


    /// <summary>
    /// </summary>
    public sealed class RunStartStopType : Agilent.DriverBase.DriverBaseBO.DiagPart, IRunStartStop {
        private double temperatureField;

        private string temperature_UnitField;

        private string temperature_FormatStringField;

        private string temperature_InputMaskField;

        /// <summary/>
        public RunStartStopType(SamplerDiag root)
                : base(root) {
            this.Root.Configuration.PropertyChanged += new PropertyChangedEventHandler(Configuration_PropertyChanged);
        }
        
        /// <summary/>
        public RunStartStopType(SamplerDiag root, RunStartStopType defaultData)
                : base(root, defaultData) {
            this.Root.Configuration.PropertyChanged += new PropertyChangedEventHandler(Configuration_PropertyChanged);
        }
        
        /// <summary/>
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                if ((this.temperatureField != value)) {
                    this.temperatureField = value;
                    this.OnPropertyChanged("Temperature");
                }
            }
        }
        
        /// <summary/>
        public bool TemperatureSpecified {
            get {
                return ((SamplerConfig)this.Root.Configuration).IsThermostatInstalled;
            }
        }
        
        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Temperature_Unit {
            get {
                return this.temperature_UnitField;
            }
            set {
                if ((this.temperature_UnitField != value)) {
                    this.temperature_UnitField = value;
                    this.OnPropertyChanged("Temperature_Unit");
                }
            }
        }
        
        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Temperature_FormatString {
            get {
                return this.temperature_FormatStringField;
            }
            set {
                if ((this.temperature_FormatStringField != value)) {
                    this.temperature_FormatStringField = value;
                    this.OnPropertyChanged("Temperature_FormatString");
                }
            }
        }
        
        /// <summary/>
        [global::Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [global::Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Temperature_InputMask {
            get {
                return this.temperature_InputMaskField;
            }
            set {
                if ((this.temperature_InputMaskField != value)) {
                    this.temperature_InputMaskField = value;
                    this.OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

         private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
         {
             if (e.PropertyName == "IsThermostatInstalled")
             {
                 OnPropertyChanged("TemperatureSpecified");
             }
         }

        
        /// <summary/>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.RunStartStopType();
        }
        
        /// <summary/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            RunStartStopType source = (RunStartStopType)src;
            this.Temperature = source.Temperature;
            this.Temperature_Unit = source.Temperature_Unit;
            this.Temperature_FormatString = source.Temperature_FormatString;
            this.Temperature_InputMask = source.Temperature_InputMask;
        }
        
        /// <summary/>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.Sampler.Serializer.RunStartStopType source = (LCDrivers.Sampler.Serializer.RunStartStopType)serObj;
            if (this.ContainsInfrastructureData) {
                if (this.TemperatureSpecified) {
                    this.Temperature = FromSerDouble(source.Temperature, source.TemperatureSpecified);
                }
            }
            else {
                this.Temperature = FromSerDouble(source.Temperature, source.TemperatureSpecified, ((RunStartStopType)this.Default).Temperature, this.TemperatureSpecified);
           }
        }
        
        /// <summary/>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.Sampler.Serializer.RunStartStopType dest = (LCDrivers.Sampler.Serializer.RunStartStopType)serObj;
            dest.Temperature = this.Temperature;
            dest.TemperatureSpecified = this.TemperatureSpecified;
        }
    }
}
