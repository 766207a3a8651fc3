/*
 * Holds one column selector's reported status, an id string and a column type, as part of the
 * cluster status, and raises change notifications when either value changes. Values arrive from
 * another business object through OnCopyFrom or from a serializer object through
 * OnCopyFromSerializer, and leave through OnCopyToSerializer. The two MapColumnType overloads
 * convert between the business and serializer enums in each direction. The display name is looked
 * up from the root configuration on each read, and the id counts as specified only when the type
 * is Column.
 */
using System;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public sealed class ColumnIdSelectorStatus : StatusPart, IColumnIdSelectorStatus
    {
        private String columnIdField;
        private ColumnTypeEnum columnTypeField;
        public ColumnIdSelectorStatus(ColumnCompClusterStatus root) : base(root)
        {
        }

        public ColumnIdSelectorStatus(ColumnCompClusterStatus root, ColumnIdSelectorStatus defaultData) : base(root, defaultData)
        {
        }
        /// <summary>
        /// Converts the serializer enum to the business enum. Any value outside the four listed
        /// cases, such as an integer cast to the enum, throws ArgumentException instead of getting
        /// a default.
        /// </summary>
        internal static ColumnTypeEnum MapColumnType(ColumnTypeStatusEnum columnTypeMethodEnum)
        {
            switch (columnTypeMethodEnum)
            {
                case ColumnTypeStatusEnum.Column:
                    return ColumnTypeEnum.Column;
                case ColumnTypeStatusEnum.Bypass:
                    return ColumnTypeEnum.Bypass;
                case ColumnTypeStatusEnum.Waste:
                    return ColumnTypeEnum.Waste;
                case ColumnTypeStatusEnum.None:
                    return ColumnTypeEnum.None;
            }
            throw new System.ArgumentException(string.Format("unknown enum {0} received", columnTypeMethodEnum));
        }

        /// <summary>
        /// Reverse mapping, used when writing to the serializer. Unknown values throw in the same
        /// way.
        /// </summary>
        internal static ColumnTypeStatusEnum MapColumnType(ColumnTypeEnum columnTypeEnum)
        {
            switch (columnTypeEnum)
            {
                case ColumnTypeEnum.Column:
                    return ColumnTypeStatusEnum.Column;
                case ColumnTypeEnum.Bypass:
                    return ColumnTypeStatusEnum.Bypass;
                case ColumnTypeEnum.Waste:
                    return ColumnTypeStatusEnum.Waste;
                case ColumnTypeEnum.None:
                    return ColumnTypeStatusEnum.None;
            }
            throw new System.ArgumentException(string.Format("unknown enum {0} received", columnTypeEnum));
        }

        public String ColumnId
        {
            get
            {
                return this.columnIdField;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no
                // notification.
                if ((this.columnIdField != value))
                {
                    this.columnIdField = value;
                    this.OnPropertyChanged("ColumnId");
                    // ColumnDisplayName is computed from ColumnId, so its listeners must be told
                    // as well.
                    this.OnPropertyChanged("ColumnDisplayName");
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public Boolean ColumnIdSpecified
        {
            get
            {
                // Depends on the type, not on the id: a Bypass or Waste selector that holds a
                // non-empty id still reports false.
                return ColumnType == ColumnTypeEnum.Column;
            }
        }
        public String ColumnDisplayName
        {
            get
            {
                // Nothing is cached, so every read queries the configuration. The cast throws
                // InvalidCastException if the root configuration is not a ColumnCompClusterConfig.
                return ((ColumnCompClusterConfig)(object)Root.Configuration).GetColumnDisplayName(ColumnId);
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public Boolean ColumnDisplayNameSpecified
        {
            get
            {
                return ColumnIdSpecified;
            }
        }
        public ColumnTypeEnum ColumnType
        {
            get
            {
                return this.columnTypeField;
            }
            set
            {
                if ((this.columnTypeField != value))
                {
                    this.columnTypeField = value;
                    this.OnPropertyChanged("ColumnType");
                }
            }
        }
        protected override System.Object CreateSerializerObject()
        {
            return new Serializer.ColumnIdSelectorStatus();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is not a ColumnIdSelectorStatus.
            ColumnIdSelectorStatus source = (ColumnIdSelectorStatus)src;
            ColumnId = source.ColumnId;
            ColumnType = source.ColumnType;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ColumnIdSelectorStatus source = (ColumnCompCluster.Serializer.ColumnIdSelectorStatus)serObj;
            // The specified flag comes from the serialized type, not from this object's
            // ColumnType, which is still the old value at this point.
            ColumnId = BusinessObject.FromSerString(source.ColumnId, "", source.ColumnType == ColumnTypeStatusEnum.Column);
            // The serialized value is mapped first, so an unknown serializer value throws before
            // it reaches FromSerEnum.
            ColumnType = BusinessObject.FromSerEnum<ColumnTypeEnum>(ColumnIdSelectorStatus.MapColumnType(source.ColumnType));
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ColumnIdSelectorStatus target = (ColumnCompCluster.Serializer.ColumnIdSelectorStatus)serObj;
            // ColumnIdSpecified is passed along, so the id is marked present only when the type is
            // Column.
            target.ColumnId = BusinessObject.ToSerString(ColumnId, this.ColumnIdSpecified);
            target.ColumnType = ColumnIdSelectorStatus.MapColumnType(ColumnType);
        }
    }
}
