/*
 * Stores six Vwd settings values on top of LCDeviceSettingsType, with a VwdConfig as
 * configuration. Static helpers build display lists that pair resource strings with enum values.
 * Static Map overloads translate each enum between the business object and the Serializer
 * namespace in both directions. Values come in through OnCopyFrom from another settings object or
 * OnCopyFromSerializer from a Serializer.VwdDeviceSettings, and go out through OnCopyToSerializer
 * into that same serializer type. Every path calls the base first and then assigns through setters
 * that notify only on real changes.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// VWD device settings
    /// </summary>
    public sealed class VwdDeviceSettings : LCDeviceSettingsType, IVwdDeviceSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configuration">configuration obj</param>
        public VwdDeviceSettings(VwdConfig configuration)
            : base(configuration)
        { }

        /// <summary>
        /// Return string list for enum VwdLampTypeEnum
        /// </summary>
        /// <returns>return list</returns>
        public static List<EnumerationValue> GetVwdLampTypeStringList()
        {
            // A new list is built on every call, so a caller may change it without affecting later
            // results. Entries come in the order added, each a resource string paired with its
            // enum member.
            var strList = new List<EnumerationValue>();

            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_LampType_2140_0590, VwdLampTypeEnum.Item21400590));
            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_LampType_G1314_60100, VwdLampTypeEnum.G131460100));

            return strList;
        }

        /// <summary>
        /// Return string list for enum VwdLampTagEnum
        /// </summary>
        /// <returns>return list</returns>
        public static List<EnumerationValue> GetVwdLampTagStringList()
        {

            // Three entries, matching the three members MapLampTag translates; like the other
            // helpers, this returns a fresh list each call.
            var strList = new List<EnumerationValue>();

            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_LampTag_OnlyUseTaggedLamp, VwdLampTagEnum.OnlyUseTaggedLamp));
            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_LampTag_AlwaysUseLampAndTreatAsVwdLamp, VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp));
            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_LampTag_AlwaysUseLampAndTreatAsDadLamp, VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp));

            return strList;
        }

        /// <summary>
        /// Return string list for enum VwdCellTagEnum
        /// </summary>
        /// <returns>return list</returns>
        public static List<EnumerationValue> GetVwdCellTagStringList()
        {
            // Two entries, the same two members MapCellTag handles.
            var strList = new List<EnumerationValue>();

            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_CellTag_OnlyUseTaggedCell, VwdCellTagEnum.OnlyUseTaggedCell));
            strList.Add(new EnumerationValue(Resources.VwdMethodResources.String_CellTag_AlwaysUseCell, VwdCellTagEnum.AlwaysUseCell));
                        
            return strList;
        }

        /// <summary>
        /// Map serialized to BO enum
        /// </summary>
        /// <param name="src">source item</param>
        /// <returns>destination item</returns>
        public static VwdLampTypeEnum MapLampType(Serializer.VwdLampTypeEnum src)
        {
            // Only G131460100 is matched explicitly; Item21400590 and any other value fall to the
            // default. Example: a serializer value that is neither member still yields
            // VwdLampTypeEnum.Item21400590, so reading never throws here.
            switch (src)
            {
                case Serializer.VwdLampTypeEnum.G131460100: return (VwdLampTypeEnum.G131460100);
                default: return (VwdLampTypeEnum.Item21400590);
            }
        }

        /// <summary>
        /// Map business object enum to serialized enum
        /// </summary>
        /// <param name="src">source item</param>
        /// <returns>destination item</returns>
        public static Serializer.VwdLampTypeEnum MapLampType(VwdLampTypeEnum src)
        {
            // Mirror of the overload above with the same fallback. For the two listed members a
            // round trip returns the starting value, and any unlisted business value is written
            // out as Item21400590.
            switch (src)
            {
                case VwdLampTypeEnum.G131460100: return (Serializer.VwdLampTypeEnum.G131460100);
                default: return (Serializer.VwdLampTypeEnum.Item21400590);
            }
        }

        /// <summary>
        /// Map serialized to BO enum
        /// </summary>
        /// <param name="src">source item</param>
        /// <returns>destination item</returns>
        public static VwdLampTagEnum MapLampTag(Serializer.VwdLampTagEnum src)
        {
            // Two members are matched by name. Everything else, including OnlyUseTaggedLamp
            // itself, lands on OnlyUseTaggedLamp.
            switch (src)
            {
                case Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp: return (VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp);
                case Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp: return (VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp);
                default: return (VwdLampTagEnum.OnlyUseTaggedLamp);
            }
        }

        /// <summary>
        /// Map business object enum to serialized enum
        /// </summary>
        /// <param name="src">source item</param>
        /// <returns>destination item</returns>
        public static Serializer.VwdLampTagEnum MapLampTag(VwdLampTagEnum src)
        {
            // Same shape in the other direction; an unlisted business value is serialized as
            // OnlyUseTaggedLamp.
            switch (src)
            {
                case VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp: return (Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp);
                case VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp: return (Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp);
                default: return (Serializer.VwdLampTagEnum.OnlyUseTaggedLamp);
            }
        }

        /// <summary>
        /// Map serialized to BO enum
        /// </summary>
        /// <param name="src">source item</param>
        /// <returns>destination item</returns>
        public static VwdCellTagEnum MapCellTag(Serializer.VwdCellTagEnum src)
        {
            // Here the explicit case is OnlyUseTaggedCell and the fallback is AlwaysUseCell,
            // unlike the lamp tag mapping, where the tagged choice is the default. Example: an
            // unlisted serializer value reads back as AlwaysUseCell.
            switch (src)
            {
                case Serializer.VwdCellTagEnum.OnlyUseTaggedCell: return (VwdCellTagEnum.OnlyUseTaggedCell);
                default: return (VwdCellTagEnum.AlwaysUseCell);
            }
        }

        /// <summary>
        /// Map business object enum to serialized enum
        /// </summary>
        /// <param name="src">source item</param>
        /// <returns>destination item</returns>
        public static Serializer.VwdCellTagEnum MapCellTag(VwdCellTagEnum src)
        {
            // Mirrors the overload above; unlisted business values are written as AlwaysUseCell.
            switch (src)
            {
                case VwdCellTagEnum.OnlyUseTaggedCell: return (Serializer.VwdCellTagEnum.OnlyUseTaggedCell);
                default: return (Serializer.VwdCellTagEnum.AlwaysUseCell);
            }
        }

        /// <summary>
        /// Backing fields start at their type defaults, false for the bools and the default value
        /// of each enum type, until a copy or a setter assigns them.
        /// </summary>
        private bool atPowerOn_TurnOnUVLampField;
        private Agilent.LCDrivers.LCBaseBO.AnalogOutputRangeEnum output1Field;
        private VwdLampTypeEnum lampTypeField;
        private bool temperatureControlOnField;
        private VwdLampTagEnum lampTagField;
        private VwdCellTagEnum cellTagField;
        
        /// <summary>
        /// property for AtPowerOn_TurnOnUVLamp
        /// </summary>
        public bool AtPowerOn_TurnOnUVLamp
        {
            get
            {
                return atPowerOn_TurnOnUVLampField;
            }
            set
            {

                // Each setter in this class compares before storing. Assigning the current value,
                // as a copy from an equal source does, raises no notification.
                if ((atPowerOn_TurnOnUVLampField != value))
                {
                    atPowerOn_TurnOnUVLampField = value;
                    OnPropertyChanged("AtPowerOn_TurnOnUVLamp");
                }

            }
        }

        /// <summary>
        /// property for Output1
        /// </summary>
        public Agilent.LCDrivers.LCBaseBO.AnalogOutputRangeEnum Output1
        {
            get
            {
                return output1Field;
            }
            set
            {

                if ((output1Field != value))
                {
                    output1Field = value;
                    OnPropertyChanged("Output1");


                }

            }
        }

        /// <summary>
        /// property for LampType
        /// </summary>
        public VwdLampTypeEnum LampType
        {
            get
            {
                return lampTypeField;
            }
            set
            {

                if ((lampTypeField != value))
                {
                    lampTypeField = value;
                    OnPropertyChanged("LampType");


                }

            }
        }
        
        /// <summary>
        /// property for TemperatureControlOn
        /// </summary>
        public bool TemperatureControlOn
        {
            get
            {
                return temperatureControlOnField;
            }
            set
            {

                if ((temperatureControlOnField != value))
                {
                    temperatureControlOnField = value;
                    OnPropertyChanged("TemperatureControlOn");


                }

            }
        }

        /// <summary>
        /// property for LampTag
        /// </summary>
        public VwdLampTagEnum LampTag
        {
            get
            {
                return lampTagField;
            }
            set
            {

                if ((lampTagField != value))
                {
                    lampTagField = value;
                    OnPropertyChanged("LampTag");


                }

            }
        }
        
        /// <summary>
        /// property for CellTag
        /// </summary>
        public VwdCellTagEnum CellTag
        {
            get
            {
                return cellTagField;
            }
            set
            {

                if ((cellTagField != value))
                {
                    cellTagField = value;
                    OnPropertyChanged("CellTag");


                }

            }
        }
              
        /// <summary>
        /// OnCopyToSerializer casts its argument to Serializer.VwdDeviceSettings, so the type
        /// created here has to match that cast.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return (new Serializer.VwdDeviceSettings());
        }


        /// <summary>
        /// Base fields are copied first, then the six Vwd values through their setters. The cast
        /// throws InvalidCastException when src is not a VwdDeviceSettings.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            VwdDeviceSettings srcObj = ((VwdDeviceSettings)src);

            this.AtPowerOn_TurnOnUVLamp = srcObj.AtPowerOn_TurnOnUVLamp;
            this.Output1 = srcObj.Output1;
            this.LampType = srcObj.LampType;
            this.TemperatureControlOn = srcObj.TemperatureControlOn;
            this.LampTag = srcObj.LampTag;
            this.CellTag = srcObj.CellTag;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.VwdDeviceSettings srcObj = ((Serializer.VwdDeviceSettings)serObj);

            this.AtPowerOn_TurnOnUVLamp = srcObj.AtPowerOn_TurnOnUVLamp;
            // Serializer enums do not go straight across. Output1 goes through
            // AnalogOutputHelper.MapRange, and the lamp type and tags go through the Map overloads
            // above, where unknown serialized values fall to each mapping's default.
            this.Output1 = AnalogOutputHelper.MapRange(srcObj.Output1);
            this.LampType = MapLampType(srcObj.LampType);
            this.TemperatureControlOn = srcObj.TemperatureControlOn;
            this.LampTag = MapLampTag(srcObj.LampTag);
            this.CellTag = MapCellTag(srcObj.CellTag);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.VwdDeviceSettings serObject = ((Serializer.VwdDeviceSettings)serObj);

            serObject.AtPowerOn_TurnOnUVLamp = this.AtPowerOn_TurnOnUVLamp;
            // Applies the reverse mappings for the enums; the two bools are copied as they are.
            serObject.Output1 = AnalogOutputHelper.MapRange(this.Output1);
            serObject.LampType = MapLampType(this.LampType);
            serObject.TemperatureControlOn = this.TemperatureControlOn;
            serObject.LampTag = MapLampTag(this.LampTag);
            serObject.CellTag = MapCellTag(this.CellTag);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new VwdConfig Configuration
        {  get
            {
                // Hides the base Configuration with a VwdConfig-typed view; the cast throws
                // InvalidCastException if the base holds another type.
                return ((VwdConfig)(base.Configuration));
            }
        }
    }
}
