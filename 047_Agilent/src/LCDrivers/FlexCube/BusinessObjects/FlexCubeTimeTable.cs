/*
 * Builds the time table for a FlexCube method by adding four entry types (ChangePositionValveLeft,
 * ChangePositionValveRight, PumpForVolume, PumpForTime) on top of the shared LCTimetable logic.
 * During deserialization, the serializer entry type is first mapped to its business type, and then
 * OnCreateTimeTableEntry builds an instance of that type. Types this class does not handle fall
 * through to the base class. The public properties narrow the base root, limits and defaults to
 * FlexCube types by casting.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeTimetable : LCTimetable
    {
        #region ctors
        internal FlexCubeTimetable(FlexCubeMethod root, MethodPart.DataType type) :
            base(root, type)
        { }

        /// <summary>
        /// Builds a table paired with its lower and upper limit, full default and default tables;
        /// LowerLimit, UpperLimit, FullDefault and Default later read these back through casts.
        /// </summary>
        internal FlexCubeTimetable(FlexCubeMethod root, 
            FlexCubeTimetable lower,
            FlexCubeTimetable upper,
            FlexCubeTimetable fullDefault,
            FlexCubeTimetable defaultData) : 
            base(root, lower, upper, fullDefault, defaultData)
        { }
        #endregion

        /// <summary>
        /// Delegates to the static FlexCubeMethod helper, passing both the root's configuration and
        /// the root itself.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            return FlexCubeMethod.GetFunctionEnumStringList(Root.Configuration, Root);
        }

        #region CreateTimeTableEntry's

        /// <summary>
        /// Matches only on exact Type equality, so a subclass of one of these four types is not
        /// caught here and goes to the base. The valve entries need root cast to FlexCubeMethod,
        /// which throws InvalidCastException for any other method type; the pump entries take root
        /// as given.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            if (t == typeof(ChangePositionValveLeft))
                return new ChangePositionValveLeft((FlexCubeMethod)root, type);

            if (t == typeof(ChangePositionValveRight))
                return new ChangePositionValveRight((FlexCubeMethod)root, type);

            if (t == typeof(PumpForVolume))
                return new PumpForVolume(root, type);

            if (t == typeof(PumpForTime))
                return new PumpForTime(root, type);

            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Same dispatch as the overload above, but for entries created with limit and default
        /// entries. A new entry type must be added to both overloads and to
        /// OnGetTimeTableEntryTypeFromSerializer.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, 
            MethodBaseType root, 
            TimeTableEntryBaseType lower, 
            TimeTableEntryBaseType upper, 
            TimeTableEntryBaseType fullDefault, 
            TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangePositionValveLeft))
                return new ChangePositionValveLeft((FlexCubeMethod)root, lower, upper, fullDefault, defaultData);

            if (t == typeof(ChangePositionValveRight))
                return new ChangePositionValveRight((FlexCubeMethod)root, lower, upper, fullDefault, defaultData);

            if (t == typeof(PumpForVolume))
                return new PumpForVolume(root, lower, upper, fullDefault, defaultData);

            if (t == typeof(PumpForTime))
                return new PumpForTime(root, lower, upper, fullDefault, defaultData);

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }
        #endregion

        #region Deserialize
        // map the serializer type to the corresponding business object type, not the "serializer" anymore.
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // For example, Serializer.PumpForTime maps to PumpForTime, which
            // OnCreateTimeTableEntry can then build.
            if (t == typeof(Serializer.ChangePositionValveLeft))
                return typeof(ChangePositionValveLeft);

            if (t == typeof(Serializer.ChangePositionValveRight))
                return typeof(ChangePositionValveRight);

            if (t == typeof(Serializer.PumpForVolume))
                return typeof(PumpForVolume);

            if (t == typeof(Serializer.PumpForTime))
                return typeof(PumpForTime);

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }
        #endregion

        #region public properties
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public FlexCubeMethod Root
        {
            // The attributes keep this property out of reports and limit checks; the cast throws
            // if the base root is not a FlexCubeMethod.
            get { return (FlexCubeMethod)base.Root; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public FlexCubeTimetable LowerLimit
        {
            get
            {
                // A null base value casts to null; a table of another type throws
                // InvalidCastException.
                return (FlexCubeTimetable)base.LowerLimit;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public FlexCubeTimetable UpperLimit
        {
            get
            {
                return (FlexCubeTimetable)base.UpperLimit;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public FlexCubeTimetable FullDefault
        {
            get
            {
                return (FlexCubeTimetable)base.FullDefault;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public FlexCubeTimetable Default
        {
            get
            {
                return (FlexCubeTimetable)base.Default;
            }
        }
        #endregion
    }
}
