/*
 * Extends the LC timetable with two extra entry kinds: a pulse on an external contact and a change
 * of an advanced external contact. As a result, creating an entry by type and mapping a serializer
 * type both cover these kinds. Each lookup override checks the two extra types first and falls
 * through to the base implementation for every other type. Function mappings come from UIDMethod
 * for the root's configuration. The hiding properties re-type the base Root, limits and defaults
 * to the UID classes.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Util;

using ser = Agilent.LCDrivers.UID.Serializer;
using ttser = Agilent.LCDrivers.UID.Serializer.Timetable;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDTimetable : LCTimetable
    {
        #region Construction
        internal UIDTimetable(UIDMethod root, MethodPart.DataType type)
            : base(root, type)
        { }

        internal UIDTimetable(UIDMethod root, UIDTimetable lower, UIDTimetable upper, UIDTimetable fullDefault, UIDTimetable defaultData)
            :
            base(root, lower, upper, fullDefault, defaultData)
        { }

        /// <summary>
        /// Uses the static UIDMethod.GetFunctionMappings with the owning method's configuration; no
        /// state of this timetable is read.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            return UIDMethod.GetFunctionMappings(Root.Configuration);
        }
        #endregion

        #region Additional Functions
        /// <summary>
        /// Creates a fresh entry of type t. The root is cast to UIDMethod, so for the two UID types
        /// a root of another class throws InvalidCastException.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            if (t == typeof(GeneratePulseOnExtContactType))
                return new GeneratePulseOnExtContactType((UIDMethod)root, type);

            if (t == typeof(ChangeAdvancedExternalContacts))
                return new ChangeAdvancedExternalContacts((UIDMethod)root, type);

            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// The limit and default companions are cast to the requested type; a null companion stays
        /// null, but one of another entry type throws InvalidCastException.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper,
                                                                                TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(GeneratePulseOnExtContactType))
                return new GeneratePulseOnExtContactType((UIDMethod)root,
                                                        (GeneratePulseOnExtContactType)lower, (GeneratePulseOnExtContactType)upper,
                                                        (GeneratePulseOnExtContactType)fullDefault, (GeneratePulseOnExtContactType)defaultData);
            if (t == typeof(ChangeAdvancedExternalContacts))
                return new ChangeAdvancedExternalContacts((UIDMethod)root,
                                                        (ChangeAdvancedExternalContacts)lower, (ChangeAdvancedExternalContacts)upper,
                                                        (ChangeAdvancedExternalContacts)fullDefault, (ChangeAdvancedExternalContacts)defaultData);
            
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Translates a serializer entry type to its business type. For example,
        /// ser.GeneratePulseOnExtContactType yields GeneratePulseOnExtContactType, which is one of
        /// the types the create overloads recognise. Unknown types are left to the base class.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t == typeof(ser.GeneratePulseOnExtContactType))
                return typeof(GeneratePulseOnExtContactType);

            if (t == typeof(ser.ChangeAdvancedExternalContacts))
                return typeof(ChangeAdvancedExternalContacts);

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// These properties hide the base members with typed casts. Each cast assumes the
        /// underlying object really is the UID class and otherwise throws InvalidCastException.
        /// Each is also marked to stay out of reports and limit checks.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDMethod Root
        {
            get { return (UIDMethod)base.Root; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDTimetable LowerLimit
        {
            get { return (UIDTimetable)base.LowerLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDTimetable UpperLimit
        {
            get { return (UIDTimetable)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDTimetable FullDefault
        {
            get { return (UIDTimetable)base.FullDefault; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDTimetable Default
        {
            get { return (UIDTimetable)base.Default; }
        }
        #endregion
    }
}
