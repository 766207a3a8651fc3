/*
 * Holds the cluster's device settings, a power-on temperature-control flag and a leak-sensor event
 * mode, and moves them between business objects and the serializer type
 * SER.ColumnCompClusterSettings. Each copy path runs the base class step first and then handles
 * the two fields. The leak-sensor mode crosses between the business-object enum and the serializer
 * enum through a pair of overloaded mapping methods, and both accept only the two listed members.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using SER = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// A Column Compartment Cluster  Device Setting BO.
    /// </summary>
    public sealed class ColumnCompClusterDeviceSettings : LCDeviceSettingsType, IColumnCompClusterDevice
    {
        /// <summary>
        /// Backing field for the power-on flag; its property raises a change notification only when
        /// the stored value really changes.
        /// </summary>
        private bool atPowerOn_TurnOnTemperatureControlField;

        private LeakSensorEventModeEnum leakSensorEventModeField;

        public bool AtPowerOn_TurnOnTemperatureControl
        {
            set
            {
                // Comparing first means that assigning an equal value, as a copy from an identical
                // source does, raises no PropertyChanged event.
                if (atPowerOn_TurnOnTemperatureControlField != value)
                {
                    atPowerOn_TurnOnTemperatureControlField = value;
                    OnPropertyChanged("AtPowerOn_TurnOnTemperatureControl");
                }
            }
            get { return atPowerOn_TurnOnTemperatureControlField; }
        }

        public LeakSensorEventModeEnum LeakSensorEventMode
        {
            set
            {
                if (leakSensorEventModeField != value)
                {
                    leakSensorEventModeField = value;
                    OnPropertyChanged("LeakSensorEventMode");
                }
            }
            get { return leakSensorEventModeField; }
        }

        /// <inheritdoc/>
        public ColumnCompClusterDeviceSettings(ColumnCompClusterConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// Serializer-to-business mapping. Any value other than LeakErrorEvent or
        /// CondensationInfoEvent throws instead of falling back to a default, so an unexpected
        /// serialized mode stops the load.
        /// </summary>
        private static LeakSensorEventModeEnum MapLeakSensorEventMode(SER.LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case SER.LeakSensorEventModeEnum.LeakErrorEvent:
                    return LeakSensorEventModeEnum.LeakErrorEvent;
                case SER.LeakSensorEventModeEnum.CondensationInfoEvent:
                    return LeakSensorEventModeEnum.CondensationInfoEvent;
                default:
                    throw new System.Exception("Invalid leak sensor event mode enum");
            }
        }

        /// <summary>
        /// Business-to-serializer mapping used when writing. It throws on the same unknown values,
        /// so this overload and the one above must be extended together whenever an enum gains a
        /// member.
        /// </summary>
        private static SER.LeakSensorEventModeEnum MapLeakSensorEventMode(LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case LeakSensorEventModeEnum.LeakErrorEvent:
                    return SER.LeakSensorEventModeEnum.LeakErrorEvent;
                case LeakSensorEventModeEnum.CondensationInfoEvent:
                    return SER.LeakSensorEventModeEnum.CondensationInfoEvent;
                default:
                    throw new System.Exception("Invalid leak sensor event mode enum");
            }
        }

        /// <inheritdoc/>
        protected override object CreateSerializerObject()
        {
            // This must be the same type that OnCopyToSerializer and OnCopyFromSerializer cast to,
            // or those casts throw.
            return new SER.ColumnCompClusterSettings();
        }

        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is a different settings type.
            ColumnCompClusterDeviceSettings configuration = (ColumnCompClusterDeviceSettings)src;
            this.AtPowerOn_TurnOnTemperatureControl = configuration.AtPowerOn_TurnOnTemperatureControl;
            this.LeakSensorEventMode = configuration.LeakSensorEventMode;
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SER.ColumnCompClusterSettings ser = (SER.ColumnCompClusterSettings)serObj;
            this.AtPowerOn_TurnOnTemperatureControl = FromSerBool(ser.AtPowerOn_TurnOnTemperatureControl);
            // The serialized enum is mapped before the property is assigned, so an unknown mode
            // throws here and LeakSensorEventMode keeps its old value.
            this.LeakSensorEventMode = FromSerEnum<LeakSensorEventModeEnum>(MapLeakSensorEventMode(ser.LeakSensorEventMode));
        }

        /// <inheritdoc/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SER.ColumnCompClusterSettings ser = (SER.ColumnCompClusterSettings)serObj;
            ser.AtPowerOn_TurnOnTemperatureControl = this.AtPowerOn_TurnOnTemperatureControl;
            // Mapping in this direction can also throw, which leaves ser half written after the
            // flag was already set on the line above.
            ser.LeakSensorEventMode = MapLeakSensorEventMode(this.LeakSensorEventMode);
        }
    }
}
