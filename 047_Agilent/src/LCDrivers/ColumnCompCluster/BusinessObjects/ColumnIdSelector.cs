/*
 * Selects which path a cluster method uses: a column type of Column, Bypass, Waste or None, plus a
 * column id that counts only when the type is Column. ColumnIdSpecified and
 * ColumnDisplayNameSpecified are derived from the type, and an OnPropertyChanged override
 * re-raises their notifications whenever ColumnType changes. Two MapColumnType overloads translate
 * between the business enum and the serializer enum and are used when reading from and writing to
 * the serializer object. The id's serializer round trip is gated by the type as well, with an
 * empty string used as the fallback.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using ColumnTypeMethodEnum = Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnIdSelector : MethodPart, IColumnIdSelectorMethod, IColumnIdSelector
    {
        #region structure of columnTable: Local enumerator declarations

        #region own nested data type objects can be declared here:
        #endregion

        #region own (unsigned) properties can be declared here:

        #region datadeclaration

        /// <summary>
        /// Default enum value until set; it decides whether the id is specified.
        /// </summary>
        private ColumnTypeEnum m_columnType;
        /// <summary>
        /// Starts empty, so ColumnDisplayName is looked up with an empty id until an id is set.
        /// </summary>
        private string m_columnId = string.Empty;
        #endregion

        #endregion

        #region constructors

        #region constructor/s providing used and/or compatible data objects

        public ColumnIdSelector(ColumnCompClusterMethod root, DataType type)
            : base(root, type)
        {
        }

        #endregion

        #region constructor/s providing limit and/or compatible data objects

        public ColumnIdSelector(ColumnCompClusterMethod root, ColumnIdSelector lower, ColumnIdSelector upper, ColumnIdSelector fullDefault, ColumnIdSelector defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #endregion

        #region properties

        #region relation properties

        #region narrowed from shared part

        #endregion

        #region narrowed from this part

        #endregion

        #endregion

        /// <summary>
        /// The stored value always changes, but notifications for ColumnId and ColumnDisplayName
        /// are raised only while the type is Column. Setting an id while the type is Bypass stores
        /// it silently.
        /// </summary>
        public string ColumnId
        {
            get { return m_columnId; }
            set
            {
                if (m_columnId != value)
                {
                    m_columnId = value;
                    if (ColumnIdSpecified)
                    {
                        OnPropertyChanged("ColumnId");
                        OnPropertyChanged("ColumnDisplayName");
                    }
                }
            }
        }

        /// <summary>
        /// Derived from ColumnType and excluded from reports and limit checks; its change
        /// notification comes from the OnPropertyChanged override.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool ColumnIdSpecified
        {
            get { return ColumnType == ColumnTypeEnum.Column; }
        }

        /// <summary>
        /// Looked up in the cluster configuration on each read, so Root.Configuration must be a
        /// ColumnCompClusterConfig.
        /// </summary>
        public string ColumnDisplayName
        {
            get{return ((ColumnCompClusterConfig)Root.Configuration).GetColumnDisplayName(ColumnId);}
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool ColumnDisplayNameSpecified
        {
            get { return ColumnIdSpecified; }
        }

        public ColumnTypeEnum ColumnType
        {
            get { return m_columnType; }
            set
            {
                if (m_columnType != value)
                {
                    m_columnType = value;
                    OnPropertyChanged("ColumnType");
                }
            }
        }

        #endregion

        #region methods

        #region general purpose methods, like reading and writing configuration data

        /// <summary>
        /// Every name passes to the base. A "ColumnType" change also raises both derived specified
        /// properties, and the recursion ends because those names do not match "ColumnType".
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "ColumnType")
            {
                OnPropertyChanged("ColumnIdSpecified");
                OnPropertyChanged("ColumnDisplayNameSpecified");
            }
        }

        #region consistency to config

        #endregion

        #region de-/serialization conversion

        protected override Object CreateSerializerObject()
        {
            return new Serializer.ColumnIdSelector();
        }

        /// <summary>
        /// copy from the given business object (the given object has to own the same structure as the original)
        /// </summary>
        /// <param name="src">the source data object to be copied</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // trap the inner structure reading, based on its structural similarity
            base.OnCopyFrom(src);

            // src must be a ColumnIdSelector, or the cast throws.
            ColumnIdSelector columnHardwareSelector = (ColumnIdSelector)src;

            // ColumnId is assigned before ColumnType, so whether the id raises notifications
            // depends on this object's type before the copy.
            ColumnId = columnHardwareSelector.ColumnId;

            ColumnType = columnHardwareSelector.ColumnType;

        }


        /// <summary>
        /// One-to-one mapping from the serializer enum to the business enum; any other value throws
        /// ArgumentException.
        /// </summary>
        internal static ColumnTypeEnum MapColumnType(ColumnTypeMethodEnum columnTypeMethodEnum)
        {
            switch (columnTypeMethodEnum)
            {                                   

                case ColumnTypeMethodEnum.Column:
                    return ColumnTypeEnum.Column;
                case ColumnTypeMethodEnum.Bypass:
                    return ColumnTypeEnum.Bypass;
                case ColumnTypeMethodEnum.Waste:
                    return ColumnTypeEnum.Waste;
                case ColumnTypeMethodEnum.None:
                    return ColumnTypeEnum.None;
                default:
                    throw new ArgumentException(String.Format("unknown enum {0} received", columnTypeMethodEnum));
            }
        }

        /// <summary>
        /// Reverse mapping, used when writing; any value outside the four cases throws
        /// ArgumentException.
        /// </summary>
        internal static ColumnTypeMethodEnum MapColumnType(ColumnTypeEnum columnTypeEnum)
        {
            switch (columnTypeEnum)
            {
                case ColumnTypeEnum.Column:
                    return ColumnTypeMethodEnum.Column;
                case ColumnTypeEnum.Bypass:
                    return ColumnTypeMethodEnum.Bypass;
                case ColumnTypeEnum.Waste:
                    return ColumnTypeMethodEnum.Waste;
                case ColumnTypeEnum.None:
                    return ColumnTypeMethodEnum.None;
                default:
                    throw new ArgumentException(String.Format("unknown enum {0} received", columnTypeEnum));
            }
        }

        /// <summary>
        /// copy from the given serializer object
        /// </summary>
        /// <param name="serObj">the serializer object to be copied</param>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            // trap the local data reading
            base.OnCopyFromSerializer(serObj);

            // get the serializer object
            Serializer.ColumnIdSelector ser = (Serializer.ColumnIdSelector)serObj;
            // copy the data into the memory structure (nested serializer data values)
            ColumnId = FromSerString(ser.ColumnId, string.Empty, MapColumnType(ser.ColumnType) == ColumnTypeEnum.Column);
            // The type is set after the id. The id read above passes whether the incoming type
            // maps to Column, with string.Empty as the fallback, so the id's notifications depend
            // on the type held before this read.
            ColumnType = FromSerEnum<ColumnTypeEnum>(MapColumnType(ser.ColumnType));
        }

        /// <summary>
        /// copy to the given serializer object (the given object has to own the same structure as the original)
        /// </summary>
        /// <param name="serObj">the destination serializer object to be copied</param>
        protected override void OnCopyToSerializer(Object serObj)
        {
            // trap the local data writing
            base.OnCopyToSerializer(serObj);

            // get the serializer object
            Serializer.ColumnIdSelector ser = (Serializer.ColumnIdSelector)serObj;

            // copy the data into the memory structure (nested serializer data values)
            ser.ColumnType = MapColumnType(ColumnType);
            // The type is always written, and the id is passed to ToSerString together with
            // ColumnIdSpecified, so a Bypass, Waste or None entry carries no meaningful id.
            ser.ColumnId = ToSerString(ColumnId, ColumnIdSpecified);
        }
        #endregion

        #region extra structures

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
