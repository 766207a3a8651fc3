/*
 * Holds a method's column choice as a column type plus a column id, where the id only counts when
 * the type is Column. Changing ColumnType raises notices for the two derived Specified flags
 * through the OnPropertyChanged override. ColumnId raises its own notice and ColumnDisplayName's
 * only while the type is Column. Two static helpers translate both ways between the business
 * ColumnTypeEnum and the serializer's ColumnTypeMethodEnum. The serializer read and write paths
 * use these helpers so that the id travels together with whether the type is Column.
 */
using System;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	public sealed class ColumnIdSelector: MethodPart, IColumnIdSelectorMethod
	{

 


        #region Implementation


        #endregion



        #region Public

        #region Interface IColumnIdSelectorMethod


        #endregion


        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnIdSelector"/>
        /// </summary>
        public ColumnIdSelector(ColumnCompClusterMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnIdSelector"/>
        /// </summary>
        public ColumnIdSelector(ColumnCompClusterMethod root, ColumnIdSelector lower, ColumnIdSelector upper, ColumnIdSelector fullDefault, ColumnIdSelector defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }



        #region Helpers

        /// <summary>
        /// Maps the serializer enum to the business enum case by case; any value outside Column,
        /// Bypass, Waste and None, such as an unnamed integer cast to the enum, throws
        /// ArgumentException naming that value.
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
        /// Reverse of the mapping above, with the same four cases and the same exception for any
        /// other value; the overloads differ only by parameter type.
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

        #endregion

		/// <summary>
		/// No initializer, so a new selector starts at the enum's default value until ColumnType is
		/// set.
		/// </summary>
		private ColumnTypeEnum m_columnType;
		/// <summary>
		/// Starts as an empty string, not null, so ColumnId and the display-name lookup receive an
		/// empty id until one is set.
		/// </summary>
		private string m_columnId = string.Empty;






        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnIdSelector"/>
        /// </summary>
        public string ColumnId
        {
            get
            {
                return m_columnId;
            }
            set
            {
                // Only a real change is stored; assigning the same string again raises nothing.
                if (m_columnId != value)
                {
                    m_columnId = value;
                    // The field is updated regardless, but notices go out only while the type is
                    // Column, so changing the id of a Bypass, Waste or None selector stays silent.
                    if (ColumnIdSpecified)
                    {
                        OnPropertyChanged("ColumnId");
                        OnPropertyChanged("ColumnDisplayName");
                    }
                }
            }
        }


        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnIdSelector.ColumnIdSpecified"/>
        /// </summary>
        [IncludeIntoReportAttribute(false)]
        [NoLimitCheckAttribute(true)]
        public bool ColumnIdSpecified
        {
            get
            {
                // Derived from ColumnType with no setter; its change notice is raised by the
                // OnPropertyChanged override whenever ColumnType changes.
                return (ColumnType == ColumnTypeEnum.Column);
            }
        }

        /// <summary>
        /// Returns the display name of the column specified by ColumnId property.
        /// </summary>
        public string ColumnDisplayName
        {
            get
            {
                // Casts the root configuration to ColumnCompClusterConfig, so any other
                // configuration type throws InvalidCastException; the lookup runs again on every
                // read and nothing is cached.
                return ((ColumnCompClusterConfig)Root.Configuration).GetColumnDisplayName(ColumnId);
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReportAttribute(false)]
        public bool ColumnDisplayNameSpecified
        {
            // Mirrors ColumnIdSpecified, so the display name counts as present only for type
            // Column.
            get { return this.ColumnIdSpecified; }
        }



        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnIdSelector"/>
        /// </summary>
        public ColumnTypeEnum ColumnType
        {
            get
            {
                return m_columnType;
            }
            set
            {
                // Notifies only on a real change, which in turn fires the two Specified notices
                // through the override below.
                if (m_columnType != value)
                {
                    m_columnType = value;
                    OnPropertyChanged("ColumnType");
                }
            }
        }



        #region Interface IMethodPart

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Example: switching ColumnType from Bypass to Column raises ColumnType, then
            // ColumnIdSpecified, then ColumnDisplayNameSpecified, in that order; any other
            // property name gets only the base call.
            if (propertyName == "ColumnType")
            {
                OnPropertyChanged("ColumnIdSpecified");
                OnPropertyChanged("ColumnDisplayNameSpecified");
            }
        }

        #endregion


        #endregion // Public

        #region Virtual

        #region Handling BusinessObject's

        #region Handling BusinessObject's

        #region Serializing

        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnIdSelector();
        }

        #endregion // Serializing

        #region CopyFrom() implementation

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException for any source that is not a ColumnIdSelector.
            ColumnIdSelector source = (ColumnIdSelector)src;

            // Populate own members from src
            ColumnId = source.ColumnId;

            // ColumnId is assigned before ColumnType, so the id setter checks ColumnIdSpecified
            // against this object's previous type; an id copied while the old type was not Column
            // raises no ColumnId notice even if the new type is Column.
            ColumnType = source.ColumnType;
        }
        #endregion // CopyFrom() implementation

        #region Serialize() implementation

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Populate own members from serObj
            Serializer.ColumnIdSelector serializerCols = (Serializer.ColumnIdSelector)serObj;
            // The serializer's type is mapped here and again on the next line; the third argument
            // is true only when the mapped type is Column, with an empty string passed as the
            // fallback. As in CopyFrom, the id is set before the type.
            ColumnId = FromSerString(serializerCols.ColumnId, string.Empty, MapColumnType(serializerCols.ColumnType) == ColumnTypeEnum.Column);
            ColumnType = FromSerEnum<ColumnTypeEnum>(MapColumnType(serializerCols.ColumnType));


        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Populate serializer members for Business Object
            Serializer.ColumnIdSelector serObjCol = (Serializer.ColumnIdSelector)serObj;
            // The type goes out through the reverse mapping, and the id is passed to ToSerString
            // with ColumnIdSpecified, so whether the id is included follows the current type.
            serObjCol.ColumnType = MapColumnType(this.ColumnType);
            serObjCol.ColumnId = ToSerString(this.ColumnId, this.ColumnIdSpecified);

        }
        #endregion // Serialize()  implementation

        #endregion // Serializing

        #endregion // Handling BusinessObject's

        #endregion // Virtual
	}
}
