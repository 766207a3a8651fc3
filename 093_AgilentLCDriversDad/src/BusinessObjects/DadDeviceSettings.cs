/*
 * Holds the diode-array detector's device settings: whether the UV and Vis lamps turn on at
 * power-on, the ranges of two analog outputs, temperature control, and the lamp and cell tag
 * choices. Each setter raises a change notification only when the new value differs from the
 * stored one. The copy overrides move these values between instances, and to and from a
 * Serializer.DadDeviceSettings object; enum values cross that boundary through one-to-one switch
 * mappings that throw on any value they do not list. Two static helpers build the lists of lamp
 * and cell tag choices, and the lamp list depends on the configured capabilities.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using System;

    using System.Xml.Serialization;

    using System.Collections.Generic;

    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

    using Agilent.LCDrivers.LCBaseBO;

    using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

    public sealed class DadDeviceSettings : LCDeviceSettingsType, IDadDeviceSettings, ILCDeviceSettings {
        /// <summary>
        /// Builds the lamp tag choices from config.DeviceCapability.SupportedDadCapabilities, so
        /// config and that chain must be non-null. With high-brightness lamp support it returns
        /// three entries, and the first pairs the Automatic label with OnlyUseTaggedLamp. Without
        /// that support it returns two entries, and the AlwaysUseLamp label is paired with
        /// UseStandardIgnition.
        /// </summary>
        public static List<EnumerationValue> GetDadLampTagStringList(DadConfig config) {
            var stringList = new List<EnumerationValue>();
            if (config.DeviceCapability.SupportedDadCapabilities.IsHighBrightnessLampSupported) {
                stringList.Add(new EnumerationValue(DadMethodResources.String_LampTag_Automatic, DadLampTagEnum.OnlyUseTaggedLamp));
                stringList.Add(new EnumerationValue(DadMethodResources.String_LampTag_UseStandardIgnition, DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V));
                stringList.Add(new EnumerationValue(DadMethodResources.String_LampTag_UseIgnitionWithContiniuosHeating, DadLampTagEnum.UseIgnitionWithContiniuosHeating));
            }
            else {
                stringList.Add(new EnumerationValue(DadMethodResources.String_LampTag_OnlyUseTaggedLamp, DadLampTagEnum.OnlyUseTaggedLamp));
                stringList.Add(new EnumerationValue(DadMethodResources.String_LampTag_AlwaysUseLamp, DadLampTagEnum.UseStandardIgnition));
            }

            return stringList;
        }

        /// <summary>
        /// Unlike the lamp list, this does not depend on configuration and always returns the same
        /// two entries, in the same order.
        /// </summary>
        public static List<EnumerationValue> GetDadCellTagStringList() {
            var stringList = new List<EnumerationValue>();
            stringList.Add(new EnumerationValue(DadMethodResources.String_CellTag_OnlyUseTaggedCell, DadCellTagEnum.OnlyUseTaggedCell));
            stringList.Add(new EnumerationValue(DadMethodResources.String_CellTag_AlwaysUseCell, DadCellTagEnum.AlwaysUseCell));
            return stringList;
        }

        /// <summary>
        /// Only hands the configuration to the base type; the fields added here keep their defaults
        /// (false, or each enum's zero value) until they are set or copied in.
        /// </summary>
        public DadDeviceSettings(DadConfig configuration)
            : base(configuration) {
        }

        #region private mapping functions

        /// <summary>
        /// Converts a serializer lamp tag to the business enum by matching member names one to one.
        /// Any value outside the four listed cases, such as an integer cast to the enum with no
        /// named member, throws a plain Exception.
        /// </summary>
        private static DadLampTagEnum MapLampTag(Serializer.DadLampTagEnum src) {
            switch (src) {
                case Serializer.DadLampTagEnum.UseStandardIgnition:
                    return DadLampTagEnum.UseStandardIgnition;
                case Serializer.DadLampTagEnum.OnlyUseTaggedLamp:
                    return DadLampTagEnum.OnlyUseTaggedLamp;
                case Serializer.DadLampTagEnum.UseIgnitionWithContiniuosHeating:
                    return DadLampTagEnum.UseIgnitionWithContiniuosHeating;
                case Serializer.DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V:
                    return DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V;
                default:
                    throw new Exception("Invalid dad lamp tag enum");
            }
        }

        /// <summary>
        /// Inverse of the mapping above; OnCopyToSerializer uses it. It throws for any business
        /// value outside the four listed cases.
        /// </summary>
        private static Serializer.DadLampTagEnum MapLampTag(DadLampTagEnum src) {
            switch (src) {
                case DadLampTagEnum.UseStandardIgnition:
                    return Serializer.DadLampTagEnum.UseStandardIgnition;
                case DadLampTagEnum.OnlyUseTaggedLamp:
                    return Serializer.DadLampTagEnum.OnlyUseTaggedLamp;
                case DadLampTagEnum.UseIgnitionWithContiniuosHeating:
                    return Serializer.DadLampTagEnum.UseIgnitionWithContiniuosHeating;
                case DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V:
                    return Serializer.DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V;
                default:
                    throw new Exception("Invalid dad lamp tag enum");
            }
        }

        /// <summary>
        /// Converts the two serializer cell tag values; anything else throws.
        /// </summary>
        private static DadCellTagEnum MapCellTag(Serializer.DadCellTagEnum src) {
            switch (src) {
                case Serializer.DadCellTagEnum.AlwaysUseCell:
                    return DadCellTagEnum.AlwaysUseCell;
                case Serializer.DadCellTagEnum.OnlyUseTaggedCell:
                    return DadCellTagEnum.OnlyUseTaggedCell;
                default:
                    throw new Exception("Invalid dad cell tag enum");
            }
        }

        /// <summary>
        /// Inverse cell tag mapping, used when writing to the serializer object.
        /// </summary>
        private static Serializer.DadCellTagEnum MapCellTag(DadCellTagEnum src) {
            switch (src) {
                case DadCellTagEnum.AlwaysUseCell:
                    return Serializer.DadCellTagEnum.AlwaysUseCell;
                case DadCellTagEnum.OnlyUseTaggedCell:
                    return Serializer.DadCellTagEnum.OnlyUseTaggedCell;
                default:
                    throw new Exception("Invalid dad cell tag enum");
            }
        }

        #endregion private mapping functions

        #region IDadDeviceSettings Members

        /// <summary>
        /// The properties below share one pattern: the setter compares before storing, so assigning
        /// the current value raises no notification. The string passed to OnPropertyChanged is
        /// written out by hand and has to be kept equal to the property name.
        /// </summary>
        private bool atPowerOn_TurnOnUVLampField;
        public bool AtPowerOn_TurnOnUVLamp {
            get { return this.atPowerOn_TurnOnUVLampField; }
            set {
                if (this.atPowerOn_TurnOnUVLampField != value) {
                    this.atPowerOn_TurnOnUVLampField = value;
                    this.OnPropertyChanged("AtPowerOn_TurnOnUVLamp");
                }
            }
        }

        private bool atPowerOn_TurnOnVisLampField;
        public bool AtPowerOn_TurnOnVisLamp {
            get { return this.atPowerOn_TurnOnVisLampField; }
            set {
                if (this.atPowerOn_TurnOnVisLampField != value) {
                    this.atPowerOn_TurnOnVisLampField = value;
                    this.OnPropertyChanged("AtPowerOn_TurnOnVisLamp");
                }
            }
        }

        /// <summary>
        /// Range of the first analog output; it is converted by AnalogOutputHelper.MapRange
        /// whenever it is read from or written to the serializer object.
        /// </summary>
        private AnalogOutputRangeEnum output1Field;
        public AnalogOutputRangeEnum Output1 {
            get { return this.output1Field; }
            set {
                if (this.output1Field != value) {
                    this.output1Field = value;
                    this.OnPropertyChanged("Output1");
                }
            }
        }

        private AnalogOutputRangeEnum output2Field;
        public AnalogOutputRangeEnum Output2 {
            get { return this.output2Field; }
            set {
                if (this.output2Field != value) {
                    this.output2Field = value;
                    this.OnPropertyChanged("Output2");
                }
            }
        }

        private bool temperatureControlOnField;
        public bool TemperatureControlOn {
            get { return this.temperatureControlOnField; }
            set {
                if (this.temperatureControlOnField != value) {
                    this.temperatureControlOnField = value;
                    this.OnPropertyChanged("TemperatureControlOn");
                }
            }
        }

        /// <summary>
        /// Holds one of the DadLampTagEnum members; only the four handled by MapLampTag can be
        /// written to the serializer object without an exception.
        /// </summary>
        private DadLampTagEnum lampTagField;
        public DadLampTagEnum LampTag {
            get { return this.lampTagField; }
            set {
                if (this.lampTagField != value) {
                    this.lampTagField = value;
                    this.OnPropertyChanged("LampTag");
                }
            }
        }

        private DadCellTagEnum cellTagField;
        public DadCellTagEnum CellTag {
            get { return this.cellTagField; }
            set {
                if (this.cellTagField != value) {
                    this.cellTagField = value;
                    this.OnPropertyChanged("CellTag");
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the serializer type that OnCopyFromSerializer and OnCopyToSerializer cast to, so
        /// the three must keep agreeing on it.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Serializer.DadDeviceSettings();
        }

        /// <summary>
        /// Runs the base copy first, then casts src; a source of any other IBusinessObject type
        /// throws InvalidCastException. Values are assigned through the properties, so a
        /// notification fires for each one that differs from the current value.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            var bo = (DadDeviceSettings)src;
            this.AtPowerOn_TurnOnUVLamp = bo.AtPowerOn_TurnOnUVLamp;
            this.AtPowerOn_TurnOnVisLamp = bo.AtPowerOn_TurnOnVisLamp;
            this.Output1 = bo.Output1;
            this.Output2 = bo.Output2;
            this.TemperatureControlOn = bo.TemperatureControlOn;
            this.LampTag = bo.LampTag;
            this.CellTag = bo.CellTag;
        }

        /// <summary>
        /// Copies fields in order through the property setters. If MapLampTag or MapCellTag throws,
        /// the boolean and output fields assigned before it have already changed, so the object is
        /// left partly updated.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.DadDeviceSettings)serObj;
            this.AtPowerOn_TurnOnUVLamp = ser.AtPowerOn_TurnOnUVLamp;
            this.AtPowerOn_TurnOnVisLamp = ser.AtPowerOn_TurnOnVisLamp;
            this.Output1 = FromSerEnum<AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(ser.Output1));
            this.Output2 = FromSerEnum<AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(ser.Output2));
            this.TemperatureControlOn = ser.TemperatureControlOn;
            // The serializer value is first mapped to the business enum and then passed through
            // FromSerEnum before it is assigned.
            this.LampTag = FromSerEnum<DadLampTagEnum>(MapLampTag(ser.LampTag));
            this.CellTag = FromSerEnum<DadCellTagEnum>(MapCellTag(ser.CellTag));
        }

        /// <summary>
        /// Reads the backing fields directly, so this object raises no notifications. It writes
        /// every field added here onto the serializer object after the base has filled in its own.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.DadDeviceSettings)serObj;
            ser.AtPowerOn_TurnOnUVLamp = this.atPowerOn_TurnOnUVLampField;
            ser.AtPowerOn_TurnOnVisLamp = this.atPowerOn_TurnOnVisLampField;
            ser.Output1 = AnalogOutputHelper.MapRange(this.output1Field);
            ser.Output2 = AnalogOutputHelper.MapRange(this.output2Field);
            ser.TemperatureControlOn = this.temperatureControlOnField;
            // Throws if the lamp tag holds a value that MapLampTag does not list; the fields
            // written before it stay set on ser.
            ser.LampTag = MapLampTag(this.lampTagField);
            ser.CellTag = MapCellTag(this.cellTagField);
        }
    }
}
