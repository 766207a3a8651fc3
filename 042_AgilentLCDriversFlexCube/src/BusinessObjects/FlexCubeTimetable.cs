/*
 * Adapts the generic LC timetable to the FlexCube module by overriding its entry-factory and
 * serializer-mapping methods for four entry kinds: left and right valve position changes, and
 * pumping for a volume or for a time. A serializer entry class is mapped to its business-object
 * type, and the two creation overloads build an instance of that type. Any type not handled here
 * goes to the LCTimetable implementation. The property overrides re-expose the root, limit and
 * default tables with FlexCube types.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeTimetable : LCTimetable
    {
        /// <summary>
        /// Builds a plain timetable of the given data type, owned by a FlexCube method.
        /// </summary>
        internal FlexCubeTimetable(FlexCubeMethod root, DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        {
        }
        /// <summary>
        /// Builds a timetable linked to its lower and upper limit tables and to its default tables,
        /// which the typed properties below return.
        /// </summary>
        internal FlexCubeTimetable(FlexCubeMethod root, FlexCubeTimetable lower, FlexCubeTimetable upper, FlexCubeTimetable fullDefault, FlexCubeTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        /// <summary>
        /// Delegates to a static FlexCubeMethod helper, passing the root's configuration and the
        /// root itself.
        /// </summary>
        public override List<DriverBaseBO.TimetableFunctionMapping> GetFunctionMappings()
        {
            return FlexCubeMethod.GetFunctionEnumStringList(this.Root.Configuration, this.Root);
        }
        /// <summary>
        /// The valve entries need a FlexCubeMethod, so a root of another method type makes those
        /// casts throw, while the pump entries accept any MethodBaseType.
        /// </summary>
        protected override DriverBaseBO.TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, DriverBaseBO.MethodBaseType root, DriverBaseBO.MethodPart.DataType type)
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
        /// Limit-aware twin of the factory above, and it must handle the same four types. A type
        /// added to only one overload would be built by the base class on the other path.
        /// </summary>
        protected override DriverBaseBO.TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, DriverBaseBO.MethodBaseType root, DriverBaseBO.TimeTableEntryBaseType lower,
            DriverBaseBO.TimeTableEntryBaseType upper, DriverBaseBO.TimeTableEntryBaseType fullDefault, DriverBaseBO.TimeTableEntryBaseType defaultData)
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
        /// <summary>
        /// Maps each serializer class to the business-object class of the same name, which the
        /// factories above then recognize.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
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
        /// <summary>
        /// Hides the base Root with a typed view, and the attributes keep it out of reports and
        /// limit checks.
        /// </summary>
        [DriverBaseBO.IncludeIntoReportAttribute(false), DriverBaseBO.NoLimitCheckAttribute(true)]
        public new FlexCubeMethod Root { get { return (FlexCubeMethod)base.Root; } }
        /// <summary>
        /// Each cast assumes the linked table was created as a FlexCubeTimetable, and a different
        /// type makes it throw.
        /// </summary>
        [DriverBaseBO.IncludeIntoReportAttribute(false), DriverBaseBO.NoLimitCheckAttribute(true)]
        public new FlexCubeTimetable LowerLimit { get { return (FlexCubeTimetable)base.LowerLimit; } }
        [DriverBaseBO.IncludeIntoReportAttribute(false), DriverBaseBO.NoLimitCheckAttribute(true)]
        public new FlexCubeTimetable UpperLimit { get { return (FlexCubeTimetable)base.UpperLimit; } }
        [DriverBaseBO.IncludeIntoReportAttribute(false), DriverBaseBO.NoLimitCheckAttribute(true)]
        public new FlexCubeTimetable FullDefault { get { return (FlexCubeTimetable)base.FullDefault; } }
        [DriverBaseBO.IncludeIntoReportAttribute(false), DriverBaseBO.NoLimitCheckAttribute(true)]
        public new FlexCubeTimetable Default { get { return (FlexCubeTimetable)base.Default; } }
    }
}
