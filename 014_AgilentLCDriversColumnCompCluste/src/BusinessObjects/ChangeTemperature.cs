/*
 * Represents a timetable entry that changes temperature control, wrapping one nested
 * TemperatureControlType that holds the mode and setpoint. Both constructors build that nested
 * part and register it with the base class. The limits constructor builds it from the matching
 * nested parts of the lower, upper, full-default and default entries. Copying, serializer reads
 * and serializer writes each run the base step first and then hand the nested part along.
 * GetParameter turns the nested mode and temperature into the resource text shown for the entry.
 */
using System;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Res = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterMethodResources;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	public sealed class ChangeTemperature: TimeTableEntryBaseType, ITTChangeTemperature
	{


        #region Implementation

        /// <summary>
        /// Created once in each constructor and never replaced, so every copy or serializer read
        /// updates this same instance in place.
        /// </summary>
        private readonly TemperatureControlType m_temperatureControl;

        #endregion



        #region Public

        #region Interface ITimeTableEntry


        #region Interface ITTChangeTemperature

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITTChangeTemperature"/>
        /// </summary>
        public ChangeTemperature(ColumnCompClusterMethod root, DataType type)
            : base(root, type)
        {
            m_temperatureControl = new TemperatureControlType(root, type);
            // Registration happens in both constructors, so an entry built either way has its
            // nested part known to the base class.
            base.RegisterNestedObject(m_temperatureControl);
        }

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITTChangeTemperature"/>
        /// </summary>
        public ChangeTemperature(ColumnCompClusterMethod root, ChangeTemperature lower, ChangeTemperature upper, ChangeTemperature fullDefault, ChangeTemperature defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // A null lower, upper, fullDefault or defaultData throws a NullReferenceException
            // here, because each one's TemperatureControl is read to build the matching nested
            // limits.
            m_temperatureControl = new TemperatureControlType(root, lower.TemperatureControl, upper.TemperatureControl, fullDefault.TemperatureControl, defaultData.TemperatureControl);
            base.RegisterNestedObject(m_temperatureControl);
        }


        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITTChangeTemperature.TemperatureControl"/>
        /// </summary>
        public TemperatureControlType TemperatureControl
        {
            get
            {
                return m_temperatureControl;
            }
        }

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITTChangeTemperature.TemperatureControl"/>
        /// </summary>
        ITemperatureControl ITTChangeTemperature.TemperatureControl
        {
            get
            {
                // The explicit interface member returns the same instance as the public property,
                // only typed as the interface.
                return this.TemperatureControl;
            }
        }

        #endregion // Interface ITTChangeTemperature

        #region Interface ITimeTableEntry



        #endregion // Interface ITimeTableEntry


        #endregion // Interface ITimeTableEntry

        #endregion // Public

        #region Virtual

        #region Handling BusinessObject's
        #region Serializing

        protected override object CreateSerializerObject()
        {
            // Creates the serializer-side class of the same name, told apart from this business
            // class by the Serializer prefix.
            return new Serializer.ChangeTemperature();
        }

        #endregion // Serializing

        #region CopyFrom() implementation

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException for any source that is not a ChangeTemperature,
            // so callers must pass the same entry type.
            ChangeTemperature source = (ChangeTemperature)src;

            // Copy nested sub components CopyFrom
            TemperatureControl.CopyFrom(source.TemperatureControl);

        }

        #endregion // CopyFrom() implementation

        #region Serialize() implementation

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ChangeTemperature serializerCols = (Serializer.ChangeTemperature)serObj;
            // The existing nested object is passed as the target, since the readonly field cannot
            // be swapped for a newly read one.
            FromSerObject(TemperatureControl, serializerCols.TemperatureControl);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ChangeTemperature serObjCols = (Serializer.ChangeTemperature)serObj;
            // The nested part is converted to its serializer form and attached after the base
            // fields have been written.
            serObjCols.TemperatureControl = ToSerObject<Serializer.TemperatureControlType>(TemperatureControl);
        }

        #endregion // Serialize()  implementation

        #endregion // Handling BusinessObject's

        #region Handling TimeTable Parameter

        protected override string GetParameter()
        {
            // The text depends only on the nested mode; for example, with TemperatureSet and
            // Temperature 40, the Controlled resource is formatted with 40 and Temperature_Unit as
            // its first and second arguments.
            switch (TemperatureControl.TemperatureControlMode)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    return Res.TT_ChangeTemperature_Parameter_NotControlled;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    return string.Format(Res.TT_ChangeTemperature_Parameter_Controlled, TemperatureControl.Temperature, TemperatureControl.Temperature_Unit);
                default:
                    // Any mode besides the two handled ones throws an ApplicationException with no
                    // message.
                    throw new ApplicationException();
            }
        }
        #endregion // Handling TimeTable Parameter


        #endregion // Virtual
	}
}
