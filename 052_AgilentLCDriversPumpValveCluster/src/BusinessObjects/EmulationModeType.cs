/*
 * Adapts the shared emulation-mode handling to the pump valve cluster method by supplying concrete
 * child models and reading values from the root method and its configuration. The factory
 * overrides create ISET1Model and GenericEmulationModel and cast every argument to those types, so
 * the base class builds parts of this assembly's kinds. CreateISETSourceMethod turns the current
 * method's flow, %B, stop time and flow and composition timetable rows into an ISETSourceMethod.
 * GetTargetMethod goes the other way, turning an EmulationV1Method into an edited copy of the
 * method. Each override casts Root to PumpValveClusterMethod, which both constructors require as
 * root.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCSystem.Emulation.Model_r1;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class EmulationModeType : EmulationModeTypeBase
    {
        /// <summary>
        /// The root must be a PumpValveClusterMethod, because every later cast of Root relies on
        /// it.
        /// </summary>
        public EmulationModeType(PumpValveClusterMethod root, DataType type) : base(root, type) { }
        public EmulationModeType(PumpValveClusterMethod root, EmulationModeType lower, EmulationModeType upper, EmulationModeType fullDefault, EmulationModeType defaultValue) : base(root, lower, upper, fullDefault, defaultValue) { }

        protected override ISET1ModelBase CreateISET1Model(LCMethodBaseType root, ISET1ModelBase lower, ISET1ModelBase upper,
            ISET1ModelBase fullDefault, ISET1ModelBase defaultValue)
        {
            // A non-null argument of another ISET1ModelBase subclass makes its cast throw
            // InvalidCastException, while null arguments pass through the casts as null.
            return new ISET1Model((PumpValveClusterMethod)root, (ISET1Model)lower, (ISET1Model)upper,
                (ISET1Model)fullDefault, (ISET1Model)defaultValue);
        }
        protected override GenericEmulationModelBase CreateGenericEmulationModel(LCMethodBaseType root, GenericEmulationModelBase lower, GenericEmulationModelBase upper, GenericEmulationModelBase fullDefault, GenericEmulationModelBase defaultValue)
        {
            return new GenericEmulationModel((PumpValveClusterMethod)root, (GenericEmulationModel) lower,
                (GenericEmulationModel) upper, (GenericEmulationModel) fullDefault, (GenericEmulationModel) defaultValue);
        }

        protected override ISET1ModelBase CreateISET1Model(LCMethodBaseType root, DataType type)
        {
            return new ISET1Model((PumpValveClusterMethod) root, type);
        }

        protected override GenericEmulationModelBase CreateGenericEmulationModel(LCMethodBaseType root, DataType type)
        {
            return new GenericEmulationModel((PumpValveClusterMethod)root, type);
        }

        protected override Pump.BusinessObjects.ISET1SystemDescriptions GetISET1SystemDescriptions()
        {
            return ((PumpValveClusterMethod)Root).ISET1SystemDescriptions;
        }

        protected override ISETSourceMethod CreateISETSourceMethod()
        {
            ISETSourceMethod sourceMethod = new ISETSourceMethod();
            // Channel index 1, the second channel, supplies CompositionB, so the composition is
            // expected to hold at least two channels.
            sourceMethod.CompositionB = ((PumpValveClusterMethod)Root).SolventComposition[1].Percentage;
            sourceMethod.Flow = ((PumpValveClusterMethod)Root).Flow;
            // An unlimited stop time becomes 0 and any other mode uses the set value, so a 12
            // minute limit gives 12 and NoLimit gives 0 whatever StopTimeValue holds.
            sourceMethod.StopTime = ((PumpValveClusterMethod)Root).StopTime.StopTimeMode == StopTimeModeEnum.StopTime_NoLimit ? 0 : ((PumpValveClusterMethod)Root).StopTime.StopTimeValue;
            // Copying the entries into a new list lets Sort reorder them without changing the
            // order kept in the method's own timetable.
            List<TimeTableEntryBaseType> timetable =
                new List<TimeTableEntryBaseType>(((PumpValveClusterMethod)Root).Timetable.TimetableEntry);
            // Sort uses the entries' own comparison, so the ISET timetable follows that order
            // rather than the order in which entries were added.
            timetable.Sort();
            // Only flow and composition changes are carried over, and entries of any other kind
            // are skipped.
            foreach (TimeTableEntryBaseType entry in timetable)
            {
                if (entry is ChangeFlowType)
                {
                    ISETTimeTableFlow timetableEntry = new ISETTimeTableFlow();
                    timetableEntry.Time = entry.Time;
                    timetableEntry.Flow = ((ChangeFlowType)entry).Flow;
                    sourceMethod.Timetable.Add(timetableEntry);
                }
                else if (entry is ChangeSolventCompositionType)
                {
                    ISETTimeTableComposition timetableEntry = new ISETTimeTableComposition();
                    timetableEntry.Time = entry.Time;
                    timetableEntry.CompositionB = ((ChangeSolventCompositionType)entry).PercentB;
                    timetableEntry.Curve = ((ChangeSolventCompositionType)entry).CurveType;
                    sourceMethod.Timetable.Add(timetableEntry);
                }
            }
            sourceMethod.MaxTimetableEntries = ((PumpValveClusterMethod)Root).Configuration.MaxTimeTableEntries;
            // The count comes from the method's full timetable, skipped kinds included, so with
            // three flow changes and one other entry Timetable holds 3 rows while
            // TimetableEntriesCount is 4.
            sourceMethod.TimetableEntriesCount = Root.Timetable.TimetableEntry.Count;
            return sourceMethod;
        }

        protected override LCMethodBaseType GetTargetMethod(EmulationV1Method target)
        {
            // The edits below go to the object returned by CreateTemporaryClone after CopyFrom has
            // filled it from Root.
            PumpValveClusterMethod method = (PumpValveClusterMethod)Root.CreateTemporaryClone();
            method.CopyFrom(Root);
            // Emulation is switched off in the returned method, and its start %B and flow are
            // replaced by the target's values.
            method.EmulationMode.Enabled = false;
            method.SolventComposition[1].Percentage = target.CompositionB;
            method.Flow = target.Flow;
            // Walking backwards keeps RemoveAt from shifting entries not yet visited, so for
            // [flow, other, composition] index 2 and then index 0 are removed, leaving [other].
            for (int i = method.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
            {
                if (method.Timetable.TimetableEntry[i] is ChangeFlowType ||
                    method.Timetable.TimetableEntry[i] is ChangeSolventCompositionType)
                {
                    method.Timetable.TimetableEntry.RemoveAt(i);
                }
            }
            // Target rows are appended after the kept entries in the target's own order, and this
            // method does not sort them.
            foreach (TimeTableEntryBase entry in target.TimeTable)
            {
                if (entry is TimeTableEntryFlow)
                {
                    // New entries are made through CreateInstruction on the clone's timetable
                    // before being added to it, and target rows of other kinds are ignored.
                    ChangeFlowType timetableEntry = (ChangeFlowType)method.Timetable.CreateInstruction(typeof(ChangeFlowType));
                    timetableEntry.Time = entry.Time;
                    timetableEntry.Flow = ((TimeTableEntryFlow)entry).Flow;
                    method.Timetable.TimetableEntry.Add(timetableEntry);
                }
                else if (entry is TimeTableEntryComposition)
                {
                    ChangeSolventCompositionType timetableEntry = (ChangeSolventCompositionType)method.Timetable.CreateInstruction(typeof (ChangeSolventCompositionType));
                    timetableEntry.Time = entry.Time;
                    timetableEntry.PercentB = ((TimeTableEntryComposition) entry).CompositionB;
                    method.Timetable.TimetableEntry.Add(timetableEntry);
                }
            }
            return method;
        }

        protected override double GetTargetSamplerSeat()
        {
            // Root.Configuration must be a PumpValveClusterConfig for this cast to succeed.
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.EmulationTargetSampler.Seat;
        }

        protected override bool IsEmulationSupported()
        {
            // Emulation counts as supported whenever the method has its emulation mode specified.
            return ((PumpValveClusterMethod)Root).EmulationModeSpecified;
        }

        protected override double FlowLowerLimit
        {
            get { return ((PumpValveClusterMethod)Root).LowerLimit.Flow; }
        }

        protected override double FlowUpperLimit
        {
            get { return ((PumpValveClusterMethod)Root).UpperLimit.Flow; }
        }
    }
}
