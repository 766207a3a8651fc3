using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.Serializer;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Timetable class
    /// </summary>
    public sealed class ValveTimetable : LCTimetable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">root method</param>
        /// <param name="type">construction type</param>
        internal ValveTimetable(ValveMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">root method</param>
        /// <param name="lower">Lower limit</param>
        /// <param name="upper">Upper limit</param>
        /// <param name="fullDefault">Default data with full copy</param>
        /// <param name="defaultData">Default data</param>
        internal ValveTimetable(ValveMethod root, ValveTimetable lower, ValveTimetable upper, ValveTimetable fullDefault, ValveTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Root Method
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveMethod Root
        {
            get
            {
                // Casting the base root only succeeds if this timetable was built with a
                // ValveMethod root.
                return (ValveMethod)base.Root;
            }
        }

        /// <summary>
        /// Lower Limit Timetable
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveTimetable LowerLimit
        {
            get
            {
                // A null limit passes through the cast; a timetable of another type throws.
                return (ValveTimetable)base.LowerLimit;
            }
        }

        /// <summary>
        /// Upper Limit Timetable
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveTimetable UpperLimit
        {
            get
            {
                return (ValveTimetable)base.UpperLimit;
            }
        }

        /// <summary>
        /// Default Timetable with copy of full timetable
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveTimetable FullDefault
        {
            get
            {
                return (ValveTimetable)base.FullDefault;
            }
        }

        /// <summary>
        /// Default Timetable with copy only defined time ranges
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveTimetable Default
        {
            get
            {
                return (ValveTimetable)base.Default;
            }
        }

        /// <summary>
        /// Returns the specific function type enum as string list
        /// </summary>
        /// <returns></returns>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The allowed step functions follow the valve configuration in use, so the list is
            // rebuilt on every call. The root's configuration must be a ValveConfig, or the cast
            // throws.
            return ValveMethod.GetFunctionEnumStringList((ValveConfig)Root.Configuration);
        }

        /// <summary>
        /// This is only invoked by TimeTableEntriesBaseTypeCollection and 
        /// depends on what type of TimeTableEntries I want to add.
        /// </summary>
        /// <param name="t">Type of TimeTableEntry</param>
        /// <param name="root">Root Driver</param>
        /// <returns></returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type)
        {
            if (t == typeof(ChangePosition))
            {
                // Only ChangePosition is built here. The root must be a ValveMethod, or the cast
                // throws.
                return new ChangePosition((ValveMethod)root, type);
            }
            // Any other entry type falls through to the base timetable.
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// This is only invoked by TimeTableEntriesBaseTypeCollection and 
        /// depends on what type of TimeTableEntries I want to add.
        /// </summary>
        /// <param name="t">Type of TimeTableEntry</param>
        /// <param name="root">Root Driver</param>
        /// <returns></returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangePosition))
            {
                // Each limit and default entry must itself be a ChangePosition or null; an entry
                // of another type makes its cast throw.
                return new ChangePosition((ValveMethod)root, (ChangePosition)lower, (ChangePosition)upper, (ChangePosition)fullDefault, (ChangePosition)defaultData);
            }
            // Any other entry type falls through to the base timetable.
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }
        /// <summary>
        /// This is only invoked by the serializer to create the correct type of TimeTableEntries 
        /// </summary>
        /// <param name="t">Type of TimeTableEntries</param>
        /// <returns></returns>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(System.Type t)
        {
            // The serializer has its own ChangePosition class, so the full name is needed; an
            // unqualified ChangePosition here resolves to the business-object class in this
            // namespace. Saved entries of that type map to the business-object ChangePosition, and
            // any other type goes to the base mapping.
            if (t.Equals(typeof(Agilent.LCDrivers.Valve.Serializer.ChangePosition)))
            {
                return typeof(ChangePosition);
            }

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }
    }
}
