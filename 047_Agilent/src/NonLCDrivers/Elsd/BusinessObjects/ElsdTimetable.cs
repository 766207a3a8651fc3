/*
 * Provides the ELSD method's timetable by tying the ELSD timetable entry classes to their
 * constructors and to their serializer counterparts. OnCreateTimeTableEntry builds an entry either
 * plain or linked to limit and default entries. OnGetTimeTableEntryTypeFromSerializer picks the
 * business type for a serializer object. Both recognise the offset, noise filter, gain and
 * temperature entries and hand any other type to the base. The new Root, LowerLimit, UpperLimit,
 * FullDefault and Default properties return the base values cast to the ELSD types.
 */
using System;
using System.Collections.Generic;

using Serializer = Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Timetable of ELSD method
    /// </summary>
    public sealed class ElsdTimetable :
        DriverBase.DriverBaseBO.MethodBaseTypeTimetable
    {
        /// <summary>
        /// Both constructors are internal, so only code in this assembly can create a timetable.
        /// </summary>
        internal ElsdTimetable(ElsdMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type) { }
        /// <summary>
        /// The lower, upper, full-default and data-default timetables are passed to the base as
        /// they are.
        /// </summary>
        internal ElsdTimetable(
            ElsdMethod root, ElsdTimetable lower,
            ElsdTimetable upper, ElsdTimetable fullDefault,
            ElsdTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// get a list of timetable functions
        /// </summary>
        /// <returns></returns>
        public override List<DriverBase.DriverBaseBO.TimetableFunctionMapping>
            GetFunctionMappings()
        {
            // The available functions depend on the method's configuration, which is read through
            // the ELSD-typed Root; the static ElsdMethod.GetFunctionEnumStringList builds the
            // list.
            return ElsdMethod.GetFunctionEnumStringList(Root.Configuration);
        }

        /// <summary>
        /// Create TT_ChangeType instances
        /// </summary>
        /// <param name="t"></param>
        /// <param name="root"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        protected override DriverBase.DriverBaseBO.TimeTableEntryBaseType
            OnCreateTimeTableEntry(Type t, DriverBase.DriverBaseBO.MethodBaseType root, DriverBase.DriverBaseBO.MethodPart.DataType type)
        {
            // timetable for Elsd
            if (t == typeof(ChangeOffsetType))
                return new ChangeOffsetType((ElsdMethod)root, type);
            // Each branch casts root to ElsdMethod, so a root of another method type throws
            // InvalidCastException once t matches.
            if (t == typeof(ChangeNoiseFilterType))
                return new ChangeNoiseFilterType((ElsdMethod)root, type);
            if (t == typeof(ChangeGainType))
                return new ChangeGainType((ElsdMethod)root, type);
            if (t == typeof(ChangeTemperatureType))
                return new ChangeTemperatureType((ElsdMethod)root, type);

            // Types are compared by exact Type equality. Any type not matched above falls back to
            // the base factory.
            return base.OnCreateTimeTableEntry(t, root, type);
        }
        /// <summary>
        /// Create TT_ChangeType instances
        /// </summary>
        /// <param name="t"></param>
        /// <param name="root"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        /// <param name="fullDefault"></param>
        /// <param name="defaultData"></param>
        /// <returns></returns>
        protected override DriverBase.DriverBaseBO.TimeTableEntryBaseType OnCreateTimeTableEntry(
            Type t, DriverBase.DriverBaseBO.MethodBaseType root,
            DriverBase.DriverBaseBO.TimeTableEntryBaseType lower,
            DriverBase.DriverBaseBO.TimeTableEntryBaseType upper,
            DriverBase.DriverBaseBO.TimeTableEntryBaseType fullDefault,
            DriverBase.DriverBaseBO.TimeTableEntryBaseType defaultData)
        {
            // timetable for Elsd
            if (t == typeof(ChangeOffsetType))
                return new ChangeOffsetType((ElsdMethod)root,
                    (ChangeOffsetType)lower,
                    (ChangeOffsetType)upper,
                    (ChangeOffsetType)fullDefault,
                    (ChangeOffsetType)defaultData);
            // The limit and default entries are cast to the same class as t. A null entry casts to
            // null and is passed on, while an entry of another class throws InvalidCastException.
            if (t == typeof(ChangeNoiseFilterType))
                return new ChangeNoiseFilterType((ElsdMethod)root,
                    (ChangeNoiseFilterType)lower,
                    (ChangeNoiseFilterType)upper,
                    (ChangeNoiseFilterType)fullDefault,
                    (ChangeNoiseFilterType)defaultData);
            if (t == typeof(ChangeGainType))
                return new ChangeGainType((ElsdMethod)root,
                    (ChangeGainType)lower,
                    (ChangeGainType)upper,
                    (ChangeGainType)fullDefault,
                    (ChangeGainType)defaultData);
            if (t == typeof(ChangeTemperatureType))
                return new ChangeTemperatureType((ElsdMethod)root,
                    (ChangeTemperatureType)lower,
                    (ChangeTemperatureType)upper,
                    (ChangeTemperatureType)fullDefault,
                    (ChangeTemperatureType)defaultData);

            // Unmatched types go, with their entries uncast, to the base implementation.
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Maps a serializer entry class to the business class that reads it; for example,
        /// Serializer.ChangeGainType yields ChangeGainType. That class's OnCopyFromSerializer casts
        /// back to the same serializer class, so each pair here must match.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t == typeof(Serializer.ChangeOffsetType))
                return typeof(ChangeOffsetType);
            if (t == typeof(Serializer.ChangeNoiseFilterType))
                return typeof(ChangeNoiseFilterType);
            if (t == typeof(Serializer.ChangeGainType))
                return typeof(ChangeGainType);
            if (t == typeof(Serializer.ChangeTemperatureType))
                return typeof(ChangeTemperatureType);

            // Serializer types other than the four ELSD entries are resolved by the base.
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        /// <summary>
        /// Get the root object.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public new ElsdMethod Root
        {
            // Hides the base Root behind the ELSD type. The cast throws if the base root is not an
            // ElsdMethod, but the constructors only accept an ElsdMethod root.
            get { return (ElsdMethod)base.Root; }
        }
        /// <summary>
        /// get the timetable containing lower limits.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public new ElsdTimetable LowerLimit
        {
            get
            {
                // Casting a null base limit yields null rather than throwing, while a non-ELSD
                // timetable would throw InvalidCastException. The same holds for UpperLimit,
                // FullDefault and Default.
                return (ElsdTimetable)base.LowerLimit;
            }
        }
        /// <summary>
        /// get the timetable containing upper limits.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public new ElsdTimetable UpperLimit
        {
            get
            {
                return (ElsdTimetable)base.UpperLimit;
            }
        }
        /// <summary>
        /// get the timetable containing Full Defaults.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public new ElsdTimetable FullDefault
        {
            get
            {
                return (ElsdTimetable)base.FullDefault;
            }
        }
        /// <summary>
        /// get the timetable containing Data-Defaults.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public new ElsdTimetable Default
        {
            get
            {
                return (ElsdTimetable)base.Default;
            }
        }

    }
}
