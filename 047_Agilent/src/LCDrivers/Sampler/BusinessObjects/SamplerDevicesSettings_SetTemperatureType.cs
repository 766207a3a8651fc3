using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.BaseTypes.Attributes;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Set temperature part of the sampler settings: whether the temperature is controlled and the
    /// target value.
    /// </summary>
    public sealed class SamplerDevicesSettings_SetTemperatureType : DeviceSettingsPart, ISetTemperature
    {
        private SetTemperatureModeEnum setTemperatureModeField;
        private double temperatureField;
        #region ------ ctor  -----------------------------------------

        public SamplerDevicesSettings_SetTemperatureType(SamplerDeviceSettings root)
            : base(root)
        {
        }

        #endregion ---- ctor --------------------
        

        /// <summary>
        /// Maps the sampler serializer mode; anything other than Set reads as NotControled.
        /// </summary>
        private static SetTemperatureModeEnum MapMode(Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.Set: return SetTemperatureModeEnum.Set;
            }
            return SetTemperatureModeEnum.NotControled;
        }

        /// <summary>
        /// Anything other than Set is written as NotControled.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum MapMode(SetTemperatureModeEnum src)
        {
            switch (src)
            {
                case SetTemperatureModeEnum.Set: return Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.Set;
            }
            return Agilent.LCDrivers.Sampler.Serializer.SetTemperatureModeEnum.NotControled;
        }

        #region ------ public properties --------------------------------------------

        /// <summary>SetTemperatureMode</summary>
        public SetTemperatureModeEnum SetTemperatureMode
        {
            // the getter
            get { return this.setTemperatureModeField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.setTemperatureModeField != value)
				{
					// setter logic
					this.setTemperatureModeField = value;
					this.OnPropertyChanged("SetTemperatureMode"); // property chnaged logic
				}
            }
            
        }

        /// <summary>Temperature</summary>
        public double Temperature
        {
            // the getter
            get { return this.temperatureField; }
            // the setter
            set 
            {
				// because the classes are "lazy", we reduce setter call spamming:
				if (this.temperatureField != value)
				{
					// setter logic
					this.temperatureField = value;
					this.OnPropertyChanged("Temperature"); // property chnaged logic
				}
            }
            
        }



      #endregion ---- public properties -----------------------------------------------

    
        #region ------ (de)serializing functions --------------------------------------

 
        /// <summary>
        /// Creates the new object inside the <b>SerializerObject</b> part of the current <b>BusinessObject</b>, if the <b>BusinessObject</b> acquires one.
        /// Called <c>only</c> if <see cref="P:Agilent.DriverBase.DriverBaseBO.BusinessObject.AquiresSerializerObject" /> is <c>true</c>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDevicesSettings_SetTemperatureType();
        }

        /// <summary>
        /// Copies from the source
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom( src );
            // The cast throws if src is a different settings part type.
            var typedSrc  =  (SamplerDevicesSettings_SetTemperatureType) src;
            // Mode and temperature are copied independently, so a temperature is kept even when
            // the mode is NotControled.
            this.SetTemperatureMode = typedSrc.SetTemperatureMode;
            this.Temperature = typedSrc.Temperature;
        }

        /// <summary>
        /// Copies from the serializable object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer( serObj );
            var typedSer = (Serializer.SamplerDevicesSettings_SetTemperatureType) serObj;
            // Unknown serializer modes become NotControled through MapMode.
            this.SetTemperatureMode = MapMode(typedSer.SetTemperatureMode);
            // Temperature is taken as stored, with no range check here.
            this.Temperature = typedSer.Temperature;
        }

        /// <summary>
        /// Copies to the serializable object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer( serObj );
            var typedSer = (Serializer.SamplerDevicesSettings_SetTemperatureType) serObj;
            // The mode mapping here must stay the inverse of the read mapping so stored settings
            // survive a round trip.
            typedSer.SetTemperatureMode = MapMode(this.SetTemperatureMode);
            typedSer.Temperature = this.Temperature;
        }




        #endregion ---- (de)serializing functions --------------------------------------
    }
}
