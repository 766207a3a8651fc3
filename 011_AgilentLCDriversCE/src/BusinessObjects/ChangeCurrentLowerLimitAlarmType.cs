using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change current lower limit alarm / voltage table value.
    /// </summary>
    public sealed class ChangeCurrentLowerLimitAlarmType:TimeTableEntryBaseType, ITTChangeCurrentLowerLimitAlarm
    {
        #region Data

        /// <summary>
        /// Registered as a nested object so its mode and value take part in copy and limit
        /// handling.
        /// </summary>
        private readonly CurrentLowerLimitAlarmType m_currentLowerLimitAlarm;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangeCurrentLowerLimitAlarmType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_currentLowerLimitAlarm);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangeCurrentLowerLimitAlarmType(CEMethod root, ChangeCurrentLowerLimitAlarmType lower, ChangeCurrentLowerLimitAlarmType upper, ChangeCurrentLowerLimitAlarmType fullDefault, ChangeCurrentLowerLimitAlarmType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(root, lower.CurrentLowerLimitAlarm, upper.CurrentLowerLimitAlarm, fullDefault.CurrentLowerLimitAlarm, defaultData.CurrentLowerLimitAlarm);

            // Register sub-datatype objects
            RegisterNestedObject(m_currentLowerLimitAlarm);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Current lower limit alarm.
        /// </summary>
        public CurrentLowerLimitAlarmType CurrentLowerLimitAlarm
        {
            get { return m_currentLowerLimitAlarm; }
        }

        #endregion

        #region ITTChangeCurrentLowerLimitAlarm Members

        /// <summary>
        /// Current lower limit alarm. (from ITTChangeCurrentLowerLimitAlarm)
        /// </summary>
        ICurrentLowerLimitAlarm ITTChangeCurrentLowerLimitAlarm.CurrentLowerLimitAlarm
        {
            get { return CurrentLowerLimitAlarm; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// The serializer class here must agree with the casts in both serializer copy methods.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeCurrentLowerLimitAlarmType();
        }

        #region Copy & serialization

        /// <summary>
        /// The base copies shared entry fields first; the cast requires a
        /// ChangeCurrentLowerLimitAlarmType source.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            CurrentLowerLimitAlarm.CopyFrom(((ChangeCurrentLowerLimitAlarmType)src).CurrentLowerLimitAlarm);
        }

        /// <summary>
        /// Updates the registered alarm object in place instead of replacing it.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(CurrentLowerLimitAlarm, ((Serializer.ChangeCurrentLowerLimitAlarmType)serObj).CurrentLowerLimitAlarm);
        }

        /// <summary>
        /// Writes the alarm back in the form OnCopyFromSerializer reads, so mode and value survive
        /// a save and reload.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeCurrentLowerLimitAlarmType)serObj).CurrentLowerLimitAlarm = ToSerObject<Serializer.CurrentLowerLimitAlarmType>(CurrentLowerLimitAlarm);
        }

        #endregion

        /// <summary>
        /// When the alarm is Off a fixed text is shown and the stored limit value is ignored; any
        /// other mode shows value and unit.
        /// </summary>
        protected override string GetParameter()
        {
            if (CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode == CurrentLowerLimitAlarmModeEnum.Off)
            {
                return Resources.CEMethodResources.TT_ChangeCurrentLowerLimitAlarm_Parameter_Off;
            }
            return string.Format(Resources.CEMethodResources.TT_ChangeCurrentLowerLimitAlarm_Parameter,
                                 CurrentLowerLimitAlarm.CurrentLowerLimitValue, CurrentLowerLimitAlarm.CurrentLowerLimitValue_Unit);
        }

        #endregion
    }
}
