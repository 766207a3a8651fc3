/*
 * Keeps a detector's device-level settings: power-on flags for the UV and Vis lamps, two analog
 * output ranges, a temperature-control switch, and lamp and cell tag choices. Each property setter
 * stores a new value and raises a change notification only when the value actually differs. The
 * static list builders supply the display-string and enum pairs for the lamp and cell tag choices,
 * and the lamp list depends on the configuration's capabilities. The copy overrides run the base
 * copy first, then move every field to or from another instance or the serializer's
 * DadDeviceSettings, translating enums through the private Map methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using DSer = Agilent.LCDrivers.Dad.Serializer;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadDeviceSettings :
        LCDeviceSettingsType, IDadDeviceSettings
    {
        #region Lamp

        /// <summary>
        /// Builds the choices from the configuration's capability flag, so config and its
        /// DeviceCapability must be non-null. With high-brightness lamp support it yields three
        /// entries; without it, two. OnlyUseTaggedLamp is in both lists but under different display
        /// strings, and UseStandardIgnition is offered only when that support is absent.
        /// </summary>
        public static List<EnumerationValue> GetDadLampTagStringList(DadConfig config)
        {
            List<EnumerationValue> stringList = new List<EnumerationValue>();
            if (config.DeviceCapability.SupportedDadCapabilities.IsHighBrightnessLampSupported)
            {
                stringList.Add(new EnumerationValue(
                                    DadMethodResources.String_LampTag_Automatic,
                                    DadLampTagEnum.OnlyUseTaggedLamp));
                stringList.Add(new EnumerationValue(
                                    DadMethodResources.String_LampTag_UseStandardIgnition,
                                    DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V));
                stringList.Add(new EnumerationValue(
                                    DadMethodResources.String_LampTag_UseIgnitionWithContiniuosHeating,
                                    DadLampTagEnum.UseIgnitionWithContiniuosHeating));
            }
            else
            {
                stringList.Add(new EnumerationValue(
                                    DadMethodResources.String_LampTag_OnlyUseTaggedLamp,
                                    DadLampTagEnum.OnlyUseTaggedLamp));
                stringList.Add(new EnumerationValue(
                                    DadMethodResources.String_LampTag_AlwaysUseLamp,
                                    DadLampTagEnum.UseStandardIgnition));
            }
            return stringList;
        }

        #endregion

        #region Cell

        /// <summary>
        /// Unlike the lamp list, this one needs no configuration and always yields the same two
        /// entries, in order OnlyUseTaggedCell then AlwaysUseCell.
        /// </summary>
        public static List<EnumerationValue> GetDadCellTagStringList()
        {
            return new List<EnumerationValue>()
            {
                new EnumerationValue(
                    DadMethodResources.String_CellTag_OnlyUseTaggedCell,
                    DadCellTagEnum.OnlyUseTaggedCell),

                new EnumerationValue(
                    DadMethodResources.String_CellTag_AlwaysUseCell,
                    DadCellTagEnum.AlwaysUseCell)
            };
        }
        #endregion

        #region Mapping

        /// <summary>
        /// Converts the serializer's lamp tag to the business enum member of the same name. A value
        /// outside the four listed members, such as an out-of-range integer cast to the enum,
        /// throws a plain Exception.
        /// </summary>
        private static DadLampTagEnum MapLampTag(DSer.DadLampTagEnum src)
        {
            switch (src)
            {
                case DSer.DadLampTagEnum.UseStandardIgnition:
                    return DadLampTagEnum.UseStandardIgnition;
                case DSer.DadLampTagEnum.OnlyUseTaggedLamp:
                    return DadLampTagEnum.OnlyUseTaggedLamp;
                case DSer.DadLampTagEnum.UseIgnitionWithContiniuosHeating:
                    return DadLampTagEnum.UseIgnitionWithContiniuosHeating;
                case DSer.DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V:
                    return DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V;
                default:
                    throw new Exception("Invalid dad lamp tag enum");
            }
        }

        /// <summary>
        /// Reverse of the overload above, used when writing to the serializer. It has the same four
        /// cases and the same throw on any other value.
        /// </summary>
        private static DSer.DadLampTagEnum MapLampTag(DadLampTagEnum src)
        {
            switch (src)
            {
                case DadLampTagEnum.UseStandardIgnition:
                    return DSer.DadLampTagEnum.UseStandardIgnition;
                case DadLampTagEnum.OnlyUseTaggedLamp:
                    return DSer.DadLampTagEnum.OnlyUseTaggedLamp;
                case DadLampTagEnum.UseIgnitionWithContiniuosHeating:
                    return DSer.DadLampTagEnum.UseIgnitionWithContiniuosHeating;
                case DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V:
                    return DSer.DadLampTagEnum.UseIgnitionWithoutContiniuosHeating2V;
                default:
                    throw new Exception("Invalid dad lamp tag enum");
            }
        }

        /// <summary>
        /// Serializer-to-business mapping for the cell tag; only the two named members are
        /// accepted, anything else throws.
        /// </summary>
        private static DadCellTagEnum MapCellTag(DSer.DadCellTagEnum src)
        {
            switch (src)
            {
                case DSer.DadCellTagEnum.AlwaysUseCell:
                    return DadCellTagEnum.AlwaysUseCell;
                case DSer.DadCellTagEnum.OnlyUseTaggedCell:
                    return DadCellTagEnum.OnlyUseTaggedCell;
                default:
                    throw new Exception("Invalid dad cell tag enum");
            }
        }

        /// <summary>
        /// Business-to-serializer mapping for the cell tag, mirroring the overload above.
        /// </summary>
        private static DSer.DadCellTagEnum MapCellTag(DadCellTagEnum src)
        {
            switch (src)
            {
                case DadCellTagEnum.AlwaysUseCell:
                    return DSer.DadCellTagEnum.AlwaysUseCell;
                case DadCellTagEnum.OnlyUseTaggedCell:
                    return DSer.DadCellTagEnum.OnlyUseTaggedCell;
                default:
                    throw new Exception("Invalid dad cell tag enum");
            }
        }

        #endregion

		/// <summary>
		/// Backing fields start at their type defaults (false, or the enum's zero value) until a
		/// setter or a copy assigns them.
		/// </summary>
		bool atPowerOn_TurnOnUVLampField;

		bool atPowerOn_TurnOnVisLampField;

		AnalogOutputRangeEnum output1Field;

		AnalogOutputRangeEnum output2Field;

		bool temperatureControlOnField;

        DadLampTagEnum lampTagField;

        DadCellTagEnum cellTagField;

        /// <summary>
        /// Hands the configuration to the base class; every setting keeps its default value until
        /// it is copied in.
        /// </summary>
        public DadDeviceSettings(DadConfig configuration)
            : base(configuration)
        {

        }

		public bool AtPowerOn_TurnOnUVLamp
		{
			get
			{
				return this.atPowerOn_TurnOnUVLampField;
			}
			set
			{
				// Comparing before assigning means that setting an equal value raises no
				// PropertyChanged. For example, copying true onto a field that is already true
				// stays silent.
				if ((this.atPowerOn_TurnOnUVLampField.Equals(value) != true))
				{
					this.atPowerOn_TurnOnUVLampField = value;
					this.OnPropertyChanged("AtPowerOn_TurnOnUVLamp");
				}
			}
		}
		
		public bool AtPowerOn_TurnOnVisLamp
		{
			get
			{
				return this.atPowerOn_TurnOnVisLampField;
			}
			set
			{
				if ((this.atPowerOn_TurnOnVisLampField.Equals(value) != true))
				{
					this.atPowerOn_TurnOnVisLampField = value;
					this.OnPropertyChanged("AtPowerOn_TurnOnVisLamp");
				}
			}
		}
		
		public AnalogOutputRangeEnum Output1
		{
			get
			{
				return this.output1Field;
			}
			set
			{
				if ((this.output1Field.Equals(value) != true))
				{
					this.output1Field = value;
					this.OnPropertyChanged("Output1");
				}
			}
		}
		
		public AnalogOutputRangeEnum Output2
		{
			get
			{
				return this.output2Field;
			}
			set
			{
				if ((this.output2Field.Equals(value) != true))
				{
					this.output2Field = value;
					this.OnPropertyChanged("Output2");
				}
			}
		}
		
		public bool TemperatureControlOn
		{
			get
			{
				return this.temperatureControlOnField;
			}
			set
			{
				if ((this.temperatureControlOnField.Equals(value) != true))
				{
					this.temperatureControlOnField = value;
					this.OnPropertyChanged("TemperatureControlOn");
				}
			}
		}

        public DadLampTagEnum LampTag
        {
            get
            {
                return this.lampTagField;
            }
            set
            {
                if ((this.lampTagField.Equals(value) != true))
                {
                    this.lampTagField = value;
                    this.OnPropertyChanged("LampTag");
                }
            }
        }

        public DadCellTagEnum CellTag
        {
            get
            {
                return this.cellTagField;
            }
            set
            {
                if ((this.cellTagField.Equals(value) != true))
                {
                    this.cellTagField = value;
                    this.OnPropertyChanged("CellTag");
                }
            }
        }

        #region Copy

        /// <summary>
        /// Supplies the serializer-side object, of the type that OnCopyToSerializer and
        /// OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new DSer.DadDeviceSettings();
        }

        /// <summary>
        /// The base copy runs before the cast, so base fields are copied even if the cast then
        /// throws because src is not a DadDeviceSettings. Values go through the setters, so only
        /// the properties that change raise notifications.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            DadDeviceSettings srcCast = (DadDeviceSettings)src;

            this.AtPowerOn_TurnOnUVLamp = srcCast.AtPowerOn_TurnOnUVLamp;
            this.AtPowerOn_TurnOnVisLamp = srcCast.AtPowerOn_TurnOnVisLamp;
            this.Output1 = srcCast.Output1;
            this.Output2 = srcCast.Output2;
            this.TemperatureControlOn = srcCast.TemperatureControlOn;
            this.LampTag = srcCast.LampTag;
            this.CellTag = srcCast.CellTag;
        }

        /// <summary>
        /// Fields are assigned in order, so if a Map call throws partway, the properties assigned
        /// before it already hold the new values.
        /// </summary>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            DSer.DadDeviceSettings serObjCast = (DSer.DadDeviceSettings)serObj;


            this.AtPowerOn_TurnOnUVLamp = serObjCast.AtPowerOn_TurnOnUVLamp;
            this.AtPowerOn_TurnOnVisLamp = serObjCast.AtPowerOn_TurnOnVisLamp;
            // Each output range goes from the serializer type through AnalogOutputHelper.MapRange
            // and then FromSerEnum before it reaches the setter.
            this.Output1 = FromSerEnum<AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(serObjCast.Output1));
            this.Output2 = FromSerEnum<AnalogOutputRangeEnum>(AnalogOutputHelper.MapRange(serObjCast.Output2));
            this.TemperatureControlOn = serObjCast.TemperatureControlOn;
            // A lamp tag outside the mapped members makes MapLampTag throw here, and CellTag is
            // then left unchanged.
            this.LampTag = FromSerEnum<DadLampTagEnum>(MapLampTag(serObjCast.LampTag));
            this.CellTag = FromSerEnum<DadCellTagEnum>(MapCellTag(serObjCast.CellTag));
        }

        /// <summary>
        /// Writes every setting into the serializer object after the base fields, converting enums
        /// with the reverse Map overloads. An unmapped lamp tag throws before CellTag is written.
        /// </summary>
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);

            DSer.DadDeviceSettings serObjCast = (DSer.DadDeviceSettings)serObj;

            serObjCast.AtPowerOn_TurnOnUVLamp = this.AtPowerOn_TurnOnUVLamp;
            serObjCast.AtPowerOn_TurnOnVisLamp = this.AtPowerOn_TurnOnVisLamp;
            serObjCast.Output1 = AnalogOutputHelper.MapRange(this.Output1);
            serObjCast.Output2 = AnalogOutputHelper.MapRange(this.Output2);
            serObjCast.TemperatureControlOn = this.TemperatureControlOn;
            serObjCast.LampTag = MapLampTag(this.LampTag);
            serObjCast.CellTag = MapCellTag(this.CellTag);
        }

        #endregion

    }

}
