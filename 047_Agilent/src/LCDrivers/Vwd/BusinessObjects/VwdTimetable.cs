/*
 * Specializes the generic LC timetable for the VWD detector. It creates the detector's own entry
 * types: ChangeBalance, ChangePeakwidthSmallestPeak, ChangeScan and ChangeSignal. Two factory
 * overrides cover the plain data-type constructor and the constructor with limit and default
 * instances. A third override maps serializer entry types to these business types. Any other type
 * is passed to LCTimetable. Function mappings come from VwdMethod for the root's configuration.
 * The new properties return the base root, limits and defaults cast to VWD types.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using serVwd = Agilent.LCDrivers.Vwd.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// This is the only C# permitted way implementing the generic type facility. The class VwdTimetable contains all direct and indirect references to objects instantiated of type LCTimeTable. This is lot of work: Constructors are not part of the inheritance hierarchy and therefore need to be re-implemented. All direct and indirect uses of LCTimetable as a type need to be overridden.
    /// This class contains all direct and indirect uses of LCTimetable as a type.
    /// </summary>
    public sealed class VwdTimetable : LCTimetable
    {
        // Constructors

        internal VwdTimetable(VwdMethod root, MethodPart.DataType type)
           : base(root, type)
        {

        }

        /// <summary>
        /// Takes the limit and default timetables as VwdTimetable so the base stores VWD instances.
        /// This lets the hiding properties below cast them back.
        /// </summary>
        internal VwdTimetable(VwdMethod root, VwdTimetable lower, VwdTimetable upper, VwdTimetable fullDefault, VwdTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

        }

        // Methods

        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // Delegates to VwdMethod's static mapping list, chosen by the root's Configuration, so
            // the mappings follow that configuration.
            return VwdMethod.GetFunctionMappings(this.Root.Configuration);
        }
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, MethodPart.DataType type)
        {
            // The root is cast to VwdMethod first, which throws InvalidCastException if it is
            // another method type. For the first two entry types, it is then cast up to
            // LCMethodBaseType for their constructors.
            if (t == typeof(ChangeBalance))
                return new ChangeBalance((Agilent.LCDrivers.LCBaseBO.LCMethodBaseType)(VwdMethod)root, type);
            if (t == typeof(ChangePeakwidthSmallestPeak))
                return new ChangePeakwidthSmallestPeak((Agilent.LCDrivers.LCBaseBO.LCMethodBaseType)(VwdMethod)root, type);
            if (t == typeof(ChangeScan))
                return new ChangeScan((VwdMethod)root, type);
            if (t == typeof(ChangeSignal))
                return new ChangeSignal((VwdMethod)root, type);
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// The lower, upper, full default and default entries are cast to the same type as t. A
        /// null argument passes through each cast as null, while an entry of another type throws.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangeBalance))
                return new ChangeBalance((Agilent.LCDrivers.LCBaseBO.LCMethodBaseType)(VwdMethod)root, (ChangeBalance)lower, (ChangeBalance)upper, (ChangeBalance)fullDefault, (ChangeBalance)defaultData);

            if (t == typeof(ChangePeakwidthSmallestPeak))
                return new ChangePeakwidthSmallestPeak((Agilent.LCDrivers.LCBaseBO.LCMethodBaseType)(VwdMethod)root, (ChangePeakwidthSmallestPeak)lower, (ChangePeakwidthSmallestPeak)upper, (ChangePeakwidthSmallestPeak)fullDefault, (ChangePeakwidthSmallestPeak)defaultData);

            if (t == typeof(ChangeScan))
                return new ChangeScan((VwdMethod)root, (ChangeScan)lower, (ChangeScan)upper, (ChangeScan)fullDefault, (ChangeScan)defaultData);

            if (t == typeof(ChangeSignal))
                return new ChangeSignal((VwdMethod)root, (ChangeSignal)lower, (ChangeSignal)upper, (ChangeSignal)fullDefault, (ChangeSignal)defaultData);

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Uses exact Type equality, so a type derived from one of the four serializer types is not
        /// matched here and goes to the base.
        /// </summary>
        protected override System.Type OnGetTimeTableEntryTypeFromSerializer(System.Type t)
        {
            if (t == typeof(serVwd.ChangeBalance))
                return typeof(ChangeBalance);

            if (t == typeof(serVwd.ChangePeakwidthSmallestPeak))
                return typeof(ChangePeakwidthSmallestPeak);

            if (t == typeof(serVwd.ChangeScan))
                return typeof(ChangeScan);

            if (t == typeof(serVwd.ChangeSignal))
                return typeof(ChangeSignal);

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        // properties

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new VwdMethod Root
        {
            get
            {
                // Each of these properties hides the base member with new. Code holding the object
                // as an LCTimetable still gets the untyped base property.
                return (VwdMethod)base.Root;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new VwdTimetable LowerLimit
        {
            get
            {
                // A null base value casts to null, while a base value that is not a VwdTimetable
                // throws InvalidCastException.
                return (VwdTimetable)base.LowerLimit;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new VwdTimetable UpperLimit
        {
            get
            {
                return (VwdTimetable)base.UpperLimit;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new VwdTimetable FullDefault
        {
            get
            {
                return (VwdTimetable)base.FullDefault;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new VwdTimetable Default
        {
            get
            {
                return (VwdTimetable)base.Default;
            }
        }
    }
}
