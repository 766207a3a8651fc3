using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// Class to contain all timetable entries of the Dad device
    /// </summary>
    public sealed class DadTimetable : LCTimetable
    {
        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="root">Parent method</param>
        /// <param name="type">Type of the timetable to be generated</param>
        internal DadTimetable(DadMethod root, DataType type) : base(root, type)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Parent method</param>
        /// <param name="lower">Timetable containing lower limts</param>
        /// <param name="upper">Timetable containing upper limits</param>
        /// <param name="fullDef">Timetable containing the full defaults</param>
        /// <param name="def">Timetable containing the defaults</param>
        internal DadTimetable(DadMethod root, DadTimetable lower, DadTimetable upper, DadTimetable fullDef, DadTimetable def)
           : base(root, lower, upper, fullDef, def)
        {
        }

        /// <summary>
        /// Gets a cached list of type timetables.
        /// 
        /// Returns the function mapping for a timetable. 
        /// The list contains one type for each entry type.
        /// </summary>
        /// <returns>A list with one representative of common entry types</returns>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The mapping list is built from the current configuration, so the offered entry types
            // follow the connected device.
            return DadMethod.GetFunctionEnumStringList(Root.Configuration);
        }

        /// <summary>
        /// Virtual function called during new timetable entry is created.
        /// Use to create a recipe specific type of timetable entry for the given SubItem
        /// </summary>
        /// <param name="t">Type of timetable entry</param>
        /// <param name="root">root of all</param>
        /// <param name="type">type of entry</param>
        /// <returns>new timetable entry</returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type)
        {
            // Each entry type of this detector is listed here; a type not matched falls through to
            // the base class, so a new entry type must be added to this method, the limit overload
            // below and the serializer mapping.
            if (t == typeof(ChangeSpectraAcqMode))
            {
                return new ChangeSpectraAcqMode((DadMethod)root, type);
            }
            if (t == typeof(ChangeThreshold))
            {
                return new ChangeThreshold((DadMethod)root, type);
            }
            if (t == typeof(ChangeBalance))
            {
                return new ChangeBalance((DadMethod)root, type);
            }
            if (t == typeof(ChangeSignal))
            {
                return new ChangeSignal((DadMethod)root, type);
            }
            if (t == typeof(ChangePeakDetectorPeakwidth))
            {
                return new ChangePeakDetectorPeakwidth((DadMethod)root, type);
            }

            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Virtual function called during constructor from three timetable entries is executed.
        /// Use to create a recipe specific type of timetable entry for the given SubItem
        /// </summary>
        /// <param name="t">Type of timetable entry</param>
        /// <param name="root">root of all</param>
        /// <param name="lower">Lower limit</param>
        /// <param name="upper">Upper limit</param>
        /// <param name="fullDefault">Full default</param>
        /// <param name="defaultData">Default data</param>
        /// <returns>new timetable entry</returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            // The limit, default and full default entries are cast to the requested type, so they
            // must be of the same entry type as t or the cast throws.
            if (t == typeof(ChangeSpectraAcqMode))
            {
                return new ChangeSpectraAcqMode((DadMethod)root, (ChangeSpectraAcqMode)lower, (ChangeSpectraAcqMode)upper, (ChangeSpectraAcqMode)fullDefault, (ChangeSpectraAcqMode)defaultData);
            }
            if (t == typeof(ChangeThreshold))
            {
                return new ChangeThreshold((DadMethod)root, (ChangeThreshold)lower, (ChangeThreshold)upper, (ChangeThreshold)fullDefault, (ChangeThreshold)defaultData);
            }
            if (t == typeof(ChangeBalance))
            {
                return new ChangeBalance((DadMethod)root, (ChangeBalance)lower, (ChangeBalance)upper, (ChangeBalance)fullDefault, (ChangeBalance)defaultData);
            }
            if (t == typeof(ChangeSignal))
            {
                return new ChangeSignal((DadMethod)root, (ChangeSignal)lower, (ChangeSignal)upper, (ChangeSignal)fullDefault, (ChangeSignal)defaultData);
            }
            if (t == typeof(ChangePeakDetectorPeakwidth))
            {
                return new ChangePeakDetectorPeakwidth((DadMethod)root, (ChangePeakDetectorPeakwidth)lower, (ChangePeakDetectorPeakwidth)upper, (ChangePeakDetectorPeakwidth)fullDefault, (ChangePeakDetectorPeakwidth)defaultData);
            }

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Returns the timetable type for the given serializer type
        /// </summary>
        /// <param name="t">Serializer type</param>
        /// <returns>The according BO type</returns>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // Maps the storable entry type back to its business object type; this must stay in
            // step with the two creation methods above so loaded entries can be created.
            if (t == typeof(Serializer.ChangeSpectraAcqMode))
            {
                return typeof(ChangeSpectraAcqMode);
            }
            if (t == typeof(Serializer.ChangeThreshold))
            {
                return typeof(ChangeThreshold);
            }
            if (t == typeof(Serializer.ChangeBalance))
            {
                return typeof(ChangeBalance);
            }
            if (t == typeof(Serializer.ChangeSignal))
            {
                return typeof(ChangeSignal);
            }
            if (t == typeof(Serializer.ChangePeakDetectorPeakwidth))
            {
                return typeof(ChangePeakDetectorPeakwidth);
            }

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        /// <summary>
        /// Returns parent Method
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new DadMethod Root => (DadMethod)base.Root;

        /// <summary>
        /// Returns object with minimum values
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new DadTimetable LowerLimit => (DadTimetable)base.LowerLimit;

        /// <summary>
        /// Returns Object with maximum values
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new DadTimetable UpperLimit => (DadTimetable)base.UpperLimit;

        /// <summary>
        /// Returns Object with fulldefault values
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new DadTimetable FullDefault => (DadTimetable)base.FullDefault;

        /// <summary>
        /// Returns Object with default values
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new DadTimetable Default => (DadTimetable)base.Default;
   }
}
