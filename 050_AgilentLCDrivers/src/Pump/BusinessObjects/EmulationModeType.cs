/*
 * Connects a pump method to the shared emulation-mode logic in EmulationModeTypeBase. The class
 * supplies pump-specific model instances. It exports the method's initial flow, %B, stop time and
 * timetable into an ISETSourceMethod, and turns an emulation result back into a pump method. Every
 * override reaches the owning method through Root cast to PumpMethod (or its Configuration cast to
 * PumpConfig), so these casts throw if Root is another method type.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCSystem.Emulation.Model_r1;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class EmulationModeType : EmulationModeTypeBase
    {
        public EmulationModeType(PumpMethod root, DataType type)
            : base(root, type)
        {
        }

        public EmulationModeType(PumpMethod root, 
            EmulationModeType lower, 
            EmulationModeType upper,
            EmulationModeType fullDefault,
            EmulationModeType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        /// <summary>
        /// The factory overrides cast the base-typed bounds and defaults to the pump's concrete
        /// model classes; passing models built for another driver throws InvalidCastException.
        /// </summary>
        protected override ISET1ModelBase CreateISET1Model(
            LCBaseBO.LCMethodBaseType root, 
            ISET1ModelBase lower, 
            ISET1ModelBase upper, 
            ISET1ModelBase fullDefault, 
            ISET1ModelBase defaultValue)
        {
            return new ISET1Model((PumpMethod) root, (ISET1Model)lower, (ISET1Model) upper, (ISET1Model)fullDefault, (ISET1Model)defaultValue);
        }

        protected override GenericEmulationModelBase CreateGenericEmulationModel(
            LCBaseBO.LCMethodBaseType root, 
            GenericEmulationModelBase lower, 
            GenericEmulationModelBase upper, 
            GenericEmulationModelBase fullDefault, 
            GenericEmulationModelBase defaultValue)
        {
            return new GenericEmulationModel((PumpMethod) root, (GenericEmulationModel)lower, (GenericEmulationModel)upper, (GenericEmulationModel)fullDefault, (GenericEmulationModel)defaultValue);
        }

        protected override ISET1ModelBase CreateISET1Model(LCBaseBO.LCMethodBaseType root, DataType type)
        {
            return new ISET1Model((PumpMethod) root, type);
        }

        protected override GenericEmulationModelBase CreateGenericEmulationModel(LCBaseBO.LCMethodBaseType root, DataType type)
        {
            return new GenericEmulationModel((PumpMethod) root, type);
        }


        protected override ISET1SystemDescriptions GetISET1SystemDescriptions()
        {
            return ((PumpMethod)Root).ISET1SystemDescriptions;
        }

        protected override ISETSourceMethod CreateISETSourceMethod()
        {
            // Composition B is taken from the second entry of SolventComposition, so that list
            // needs at least two entries or the indexer fails.
            var sourceMethod = new ISETSourceMethod();

            // Initial values
            sourceMethod.CompositionB = ((PumpMethod)Root).SolventComposition[1].Percentage;
            sourceMethod.Flow = ((PumpMethod)Root).Flow;

            // An infinite stop time has no numeric value, so it is exported as 0.
            sourceMethod.StopTime = ((PumpMethod)Root).StopTime.StopTimeMode == LCBaseBO.StopTimeModeEnum.Infinity
                ? 0d
                : ((PumpMethod)Root).StopTime.StopTimeValue;

            // The timetable is copied into a new list so that sorting with the entries' own
            // comparison leaves the method's timetable order untouched.
            var times = new System.Collections.Generic.List<DriverBase.DriverBaseBO.TimeTableEntryBaseType>(((PumpMethod)Root).Timetable.TimetableEntry);
            times.Sort();

            foreach (var timeTableEntryBaseType in times)
            {
                // Only flow and composition changes are exported; entries of any other type are
                // skipped.
                if (timeTableEntryBaseType is ChangeFlowType)
                {
                    var t = new ISETTimeTableFlow();
                    t.Time = timeTableEntryBaseType.Time;
                    t.Flow = ((ChangeFlowType) timeTableEntryBaseType).Flow;
                    sourceMethod.Timetable.Add(t);
                }
                else if (timeTableEntryBaseType is ChangeSolventCompositionType)
                {
                    var t = new ISETTimeTableComposition();
                    t.Time = timeTableEntryBaseType.Time;
                    t.CompositionB = ((ChangeSolventCompositionType) timeTableEntryBaseType).PercentB;
                    // The composition curve is exported here, but GetTargetMethod does not set it
                    // when building composition entries back from the result.
                    t.Curve = ((ChangeSolventCompositionType) timeTableEntryBaseType).CurveType;
                    sourceMethod.Timetable.Add(t);
                }
            }

            sourceMethod.MaxTimetableEntries = ((PumpMethod)Root).Configuration.MaxTimeTableEntries;
            // This counts all timetable entries, including the skipped types, so it can be larger
            // than sourceMethod.Timetable.Count.
            sourceMethod.TimetableEntriesCount = ((PumpMethod)Root).Timetable.TimetableEntry.Count;
            return sourceMethod;
        }

        protected override LCBaseBO.LCMethodBaseType GetTargetMethod(EmulationV1Method target)
        {
            // The clone plus CopyFrom gives a separate method to edit, so the result is written
            // without changing Root.
            var target1 = (PumpMethod)Root.CreateTemporaryClone();
            target1.CopyFrom(Root);

            // The method returned here has emulation mode switched off.
            target1.EmulationMode.Enabled = false;

            // Initial values
            target1.SolventComposition[1].Percentage = target.CompositionB;
            target1.Flow = target.Flow;

            // Remove existing flows and composition
            for (int i = target1.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
            {
                // The loop runs from the last index down so RemoveAt does not shift entries that
                // are still to be checked; entries of other types stay in place.
                if (target1.Timetable.TimetableEntry[i] is ChangeFlowType
                    || target1.Timetable.TimetableEntry[i] is ChangeSolventCompositionType)
                {
                    target1.Timetable.TimetableEntry.RemoveAt(i);
                }
            }

            // Add the results
            foreach (var entry in target.TimeTable)
            {
                if (entry is TimeTableEntryFlow)
                {
                    var tf = (ChangeFlowType) target1.Timetable.CreateInstruction(typeof (ChangeFlowType));
                    tf.Time = entry.Time;
                    tf.Flow = ((TimeTableEntryFlow) entry).Flow;
                    // Result entries are appended after the kept entries in the order the result
                    // lists them, without sorting.
                    target1.Timetable.TimetableEntry.Add(tf);
                }
                else if (entry is TimeTableEntryComposition)
                {
                    var tc = (ChangeSolventCompositionType) target1.Timetable.CreateInstruction(typeof (ChangeSolventCompositionType));
                    tc.Time = entry.Time;
                    tc.PercentB = ((TimeTableEntryComposition) entry).CompositionB;
                    target1.Timetable.TimetableEntry.Add(tc);
                }
            }

            return target1;
        }

        protected override double GetTargetSamplerSeat()
        {
            // The sampler seat comes from the pump configuration's EmulationTargetSampler, not
            // from the method.
            return ((PumpConfig)Root.Configuration).EmulationTargetSampler.Seat;
        }

        protected override bool IsEmulationSupported()
        {
            // Emulation counts as supported only when the method's EmulationModeSpecified flag is
            // set.
            return ((PumpMethod)Root).EmulationModeSpecified;
        }

        protected override double FlowLowerLimit
        {
            // Flow limits come from the method's LowerLimit and UpperLimit objects, read again on
            // each access.
            get { return ((PumpMethod)Root).LowerLimit.Flow; }
        }

        protected override double FlowUpperLimit
        {
            get { return ((PumpMethod)Root).UpperLimit.Flow; }
        }
    }
}
