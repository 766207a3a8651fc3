/*
 * Stores the FLD detector settings that go beyond the LC base settings: whether the UV lamp turns
 * on at power-on, the ranges of two analog outputs, and a response multiply factor. Each setter
 * raises a property-change notification only when the value actually differs. Values move three
 * ways: copied from another FldDeviceSettings, read from the FLD serializer model, or written into
 * a serializer model. Each path calls the base first, and the analog ranges pass through
 * AnalogOutputHelper.MapRange in both directions.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using ModelSerializer = Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects 
{
    public sealed class FldDeviceSettings : LCDeviceSettingsType, IFldDeviceSettings
    {
        public FldDeviceSettings(FldConfig configuration) :
            base(configuration)
        {}

        private bool atPowerOn_TurnOnUVLampField;

        private AnalogOutputRangeEnum output1Field;

        private AnalogOutputRangeEnum output2Field;

        private double responseMultiplyFactorField;

        public bool AtPowerOn_TurnOnUVLamp
        {
            get{ return atPowerOn_TurnOnUVLampField; }
            set
            {
                // Comparing first keeps repeated assignments, such as copying unchanged data, from
                // raising notifications.
                if (atPowerOn_TurnOnUVLampField != value)
                {
                    atPowerOn_TurnOnUVLampField = value;
                    OnPropertyChanged("AtPowerOn_TurnOnUVLamp");
                }
            }
        }

        public AnalogOutputRangeEnum Output1
        {
            get{ return output1Field; }
            set
            {
                if (output1Field != value)
                {
                    output1Field = value;
                    OnPropertyChanged("Output1");
                }
            }
        }

        public AnalogOutputRangeEnum Output2
        {
            get{ return output2Field; }
            set
            {
                if (output2Field != value)
                {
                    output2Field = value;
                    OnPropertyChanged("Output2");
                }
            }
        }

        public double ResponseMultiplyFactor
        {
            get{ return responseMultiplyFactorField; }
            set
            {
                // This is a plain double comparison, and NaN never equals itself, so assigning NaN
                // over NaN still raises the notification.
                if (responseMultiplyFactorField != value)
                {
                    responseMultiplyFactorField = value;
                    OnPropertyChanged("ResponseMultiplyFactor");                
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // Returns an empty model of the same type that OnCopyToSerializer casts its argument
            // to, so the two must stay in step.
            return new ModelSerializer.FldDeviceSettings();
        }

        #region Copy methods for the F,E model data (business object)

        /// <summary>
        /// Copies from the specified BO to this object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be an FldDeviceSettings; other types throw InvalidCastException after the
            // base copy has run.
            FldDeviceSettings data = (FldDeviceSettings)src;
            // Assigning through the properties rather than the fields raises one notification for
            // each value that differs from the current one.
            AtPowerOn_TurnOnUVLamp = data.AtPowerOn_TurnOnUVLamp;
            Output1 = data.Output1;
            Output2 = data.Output2;
            ResponseMultiplyFactor = data.ResponseMultiplyFactor;
        }

        /// <summary>
        /// Copies from specified model object to this object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ModelSerializer.FldDeviceSettings devSettingsSerializer = (ModelSerializer.FldDeviceSettings)serObj;
            AtPowerOn_TurnOnUVLamp = FromSerBool(devSettingsSerializer.AtPowerOn_TurnOnUVLamp);
            // MapRange translates the serializer range before FromSerEnum converts it, which
            // reverses the mapping used in OnCopyToSerializer.
            Output1 = FromSerEnum<AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(devSettingsSerializer.Output1));
            Output2 = FromSerEnum<AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(devSettingsSerializer.Output2));
            ResponseMultiplyFactor = FromSerDouble(devSettingsSerializer.ResponseMultiplyFactor);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ModelSerializer.FldDeviceSettings devSettingsSerializer = (ModelSerializer.FldDeviceSettings)serObj;
            // The flag and factor are written as they are, while each output range goes back
            // through MapRange to reach the serializer's form.
            devSettingsSerializer.AtPowerOn_TurnOnUVLamp = AtPowerOn_TurnOnUVLamp;
            devSettingsSerializer.Output1 = AnalogOutputHelper.MapRange(Output1);
            devSettingsSerializer.Output2 = AnalogOutputHelper.MapRange(Output2);
            devSettingsSerializer.ResponseMultiplyFactor = ResponseMultiplyFactor;
        }
        #endregion
    }
}
