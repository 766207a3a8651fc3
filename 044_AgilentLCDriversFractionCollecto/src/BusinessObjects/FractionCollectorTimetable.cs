/*
 * Extends the LC base timetable with two fraction-collector entry kinds, ChangeTriggerMode and
 * ChangeContactControlAdjustment. The overridden factory methods build these entries either on
 * their own or together with lower, upper, full-default and default counterparts. A third override
 * maps their serializer types to the business types. Any other type is passed on to the base
 * class. Function mappings come from the method's configuration, and the Root and limit properties
 * return the base values cast to the fraction-collector types.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorTimetable : LCBaseBO.LCTimetable
	{
        internal FractionCollectorTimetable(FractionCollectorMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        internal FractionCollectorTimetable(FractionCollectorMethod root,
                FractionCollectorTimetable lower, FractionCollectorTimetable upper, FractionCollectorTimetable fullDefault, FractionCollectorTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // Casts Root.Configuration to FractionCollectorConfig, which throws if the
            // configuration is of another type.
            return FractionCollectorMethod.GetFunctionEnumStringList((FractionCollectorConfig)Root.Configuration);
        }


        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, MethodPart.DataType type)
        {
			// Only these two entry types are built here; every other type is created by the base.
			if (t == typeof(ChangeTriggerMode))
				return new ChangeTriggerMode((FractionCollectorMethod)root, type);

			if (t == typeof(ChangeContactControlAdjustment))
				return new ChangeContactControlAdjustment((FractionCollectorMethod)root, type);

            return base.OnCreateTimeTableEntry(t, root, type);
        }

        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, TimeTableEntryBaseType lower,
                                                   TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault,
                                                   TimeTableEntryBaseType defaultData)
        {
			// The counterparts are cast to the same type as t, so a counterpart of a different
			// type throws InvalidCastException.
			if (t == typeof(ChangeTriggerMode))
				return new ChangeTriggerMode((FractionCollectorMethod)root, (ChangeTriggerMode)lower, (ChangeTriggerMode)upper,
					(ChangeTriggerMode)fullDefault, (ChangeTriggerMode)defaultData);

			if (t == typeof(ChangeContactControlAdjustment))
				return new ChangeContactControlAdjustment((FractionCollectorMethod)root, (ChangeContactControlAdjustment)lower, (ChangeContactControlAdjustment)upper,
					(ChangeContactControlAdjustment)fullDefault, (ChangeContactControlAdjustment)defaultData);

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        protected override System.Type OnGetTimeTableEntryTypeFromSerializer(System.Type t)
        {
			// Returns the business type for each of the two serializer entry types handled here;
			// any other serializer type is resolved by the base.
			if (t == typeof(Serializer.ChangeTriggerMode))
				return typeof(ChangeTriggerMode);

			if (t == typeof(Serializer.ChangeContactControlAdjustment))
				return typeof(ChangeContactControlAdjustment);

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

			/// <summary>
			/// These typed views cast the base values and throw if the base holds a different type.
			/// </summary>
			[NoLimitCheck(true)] [IncludeIntoReport(false)]
			public FractionCollectorMethod Root { get { return (FractionCollectorMethod)base.Root; } }

			[NoLimitCheck(true)] [IncludeIntoReport(false)]
			public new FractionCollectorTimetable LowerLimit { get { return (FractionCollectorTimetable)base.LowerLimit; } }

			[NoLimitCheck(true)] [IncludeIntoReport(false)]
			public new FractionCollectorTimetable UpperLimit { get { return (FractionCollectorTimetable)base.UpperLimit; } }

			[NoLimitCheck(true)] [IncludeIntoReport(false)]
			public new FractionCollectorTimetable FullDefault { get { return (FractionCollectorTimetable)base.FullDefault; } }

			[NoLimitCheck(true)] [IncludeIntoReport(false)]
			public new FractionCollectorTimetable Default { get { return (FractionCollectorTimetable)base.Default; } }

    }


}
