using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Fld.Serializer;

#pragma warning disable 1591
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    using DriverBase.DriverBaseBO;

    /// <summary>
    /// This class is used to store the categorized devicesettings property values.
    /// It may be displayed in the GUI and reported.
    /// </summary>
    public sealed class FldDeviceSettings :
        LCDeviceSettingsType
        , IFldDeviceSettings
    {
        #region member variables
        /// <summary>
        /// Backing fields; each setter raises a change notification only when the value actually
        /// differs.
        /// </summary>
        private bool atPowerOn_TurnOnUVLampField;
        private LCBaseBO.AnalogOutputRangeEnum output1Field;
        private LCBaseBO.AnalogOutputRangeEnum output2Field;
        private double responseMultiplyFactorField;
        #endregion

        #region public constructor

        /// <summary>
        /// This constructor is called in all other IDevice implementating objects
        /// to create the DeviceSettings instance.
        /// The configuration services are used to initialize all DeviceSettings properties to these values.
        /// For all FWUpgradeResetDevice IDevices the values will be read from the HW!
        /// </summary>
        /// <param name="configuration">The instrument configuration currently valid in the instrument.
        /// This configuration is either read from HW (in FWUpgradeResetDevice IDevices) or was already
        /// set by the GUI or by the sequence.</param>
        public FldDeviceSettings(FldConfig configuration):
            base(configuration)
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// At power on the FLD can automatically switch on the UV-lamp.
        /// This may be faster than to send a command from the application which might take 
        /// too long.
        /// </summary>
        public bool AtPowerOn_TurnOnUVLamp
        {
            get { return atPowerOn_TurnOnUVLampField; }
            set
            {
                if ((atPowerOn_TurnOnUVLampField != value))
                {
                    atPowerOn_TurnOnUVLampField = value;
                    this.OnPropertyChanged("AtPowerOn_TurnOnUVLamp");
                }
            }
        }

        /// <summary>
        /// The first analog output range
        /// </summary>
        public LCBaseBO.AnalogOutputRangeEnum Output1
        {
            get { return output1Field; }
            set
            {
                if ((output1Field != value))
                {
                    output1Field = value;
                    this.OnPropertyChanged("Output1");
                }
            }
        }

        /// <summary>
        /// The second analog output range
        /// </summary>
        public LCBaseBO.AnalogOutputRangeEnum Output2
        {
            get { return output2Field; }
            set
            {
                if ((output2Field != value))
                {
                    output2Field = value;
                    this.OnPropertyChanged("Output2");
                }
            }
        }

        /// <summary>
        /// The value you want response added to analog out DAC counts
        /// </summary>
        public double ResponseMultiplyFactor
        {
            get { return responseMultiplyFactorField; }
            set
            {
                // Exact double comparison: only a bitwise-different value counts as a change, and
                // a NaN never compares equal, so every NaN assignment notifies.
                if ((responseMultiplyFactorField != value))
                {
                    responseMultiplyFactorField = value;
                    this.OnPropertyChanged("ResponseMultiplyFactor");
                }
            }
        }


        #endregion
        /// <summary>
        /// this method creates the corresponding serializer object.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings();
        }

        /// <summary>
        /// Copies the four Fld settings after the base settings; src must be an FldDeviceSettings
        /// or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // first call parent...
            base.OnCopyFrom(src);
            // cast the IBusinessObject
            FldDeviceSettings bo = (FldDeviceSettings)src;
            // copy all properties
            this.AtPowerOn_TurnOnUVLamp = bo.AtPowerOn_TurnOnUVLamp;
            this.Output1 = bo.Output1;
            this.Output2 = bo.Output2;
            this.ResponseMultiplyFactor = bo.ResponseMultiplyFactor;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // first call parent...
            base.OnCopyFromSerializer(serObj);
            // cast the serObj
            global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings ser = (global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings)serObj;
            // Copy all BO members from Serializer object
            this.AtPowerOn_TurnOnUVLamp = BusinessObject.FromSerBool(ser.AtPowerOn_TurnOnUVLamp);
            // The serializer range is first mapped to the business enum, then passed through
            // FromSerEnum, matching the reverse MapRange in OnCopyToSerializer.
            this.Output1 = BusinessObject.FromSerEnum <AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(ser.Output1));
            this.Output2 = BusinessObject.FromSerEnum <AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(ser.Output2));
            this.ResponseMultiplyFactor = BusinessObject.FromSerDouble(ser.ResponseMultiplyFactor);


        }
        protected override void OnCopyToSerializer(object serObj)
        {
            // first call parent...
            base.OnCopyToSerializer(serObj);
            // serObj must be the Fld serializer settings created by CreateSerializerObject.
            global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings ser = (global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings)serObj;
            // Copy all BO members to Serializer object (mapping BO member names to ser names if needed)
            ser.AtPowerOn_TurnOnUVLamp = this.AtPowerOn_TurnOnUVLamp;
            // Ranges are mapped back to serializer values so that a round trip through the
            // serializer keeps the same range.
            ser.Output1 = AnalogOutputHelper.MapRange(Output1);
            ser.Output2 = AnalogOutputHelper.MapRange(Output2);
            ser.ResponseMultiplyFactor = this.ResponseMultiplyFactor;
  
            
        }
    }
}
#pragma warning restore 1591
