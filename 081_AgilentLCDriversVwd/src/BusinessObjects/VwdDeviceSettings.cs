/*
 * Holds the detector's device settings (power-on lamp switch, analog output range, lamp type,
 * temperature control, lamp and cell tags) as a business object that raises property-change
 * notifications and copies itself to and from a separate serializer class. Data flows in through
 * OnCopyFromSerializer, out through OnCopyToSerializer, and between instances through OnCopyFrom,
 * and each path calls the base class first. The paired static Map* overloads translate every enum
 * between the business and serializer namespaces, with a fixed fallback for values they do not
 * recognize. The Get*StringList helpers pair resource strings with enum values for pick lists.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    #region DeviceSettings

    public sealed class VwdDeviceSettings : LCDeviceSettingsType, IVwdDeviceSettings 
    {
        #region private fields

        /// <summary>
        /// These fields start at C# defaults (false and the enum member whose value is zero) until
        /// a setter or copy method assigns them.
        /// </summary>
        bool atPowerOn_TurnOnUVLampField;
        AnalogOutputRangeEnum output1Field;
        VwdLampTypeEnum lampTypeField;
        bool temperatureControlOnField;
        VwdLampTagEnum lampTagField;
        VwdCellTagEnum cellTagField;

        #endregion private fields

        #region helper methods
        // find stringtable entries

        public static List<EnumerationValue> GetVwdLampTypeStringList()
        {
            // Each call builds a new list, so a caller can reorder or change the result without
            // affecting other callers.
            List<EnumerationValue> range = new List<EnumerationValue>();
            range.Add(new EnumerationValue(VwdMethodResources.String_LampType_2140_0590,
                                           VwdLampTypeEnum.Item21400590));
            range.Add(new EnumerationValue(VwdMethodResources.String_LampType_G1314_60100,
                                           VwdLampTypeEnum.G131460100));
            return range;
        }

        public static List<EnumerationValue> GetVwdLampTagStringList()
        {
            // Lists all three lamp-tag options, each paired with its resource string.
            var l = new List<EnumerationValue>();
            l.Add(new EnumerationValue(VwdMethodResources.String_LampTag_OnlyUseTaggedLamp,
                                           VwdLampTagEnum.OnlyUseTaggedLamp));
            l.Add(new EnumerationValue(VwdMethodResources.String_LampTag_AlwaysUseLampAndTreatAsVwdLamp,
                                           VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp));
            l.Add(new EnumerationValue(VwdMethodResources.String_LampTag_AlwaysUseLampAndTreatAsDadLamp,
                                           VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp));
            return l;
        }

        public static List<EnumerationValue> GetVwdCellTagStringList()
        {
            // Lists only the two cell-tag options, each paired with its resource string.
            var l = new List<EnumerationValue>();
            l.Add(new EnumerationValue(VwdMethodResources.String_CellTag_OnlyUseTaggedCell,
                                           VwdCellTagEnum.OnlyUseTaggedCell));
            l.Add(new EnumerationValue(VwdMethodResources.String_CellTag_AlwaysUseCell,
                                           VwdCellTagEnum.AlwaysUseCell));
            return l;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The configuration goes to the base class, and the Configuration property later casts it
        /// back to VwdConfig.
        /// </summary>
        public VwdDeviceSettings(VwdConfig configuration)
            : base(configuration)
        { }

        #endregion

        #region mapping functions

        /// <summary>
        /// Every serializer value other than G131460100 becomes Item21400590, so an unrecognized
        /// value read from storage collapses to that lamp type.
        /// </summary>
        public static VwdLampTypeEnum MapLampType(Serializer.VwdLampTypeEnum src)
        {
            switch (src)
            {
                case Serializer.VwdLampTypeEnum.G131460100: return VwdLampTypeEnum.G131460100;
                // conservative: fall back to the 2140-0590 lamp if not specified
                default: return VwdLampTypeEnum.Item21400590; 
            }
        }
        /// <summary>
        /// The reverse mapping uses the same fallback, so a round trip keeps G131460100 and
        /// Item21400590 unchanged.
        /// </summary>
        public static Serializer.VwdLampTypeEnum MapLampType(VwdLampTypeEnum src)
        {
            switch (src)
            {
                case VwdLampTypeEnum.G131460100: return Serializer.VwdLampTypeEnum.G131460100;
                default: return Serializer.VwdLampTypeEnum.Item21400590;
            }
        }

        /// <summary>
        /// The two AlwaysUse values map by name, and anything else falls back to OnlyUseTaggedLamp.
        /// </summary>
        public static VwdLampTagEnum MapLampTag(Serializer.VwdLampTagEnum src)
        {
            switch (src)
            {
                case Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp:
                    return VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp;
                case Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp:
                    return VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp;
                // conservative: assume it is tagged if not specified
                default: return VwdLampTagEnum.OnlyUseTaggedLamp;
            }
        }

        /// <summary>
        /// This mirrors the mapping above, so all three lamp-tag values survive a round trip.
        /// </summary>
        public static Serializer.VwdLampTagEnum MapLampTag(VwdLampTagEnum src)
        {
            switch (src)
            {
                case VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp:
                    return Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsDadLamp;
                case VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp:
                    return Serializer.VwdLampTagEnum.AlwaysUseLampAndTreatAsVwdLamp;
                default: return Serializer.VwdLampTagEnum.OnlyUseTaggedLamp;
            }
        }

        public static VwdCellTagEnum MapCellTag(Serializer.VwdCellTagEnum src)
        {
            switch (src)
            {
                // we assume AlwaysUseCell in case of doubt
                case Serializer.VwdCellTagEnum.OnlyUseTaggedCell: return VwdCellTagEnum.OnlyUseTaggedCell;
                // The cell-tag fallback goes the opposite way from the lamp tag: any value other
                // than OnlyUseTaggedCell is read as AlwaysUseCell.
                default: return VwdCellTagEnum.AlwaysUseCell;
            }
        }
        /// <summary>
        /// Only OnlyUseTaggedCell is kept as is; every other business value is written as
        /// AlwaysUseCell.
        /// </summary>
        public static Serializer.VwdCellTagEnum MapCellTag(VwdCellTagEnum src)
        {
            switch (src)
            {
                case VwdCellTagEnum.OnlyUseTaggedCell: return Serializer.VwdCellTagEnum.OnlyUseTaggedCell;
                default: return Serializer.VwdCellTagEnum.AlwaysUseCell;
            }
        }

        #endregion mapping functions

        #region Properties

        public bool AtPowerOn_TurnOnUVLamp
        {
            get { return atPowerOn_TurnOnUVLampField; }
            set
            {
                // The guard stops a notification when the value does not change, so the copy
                // methods below notify only for fields that really differ.
                if (this.atPowerOn_TurnOnUVLampField != value)
                {
                    this.atPowerOn_TurnOnUVLampField = value;
                    this.OnPropertyChanged("AtPowerOn_TurnOnUVLamp");
                }
            }
        }

        public AnalogOutputRangeEnum Output1
        {
            get { return output1Field; }
            set
            {
                if (this.output1Field != value)
                {
                    this.output1Field = value;
                    this.OnPropertyChanged("Output1");
                }
            }
        }

        public VwdLampTypeEnum LampType
        {
            get { return lampTypeField; }
            set
            {
                if (this.lampTypeField != value)
                {
                    this.lampTypeField = value;
                    this.OnPropertyChanged("LampType");
                }
            }
        }

        public bool TemperatureControlOn
        {
            get { return temperatureControlOnField; }
            set
            {
                if (this.temperatureControlOnField != value)
                {
                    this.temperatureControlOnField = value;
                    this.OnPropertyChanged("TemperatureControlOn");
                }
            }
        }

        public VwdLampTagEnum LampTag
        {
            get { return lampTagField; }
            set
            {
                if (this.lampTagField != value)
                {
                    this.lampTagField = value;
                    this.OnPropertyChanged("LampTag");
                }
            }
        }

        public VwdCellTagEnum CellTag
        {
            get { return cellTagField; }
            set
            {
                if (this.cellTagField != value)
                {
                    this.cellTagField = value;
                    this.OnPropertyChanged("CellTag");
                }
            }
        }

        /// <summary>
        /// The new modifier hides the base property with a typed view; the cast depends on the base
        /// still holding the VwdConfig given to the constructor.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdConfig Configuration { get { return (VwdConfig)base.Configuration; } }

        #endregion Properties

        /// <summary>
        /// The base class uses this to get the serializer instance that OnCopyToSerializer fills.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.VwdDeviceSettings();
        }

        /// <summary>
        /// The cast throws InvalidCastException if src is another kind of business object, and the
        /// base copy runs first so inherited settings come over before these six.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            VwdDeviceSettings rsrc = (VwdDeviceSettings)src;
            this.AtPowerOn_TurnOnUVLamp = rsrc.AtPowerOn_TurnOnUVLamp;
            this.Output1 = rsrc.Output1;
		    this.LampType = rsrc.LampType;
            this.TemperatureControlOn = rsrc.TemperatureControlOn;
            this.LampTag = rsrc.LampTag;
            this.CellTag = rsrc.CellTag;
        }

        /// <summary>
        /// The booleans are copied directly, Output1 is converted through MapRange, and the three
        /// enums go through the Map* fallbacks above.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.VwdDeviceSettings sobj = (Serializer.VwdDeviceSettings)serObj;
            AtPowerOn_TurnOnUVLamp = sobj.AtPowerOn_TurnOnUVLamp;
            Output1 = sobj.Output1.MapRange();
            LampType = MapLampType(sobj.LampType);
            TemperatureControlOn = sobj.TemperatureControlOn;
            LampTag = MapLampTag(sobj.LampTag);
            CellTag = MapCellTag(sobj.CellTag);
        }

        /// <summary>
        /// This mirrors OnCopyFromSerializer field by field, so a new setting must be added to both
        /// methods and to OnCopyFrom.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.VwdDeviceSettings sobj = (Serializer.VwdDeviceSettings)serObj;
            sobj.AtPowerOn_TurnOnUVLamp = AtPowerOn_TurnOnUVLamp;
            sobj.Output1 = Output1.MapRange();
            sobj.LampType = MapLampType(LampType);
            sobj.TemperatureControlOn = TemperatureControlOn;
            sobj.LampTag = MapLampTag(LampTag);
            sobj.CellTag = MapCellTag(CellTag);
        }

    }
    #endregion DeviceSettings
}
