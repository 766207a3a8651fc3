/*
 * Cluster-level device settings: whether temperature control is switched on at power-on, and how
 * the leak sensor reports events. Each property raises a change notification only when its value
 * actually changes. OnCopyFrom copies values between instances. OnCopyFromSerializer and
 * OnCopyToSerializer move them to and from a Serializer.ColumnCompClusterSettings. Two overloads
 * of MapLeakSensorEventMode translate between the business-object leak-sensor enum and the
 * serializer enum, one overload per direction.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnCompClusterDeviceSettings : LCDeviceSettingsType, IColumnCompClusterDevice
    {
        #region Attributes
        private bool atPowerOn_TurnOnTemperatureControlField;
        private LeakSensorEventModeEnum leakSensorEventModeField;
        #endregion

        #region Properties
        public bool AtPowerOn_TurnOnTemperatureControl
        {
            get
            {
                return atPowerOn_TurnOnTemperatureControlField;
            }
            set
            {
                // Comparing before assigning keeps repeated assignments of the same value silent,
                // so copy operations raise events only for real changes.
                if (atPowerOn_TurnOnTemperatureControlField != value)
                {
                    atPowerOn_TurnOnTemperatureControlField = value;
                    OnPropertyChanged("AtPowerOn_TurnOnTemperatureControl");
                }
            }
        }
        public LeakSensorEventModeEnum LeakSensorEventMode
        {
            get
            {
                return leakSensorEventModeField;
            }
            set
            {
                if (leakSensorEventModeField != value)
                {
                    leakSensorEventModeField = value;
                    OnPropertyChanged("LeakSensorEventMode");
                }
            }
        }
        #endregion

        #region Constructor, Creation, ...
        /// <summary>
        /// The settings are bound to the cluster configuration passed to the base constructor. No
        /// field is set here, so AtPowerOn_TurnOnTemperatureControl starts false and
        /// LeakSensorEventMode starts at its enum's default value.
        /// </summary>
        public ColumnCompClusterDeviceSettings(ColumnCompClusterConfig configuration)
            : base(configuration)
        { }
        #endregion

        /// <summary>
        /// Serializer-to-business mapping. Only LeakErrorEvent and CondensationInfoEvent are
        /// mapped; any other value throws, which aborts OnCopyFromSerializer before
        /// LeakSensorEventMode is assigned.
        /// </summary>
        private static LeakSensorEventModeEnum MapLeakSensorEventMode(Serializer.LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case Serializer.LeakSensorEventModeEnum.LeakErrorEvent:
                    return LeakSensorEventModeEnum.LeakErrorEvent;
                case Serializer.LeakSensorEventModeEnum.CondensationInfoEvent:
                    return LeakSensorEventModeEnum.CondensationInfoEvent;
                default:
                    throw new Exception("Invalid leak sensor event mode enum");
            }
        }

        /// <summary>
        /// Business-to-serializer mapping used by OnCopyToSerializer. It handles the same two
        /// values and throws the same way for anything else.
        /// </summary>
        private static Serializer.LeakSensorEventModeEnum MapLeakSensorEventMode(LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case LeakSensorEventModeEnum.LeakErrorEvent:
                    return Serializer.LeakSensorEventModeEnum.LeakErrorEvent;
                case LeakSensorEventModeEnum.CondensationInfoEvent:
                    return Serializer.LeakSensorEventModeEnum.CondensationInfoEvent;
                default:
                    throw new Exception("Invalid leak sensor event mode enum");
            }
        }

        /// <summary>
        /// The object created here is what OnCopyToSerializer and OnCopyFromSerializer cast to
        /// Serializer.ColumnCompClusterSettings, so a different type would make those casts fail.
        /// </summary>
        protected override Object CreateSerializerObject()
        {
            return new Serializer.ColumnCompClusterSettings();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ColumnCompClusterDeviceSettings srcCaps
                 = (ColumnCompClusterDeviceSettings)src;

            // Assigned through the properties rather than the fields, so change events fire only
            // for values that differ from src.
            AtPowerOn_TurnOnTemperatureControl = srcCaps.AtPowerOn_TurnOnTemperatureControl;
            LeakSensorEventMode = srcCaps.LeakSensorEventMode;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ColumnCompClusterSettings serCaps
                 = (Serializer.ColumnCompClusterSettings)serObj;

            AtPowerOn_TurnOnTemperatureControl = FromSerBool(serCaps.AtPowerOn_TurnOnTemperatureControl);
            // The serializer value is mapped first and then passed through FromSerEnum. If the
            // mapping throws, the bool assigned on the line above has already been changed.
            LeakSensorEventMode = FromSerEnum<LeakSensorEventModeEnum>(MapLeakSensorEventMode(serCaps.LeakSensorEventMode));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ColumnCompClusterSettings serCaps
                 = (Serializer.ColumnCompClusterSettings)serObj;


            serCaps.AtPowerOn_TurnOnTemperatureControl = AtPowerOn_TurnOnTemperatureControl;
            // An unmappable LeakSensorEventMode throws here after the bool is already written,
            // leaving serCaps partly filled.
            serCaps.LeakSensorEventMode = MapLeakSensorEventMode(LeakSensorEventMode);
        }
    }
}
