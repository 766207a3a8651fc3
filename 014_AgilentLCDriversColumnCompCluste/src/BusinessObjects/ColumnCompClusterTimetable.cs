using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Purpose: This class is the representation of the cluster column compartment timetable, which is all timetable functions.
    /// </summary>
    public sealed class ColumnCompClusterTimetable : Agilent.LCDrivers.LCBaseBO.LCTimetable
    { 

        /// <summary>
        /// Constructor for start object of a timetable, initializes a new instance with default values. The timetable is depending on
        /// some settings from the current configuration stored in method.
        /// </summary>
        /// <param name="root">
        /// The root object where this timetable is attached to. This constructor should only be used if this timetable is 
        /// the top-level timetable (class Timetable, not nested in another timetable).
        /// </param>
        /// <param name="type">
        /// Specifies whether to create this timetable from actual method data, promoted defaults or full static defaults.
        /// </param>
        internal ColumnCompClusterTimetable(ColumnCompClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor for an interval object of a timetable
        /// </summary>
        /// <param name="root">
        /// The top-level object where this timetable is attached to. This constructor should only be used if this timetable is 
        /// the top-level timetable (class Timetable, not nested in another timetable).
        /// </param>
        /// <param name="lower">
        /// The lower limit timetable object of this instance.
        /// </param>
        /// <param name="upper">
        /// The upper limit timetable object of this instance.
        /// </param>
        /// <param name="fullDefault">
        /// Timetable containing full default data.
        /// </param>
        /// <param name="defaultData">
        /// The default timetable object of this instance (not used and thus not needed to be promotable since the proper defaults are only available
        /// at the top-level timetable belonging to the configuration).
        /// </param>
        internal ColumnCompClusterTimetable(ColumnCompClusterMethod root, ColumnCompClusterTimetable lower, ColumnCompClusterTimetable upper, ColumnCompClusterTimetable fullDefault, ColumnCompClusterTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }

        /// <summary>
        /// Purpose: This method returns the enumeration strings list for the timetable's function.
        /// </summary>
        /// <returns>This method returns the enumeration strings list for the timetable's function.</returns>
        public override System.Collections.Generic.List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The offered functions depend on the selected column of the root method, so the list
            // can be empty when no column is selected as the column location.
            return ColumnCompMethod.GetFunctionEnumStringList(Root.Configuration, Root);
        }

      
        /// <summary>
        /// This method should be overwritten by all BusinessObjects that define their own TimeTableEntryBaseType
        /// or use a subclass of TimeTableEntryBaseType as timetable entries.
        /// It is used in order to create an instance of a timetable entry for this timetable.
        /// Note that in that case you also need to override OnCopyFromSerializer and OnCopyToSerializer.
        /// </summary>
        /// <param name="root">The root (method) this timetable entry belongs to.</param>
        /// <param name="type">The data type of the timetable entry.</param>
        /// <returns>A new instance of a timetable entry on method (data) level.</returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, MethodPart.DataType type)
        {
            // Only ChangeTemperature is created here; every other entry type falls through to the
            // base so shared timetable functions keep working.
            if (t == typeof(ChangeTemperature))
            {
                // The root is cast to the cluster method because ChangeTemperature only accepts
                // that type; another root type would throw here.
                return new ChangeTemperature((ColumnCompClusterMethod)root, type);
            }

            // Unknown entry types are left to the base implementation rather than rejected.
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// This method should be overwritten by all BusinessObjects that define their own TimeTableEntryBaseType 
        /// or use a subclass of TimeTableEntryBaseType as timetable entries.
        /// It is used in order to create instances of a timetable entry for the respective limit entries.
        /// Note that in that case you also need to override OnCopyFromSerializer and OnCopyToSerializer.
        /// </summary>
        /// <param name="root">The root (method) this timetable entry belongs to.</param>
        /// <param name="lower">The instance for the lower limit</param>
        /// <param name="upper">The instance for the upper limit</param>
        /// <param name="defaultData">The instance for the default limit</param>
        /// <returns>A new instance of a timetable entry on method (data) level.</returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            // This must recognise the same types as the data-level factory, otherwise limit
            // entries and data entries would disagree for one function.
            if (t == typeof(ChangeTemperature))
            {
                // Lower, upper and default entries are assumed to be ChangeTemperature as well; a
                // mismatched limit entry would throw an invalid cast here.
                return new ChangeTemperature((ColumnCompClusterMethod)root, (ChangeTemperature)lower, (ChangeTemperature)upper, (ChangeTemperature)fullDefault, (ChangeTemperature)defaultData);
            }

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// This method is used in OnCopyFromSerializer to determine the type of the timetable entry business object for a given serializer type.
        /// </summary>
        /// <param name="t">The type of the serializer object for which we need to determine the corresponding business objects timetable entry type</param>
        /// <returns>The type of business object corresponding with the given serializer type</returns>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // This maps the serializer type to the business object type of the same name; the two
            // names match but they are different types in different namespaces.
            if (t == typeof(Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature))
            {
                // The returned type is passed on to OnCreateTimeTableEntry, which therefore has to
                // handle it.
                return typeof(ChangeTemperature);
            }

            // Serializer types not handled here go to the base mapping.
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }


        /// <summary>
        /// Purpose: This property returns the mdoel depending method business object.
        /// </summary>
        /// <returns>This property returns the mdoel depending method business object.</returns>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompClusterMethod Root
        {
            get
            {
                // The cast holds only because both constructors accept a ColumnCompClusterMethod
                // as root.
                return (ColumnCompClusterMethod)base.Root;
            }
        }

        /// <summary>
        /// Convenience Property: Allows strongly typed access to the lower limit's timetable.
        /// </summary>
        /// <returns>The lower limit's timetable object.</returns>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ColumnCompClusterTimetable LowerLimit
        {
            // The cast holds because the interval constructor takes only cluster timetables as
            // limits.
            get { return (ColumnCompClusterTimetable)base.LowerLimit; }
        }

        /// <summary>
        /// Convenience Property: Allows strongly typed access to the upper limit's timetable.
        /// </summary>
        /// <returns>The upper limit's timetable object.</returns>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ColumnCompClusterTimetable UpperLimit
        {
            // The cast holds because the interval constructor takes only cluster timetables as
            // limits.
            get { return (ColumnCompClusterTimetable)base.UpperLimit; }
        }
        /// <summary>
        /// Convenience Property: Allows strongly typed access to the default's timetable which is intended to be promoted.
        /// </summary>
        /// <returns>The default timetable object object.</returns>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompClusterTimetable FullDefault
        {
            // The cast holds because the interval constructor takes only a cluster timetable as
            // full default.
            get { return (ColumnCompClusterTimetable)base.FullDefault; }
        }

        /// <summary>
        /// Convenience Property: Allows strongly typed access to the default's timetable.
        /// </summary>
        /// <returns>The default timetable object object.</returns>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ColumnCompClusterTimetable Default
        {
            // The cast holds because the interval constructor takes only a cluster timetable as
            // default data.
            get { return (ColumnCompClusterTimetable)base.Default; }
        }
    }
}
