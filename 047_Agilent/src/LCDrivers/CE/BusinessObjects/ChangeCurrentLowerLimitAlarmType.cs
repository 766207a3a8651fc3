using System;
using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Defines all parameters required to create a change current lower limit alarm timetable entry
    /// </summary>
    public sealed class ChangeCurrentLowerLimitAlarmType :
#region Base Class and Interface
        TimeTableEntryBaseType, ITTChangeCurrentLowerLimitAlarm
#endregion
    {

        #region Construction and Destruction
        //*******************************************

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="type">Type of the method part</param>
        public ChangeCurrentLowerLimitAlarmType(CEMethod root, MethodPart.DataType type )
            : base( root, type )
        {
            // The nested alarm object uses the same root and method part type as this entry.
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(  root, type );
            // Registering the nested object makes the base class handle the alarm as part of this
            // entry.
            RegisterNestedObject(m_currentLowerLimitAlarm);
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="root">Reference to the root business object <see cref="CEMethod"/></param>
        /// <param name="lower">Reference to a lower limit business object <see cref="ChangeCurrentLowerLimitAlarmType"/></param>
        /// <param name="upper">Reference to a upper limit business object <see cref="ChangeCurrentLowerLimitAlarmType"/></param>
        /// <param name="fullDefault">Reference to a business object <see cref="ChangeCurrentLowerLimitAlarmType"/></param>
        /// <param name="defaultData">Reference to a business object <see cref="ChangeCurrentLowerLimitAlarmType"/>that holds the current instantiation mode</param>
        public ChangeCurrentLowerLimitAlarmType(CEMethod root, ChangeCurrentLowerLimitAlarmType lower, ChangeCurrentLowerLimitAlarmType upper, ChangeCurrentLowerLimitAlarmType fullDefault, ChangeCurrentLowerLimitAlarmType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every argument must hold a CurrentLowerLimitAlarm object; a null argument fails on
            // this line.
            m_currentLowerLimitAlarm = new CurrentLowerLimitAlarmType(  root, lower.CurrentLowerLimitAlarm, upper.CurrentLowerLimitAlarm, fullDefault.CurrentLowerLimitAlarm, defaultData.CurrentLowerLimitAlarm );
            // The copy constructor creates its own alarm object, so it is registered as well.
            RegisterNestedObject(m_currentLowerLimitAlarm);
        }

        #endregion


        #region Public Properties
        //*******************************************


        /// <summary>
        /// Gets the object holding the ChangeCurrentLowerLimitAlarm parameter defining all necessary parameters
        /// </summary>
        public CurrentLowerLimitAlarmType CurrentLowerLimitAlarm
        {
            get
            {
                return m_currentLowerLimitAlarm;
            }

        }

        /// <summary>
        /// Explicit interface implementation for the current lower limit alarm
        /// </summary>
        ICurrentLowerLimitAlarm ITTChangeCurrentLowerLimitAlarm.CurrentLowerLimitAlarm
        {
            get
            {
                return CurrentLowerLimitAlarm;
            }
        }


        #endregion


        #region Public Methods
        /// <summary>
        /// Creates an serializer object for saving and loading
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeCurrentLowerLimitAlarmType();
        }

        /// <overloads>
        /// Standard assignment method
        /// </overloads>
        /// <summary>
        /// Assigns the object 
        /// </summary>
        /// <param name="src">object to assign = right side of operator=</param>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws for a source of another entry type. Mode and value are copied into
            // the existing alarm object, which cannot be replaced.
            CurrentLowerLimitAlarm.CopyFrom(((ChangeCurrentLowerLimitAlarmType)src).CurrentLowerLimitAlarm);
        }


        #endregion




        #region Protected Methods

        /// <overloads>
        /// Serializer Support methods
        /// </overloads>
        /// <summary>
        /// This method allows the copy of a serialized object to the business object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The common entry data is read first; the serializer object must be a
            // Serializer.ChangeCurrentLowerLimitAlarmType.
            DriverBaseBO.BusinessObject.FromSerObject(CurrentLowerLimitAlarm, ((Serializer.ChangeCurrentLowerLimitAlarmType)serObj).CurrentLowerLimitAlarm);
        }


        /// <summary>
        /// This method allows the copy of the business object to a serialized object
        /// </summary>
        /// <param name="serObj">A reference to a serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the common fields, then the alarm is stored as its own serializer
            // object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeCurrentLowerLimitAlarmType)serObj).CurrentLowerLimitAlarm = DriverBaseBO.BusinessObject.ToSerObject<Serializer.CurrentLowerLimitAlarmType>(CurrentLowerLimitAlarm);
        }





        /// <summary>
        /// Gets the item parameter that describes the behavior of the timetableentry. Defined by the time table entry class itself
        /// </summary>
        /// <value>A sting parameter</value>
        protected override String GetParameter()
        {
            String sParam;

            // With the alarm off, the text leaves out the limit value and unit, even though the
            // alarm object may still hold them.
            if (CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode == CurrentLowerLimitAlarmModeEnum.Off)
            {
                sParam = Resources.CEMethodResources.TT_ChangeCurrentLowerLimitAlarm_Parameter_Off;
            }
            else
            {
                // Any mode other than Off shows the limit value with its unit.
                sParam = String.Format(Resources.CEMethodResources.TT_ChangeCurrentLowerLimitAlarm_Parameter, CurrentLowerLimitAlarm.CurrentLowerLimitValue, CurrentLowerLimitAlarm.CurrentLowerLimitValue_Unit);
            }

            return sParam;

        }
        #endregion

        #region Private Members
        /// <summary>
        /// object holding the current lower limit alarm
        /// </summary>
        private readonly CurrentLowerLimitAlarmType m_currentLowerLimitAlarm;

        #endregion
    }
}
