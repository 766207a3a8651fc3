/*
 * Builds the timetable of a column compartment method. It creates three kinds of timed entries
 * (valve position change, left temperature change and right temperature change) and hands every
 * other entry type to the LCTimetable base. Stored entries are first mapped from their Serializer
 * classes to these business classes. The two factory overloads then construct each entry either on
 * its own or linked to matching lower-limit, upper-limit, full-default and default entries. The
 * typed properties at the end only cast the base's root and companion timetables back to the
 * column compartment types, and a static helper turns a timetable valve position into a zero-based
 * index.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Time table class for this driver
    /// </summary>
    public sealed class ColumnCompTimetable : LCTimetable
    {
        /// <summary>
        /// Creates a standalone timetable of the given data type; all setup is left to the
        /// LCTimetable base.
        /// </summary>
        internal ColumnCompTimetable(ColumnCompMethod root, DataType type) : base(root, type) { }
        /// <summary>
        /// Creates a timetable tied to its four companion timetables; the base stores them, so the
        /// typed LowerLimit, UpperLimit, FullDefault and Default properties below can cast them
        /// back to ColumnCompTimetable.
        /// </summary>
        internal ColumnCompTimetable(ColumnCompMethod root,
                                     ColumnCompTimetable lower,
                                     ColumnCompTimetable upper,
                                     ColumnCompTimetable fullDefault,
                                     ColumnCompTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Converts a timetable valve position to a zero-based index by subtracting one from the
        /// position number, so ValvePos_1 gives 0, ValvePos_5 gives 4 and ValvePos_31 gives 30; the
        /// Next position is the only case that returns a negative number.
        /// </summary>
        public static int ValvePositionEnumToIntZeroBased(ValvePositionTTEnum positionEnum)
        {
            switch (positionEnum)
            {
                case ValvePositionTTEnum.ValvePos_1: return 0;
                case ValvePositionTTEnum.ValvePos_2: return 1;
                case ValvePositionTTEnum.ValvePos_3: return 2;
                case ValvePositionTTEnum.ValvePos_4: return 3;
                case ValvePositionTTEnum.ValvePos_5: return 4;
                case ValvePositionTTEnum.ValvePos_6: return 5;
                case ValvePositionTTEnum.ValvePos_7: return 6;
                case ValvePositionTTEnum.ValvePos_8: return 7;
                case ValvePositionTTEnum.ValvePos_9: return 8;
                case ValvePositionTTEnum.ValvePos_10: return 9;
                case ValvePositionTTEnum.ValvePos_11: return 10;
                case ValvePositionTTEnum.ValvePos_12: return 11;
                case ValvePositionTTEnum.ValvePos_13: return 12;
                case ValvePositionTTEnum.ValvePos_14: return 13;
                case ValvePositionTTEnum.ValvePos_15: return 14;
                case ValvePositionTTEnum.ValvePos_16: return 15;
                case ValvePositionTTEnum.ValvePos_17: return 16;
                case ValvePositionTTEnum.ValvePos_18: return 17;
                case ValvePositionTTEnum.ValvePos_19: return 18;
                case ValvePositionTTEnum.ValvePos_20: return 19;
                case ValvePositionTTEnum.ValvePos_21: return 20;
                case ValvePositionTTEnum.ValvePos_22: return 21;
                case ValvePositionTTEnum.ValvePos_23: return 22;
                case ValvePositionTTEnum.ValvePos_24: return 23;
                case ValvePositionTTEnum.ValvePos_25: return 24;
                case ValvePositionTTEnum.ValvePos_26: return 25;
                case ValvePositionTTEnum.ValvePos_27: return 26;
                case ValvePositionTTEnum.ValvePos_28: return 27;
                case ValvePositionTTEnum.ValvePos_29: return 28;
                case ValvePositionTTEnum.ValvePos_30: return 29;
                case ValvePositionTTEnum.ValvePos_31: return 30;
                case ValvePositionTTEnum.ValvePos_Next: return -7;   // negative value to avoid overlap with the position range 0-30
                // Any other value, such as an integer cast to the enum with no case here, throws
                // instead of returning an index.
                default: throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", positionEnum));
            }
        }

        /// <summary>
        /// The mapping list is built by a static ColumnCompMethod method from the root's
        /// configuration; the cast throws InvalidCastException if that configuration is not a
        /// ColumnCompConfig.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings() => ColumnCompMethod.GetFunctionEnumStringList((ColumnCompConfig)this.Root.Configuration);
        /// <summary>
        /// Factory for entries without companions: each of the three known entry types is created
        /// against the root cast to ColumnCompMethod, and any other type falls through to the base
        /// so shared entry kinds are still built.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            if (t == typeof(ChangeValvePosition)) return new ChangeValvePosition((ColumnCompMethod)root, type);
            if (t == typeof(ChangeLeftTemperature)) return new ChangeLeftTemperature((ColumnCompMethod)root, type);
            if (t == typeof(ChangeRightTemperature)) return new ChangeRightTemperature((ColumnCompMethod)root, type);
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Factory for entries linked to limits and defaults: every companion is cast to the same
        /// entry type as t, so all four must be of that type or null, otherwise the cast throws
        /// before the entry is constructed.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangeValvePosition)) return new ChangeValvePosition((ColumnCompMethod)root, (ChangeValvePosition)lower, (ChangeValvePosition)upper, (ChangeValvePosition)fullDefault, (ChangeValvePosition)defaultData);
            if (t == typeof(ChangeLeftTemperature)) return new ChangeLeftTemperature((ColumnCompMethod)root, (ChangeLeftTemperature)lower, (ChangeLeftTemperature)upper, (ChangeLeftTemperature)fullDefault, (ChangeLeftTemperature)defaultData);
            if (t == typeof(ChangeRightTemperature)) return new ChangeRightTemperature((ColumnCompMethod)root, (ChangeRightTemperature)lower, (ChangeRightTemperature)upper, (ChangeRightTemperature)fullDefault, (ChangeRightTemperature)defaultData);
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Translates a Serializer entry class into the business class of the same name, the type
        /// that the factory overloads above test for; unrecognised serializer types are resolved by
        /// the base.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t == typeof(Serializer.ChangeValvePosition)) return typeof(ChangeValvePosition);
            if (t == typeof(Serializer.ChangeLeftTemperature)) return typeof(ChangeLeftTemperature);
            if (t == typeof(Serializer.ChangeRightTemperature)) return typeof(ChangeRightTemperature);
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        #region public parameters
        /// <summary>Root Object</summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ColumnCompMethod Root { get { return (ColumnCompMethod)base.Root; } }

        /// <summary>Lower Limit Object</summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ColumnCompTimetable LowerLimit { get { return (ColumnCompTimetable)base.LowerLimit; } }

        /// <summary>Upper Limit Object</summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ColumnCompTimetable UpperLimit { get { return (ColumnCompTimetable)base.UpperLimit; } }

        /// <summary>Full Default Object</summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ColumnCompTimetable FullDefault { get { return (ColumnCompTimetable)base.FullDefault; } }

        /// <summary>Default Object</summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ColumnCompTimetable Default { get { return (ColumnCompTimetable)base.Default; } }
        #endregion
    }
}
