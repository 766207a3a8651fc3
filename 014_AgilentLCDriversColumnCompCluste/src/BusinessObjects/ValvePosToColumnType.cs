/*
 * Holds one valve-position entry of the column cluster configuration: the valve position, the
 * column id assigned to it, the column's display name and a nested standby temperature
 * configuration. Each property setter raises a property-changed notification only when the value
 * really differs. Setting ColumnId through its public setter also asks the root configuration to
 * translate a new display name. The copy paths instead store the id through SetColumnIdBacking and
 * take the display name from the source, so no translation happens. The
 * Serializer.ValvePosToColumnType class is the persisted form of this entry, and the valve
 * position is converted in both directions with PlumbingTableRow.MapSerializerValvePosition.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// The business object part for the assignment between the valve position and a column id
    /// </summary>
    public sealed class ValvePosToColumnType : ConfigPart, IValvePosToColumnType
    {
        private ColumnValvePositionEnum m_valvePosition;
        private readonly StandbyTemperatureControlType m_standbyTemperature;
        private string m_columnId = string.Empty;
        private string m_columnIdDisplayName;

        /// <summary>
        /// contructor
        /// </summary>
        internal ValvePosToColumnType(bool isInfrastructure, ColumnCompClusterConfig config, ValvePosToColumnType defaultData)
            : base(isInfrastructure, config, defaultData)
        {
            // The nested standby temperature takes its defaults from the default entry's standby
            // temperature, or null when there is no default entry. It is then registered as a
            // nested object of this part.
            m_standbyTemperature = new StandbyTemperatureControlType(isInfrastructure, config,
                                                                     defaultData == null
                                                                         ? null
                                                                         : defaultData.StandbyTemperature);
            RegisterNestedObject(m_standbyTemperature);
        }

        /// <summary>
        /// gets or sets the valve position of this entry
        /// </summary>
        public ColumnValvePositionEnum ValvePosition
        {
            get { return m_valvePosition; }
            internal set
            {
                // Assigning the current value again raises no ValvePosition change notification.
                if (m_valvePosition != value)
                {
                    m_valvePosition = value;
                    OnPropertyChanged("ValvePosition");
                }
            }
        }

        /// <summary>
        /// the color code of this particular valve position
        /// (only for monitoring purposes)
        /// Must not be external set
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int ColorCode
        {
            // The color is computed again on every read from the root's plumbing table and the
            // current valve position. Nothing is stored, so ColorCode has no setter and follows
            // any change to ValvePosition.
            get { return ValvePositionsLogic.GetColorCode(((ColumnCompClusterConfig)(object)Root).PlumbingTable, ValvePosition); }
        }

        /// <summary>
        /// Stores the id and raises a ColumnId notification without touching ColumnDisplayName. The
        /// copy methods use it so the display name they copy next is not replaced by a translated
        /// one.
        /// </summary>
        internal void SetColumnIdBacking(string value)
        {
            if (m_columnId != value)
            {
                m_columnId = value;
                OnPropertyChanged("ColumnId");
            }
        }
        /// <summary>
        /// gets or sets the column id of this entry
        /// </summary>
        public string ColumnId
        {
            get { return m_columnId; }
            set
            {
                // After the id is stored, the display name is taken from the root's
                // OnTranslateColumnDisplayName for the new id. Setting the same id again does
                // nothing, so the name is not translated again.
                if (m_columnId != value)
                {
                    SetColumnIdBacking(value);
                    ColumnDisplayName = ((ColumnCompClusterConfig)(object)Root).OnTranslateColumnDisplayName(ColumnId);
                }
            }
        }

        /// <summary>
        /// gets or sets the column display name
        /// </summary>
        public string ColumnDisplayName
        {
            get { return m_columnIdDisplayName; }
            set
            {
                if (m_columnIdDisplayName != value)
                {
                    m_columnIdDisplayName = value;
                    OnPropertyChanged("ColumnDisplayName");
                }
            }
        }

        /// <summary>
        /// Gets the standby temperature configuration
        /// </summary>
        public StandbyTemperatureControlType StandbyTemperature
        {
            get { return m_standbyTemperature; }
        }

        /// <summary>
        /// Interface accessor method for StandbyTemperature member
        /// </summary>
        IStandbyTemperatureControlType IValvePosToColumnType.StandbyTemperature
        {
            get { return m_standbyTemperature; }
        }


        protected override object CreateSerializerObject()
        {
            return new Serializer.ValvePosToColumnType();
        }

        /// <summary>
        /// The source must be a ValvePosToColumnType, or the cast throws. The id goes through the
        /// backing setter so that the source's display name is kept as it is rather than translated
        /// again.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var realObj = (ValvePosToColumnType)src;
            SetColumnIdBacking(realObj.ColumnId);
            ColumnDisplayName = realObj.ColumnDisplayName;
            StandbyTemperature.CopyFrom(realObj.StandbyTemperature);
            ValvePosition = realObj.ValvePosition;
        }

        /// <summary>
        /// The serialized strings go through FromSerString. The serializer's valve position is
        /// mapped to the business enum by PlumbingTableRow.MapSerializerValvePosition and then
        /// converted with FromSerEnum.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var realObj = (Serializer.ValvePosToColumnType)serObj;

            SetColumnIdBacking(FromSerString(realObj.ColumnId));
            ColumnDisplayName = FromSerString(realObj.ColumnIdDisplayName);
            StandbyTemperature.FromSerializer(realObj.StandbyTemperature);
            ValvePosition = FromSerEnum<ColumnValvePositionEnum>(PlumbingTableRow.MapSerializerValvePosition(realObj.ValvePosition));
        }

        /// <summary>
        /// This mirrors OnCopyFromSerializer. The strings go through ToSerString, the standby
        /// temperature becomes its own serializer object, and the valve position is mapped back to
        /// the serializer form.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var realObj = (Serializer.ValvePosToColumnType)serObj;
            realObj.ColumnId = ToSerString(ColumnId);
            realObj.ColumnIdDisplayName = ToSerString(ColumnDisplayName);
            realObj.StandbyTemperature = ToSerObject<Serializer.StandbyTemperatureControlType>(StandbyTemperature);
            realObj.ValvePosition = PlumbingTableRow.MapSerializerValvePosition(ValvePosition);
        }
    }
}
