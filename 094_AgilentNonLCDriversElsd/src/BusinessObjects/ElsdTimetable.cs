/*
 * Specializes the shared timetable for ElsdMethod by acting as the factory and type map for four
 * entry kinds: offset, noise filter, gain and temperature changes. One factory builds a bare entry
 * from a root and a data type. A second builds an entry tied to lower, upper, full-default and
 * default counterparts, and a third method maps each serializer entry type to its business type.
 * Each dispatcher compares exact types and hands anything unrecognized to the base implementation,
 * so a new entry kind must be added to all three to be handled here. Typed accessors cast the
 * inherited root and limit objects to their ElsdMethod and ElsdTimetable types.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ElsdTimetable : MethodBaseTypeTimetable
    {
        //--------------------------------------------------------------------------
        internal ElsdTimetable(ElsdMethod root,
            MethodPart.DataType type) : base(root, type)
        {
        }
        //--------------------------------------------------------------------------
        internal ElsdTimetable(ElsdMethod root,
            ElsdTimetable lower,
            ElsdTimetable upper,
            ElsdTimetable fullDefault,
            ElsdTimetable defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        //--------------------------------------------------------------------------
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The mappings come from the static ElsdMethod list for the root's Configuration, read
            // through the typed Root property below.
            return ElsdMethod.GetFunctionEnumStringList(Root.Configuration);
        }

        //--------------------------------------------------------------------------
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t,
            MethodBaseType root,
            MethodPart.DataType type)
        {
            // Matching uses exact Type equality, so only these four classes match. The root must
            // be an ElsdMethod, or the cast throws InvalidCastException.
            if(t == typeof(ChangeOffsetType))
                return new ChangeOffsetType((ElsdMethod)root, type);
            if(t == typeof(ChangeNoiseFilterType))
                return new ChangeNoiseFilterType((ElsdMethod)root, type);
            if(t == typeof(ChangeGainType))
                return new ChangeGainType((ElsdMethod)root, type);
            if(t == typeof(ChangeTemperatureType))
                return new ChangeTemperatureType((ElsdMethod)root, type);

            return base.OnCreateTimeTableEntry(t, root, type);
        }
        //--------------------------------------------------------------------------
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t,
            MethodBaseType root,
            TimeTableEntryBaseType lower,
            TimeTableEntryBaseType upper,
            TimeTableEntryBaseType fullDefault,
            TimeTableEntryBaseType defaultData)
        {
            // Each counterpart is cast to the same type as t. A null counterpart passes the cast
            // as null, while a counterpart of another entry type throws InvalidCastException.
            if (t == typeof(ChangeOffsetType))
                return new ChangeOffsetType((ElsdMethod)root,
                    (ChangeOffsetType)lower,
                    (ChangeOffsetType)upper,
                    (ChangeOffsetType)fullDefault,
                    (ChangeOffsetType)defaultData);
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

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        //--------------------------------------------------------------------------
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // Maps each serializer entry class to the business class that the two factories above
            // construct. Unmatched types go to the base mapping.
            if(t == typeof(Serializer.ChangeOffsetType))
                return typeof(ChangeOffsetType);
            if (t == typeof(Serializer.ChangeNoiseFilterType))
                return typeof(ChangeNoiseFilterType);
            if (t == typeof(Serializer.ChangeGainType))
                return typeof(ChangeGainType);
            if (t == typeof(Serializer.ChangeTemperatureType))
                return typeof(ChangeTemperatureType);

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ElsdMethod Root
        {
            // Narrows base.Root to ElsdMethod. The cast throws InvalidCastException if the root is
            // another method type.
            get { return (ElsdMethod)base.Root; }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ElsdTimetable LowerLimit
        {
            // The new modifier hides the base property, so callers holding an ElsdTimetable
            // reference get the typed limit, while base-typed references still see the inherited
            // one. A null base value stays null through the cast.
            get { return (ElsdTimetable)base.LowerLimit; }
        }
        //-----------------------------------------------------------------------
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ElsdTimetable UpperLimit
        {
            get { return (ElsdTimetable)base.UpperLimit; }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ElsdTimetable FullDefault
        {
            get { return (ElsdTimetable)base.FullDefault; }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ElsdTimetable Default
        {
            get { return (ElsdTimetable)base.Default; }
        }
    }
}
