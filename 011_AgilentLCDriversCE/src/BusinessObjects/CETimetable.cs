/*
 * Specializes the LC timetable for capillary electrophoresis methods by supplying the function
 * list from the CE method's configuration and acting as a factory for eight CE-specific timetable
 * entry kinds. Any other entry type is passed on to the base class. The two factory overloads
 * mirror the two constructors: one builds a plain entry of a data type, the other builds an entry
 * linked to its lower, upper, full-default and default counterparts.
 * OnGetTimeTableEntryTypeFromSerializer turns a serializer entry type into the matching
 * business-object type. The three overrides list the same eight types, so a new entry kind must be
 * added to all of them. Otherwise it falls through to the base for the step where it is missing.
 */
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.CE.Serializer;
    using System.Collections.Generic;

    /// <summary>
    /// Timetable business object for the LC.
    /// Serializer class to CETTimetabl.
    /// </summary>
    /// <serializationSubstitute>Agilent.LCDrivers.CE.Serializer.CETimetable</serializationSubstitute>
    public sealed class CETimetable : LCTimetable
    {
        /// <summary>
        /// Builds a standalone table of the given data kind; it holds no links to limit or default
        /// tables.
        /// </summary>
        internal CETimetable(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {

        }
        /// <summary>
        /// Builds a table linked to its lower limit, upper limit, full default and default tables,
        /// which the typed LowerLimit, UpperLimit, FullDefault and Default properties below return.
        /// </summary>
        internal CETimetable(CEMethod root, CETimetable lower, CETimetable upper, CETimetable fullDefault, CETimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {

        }

        #region Overrides
        /// <summary> Function mapping.
        /// All available Functions and its text/unit are defined here.
        /// </summary>
        /// <returns>List of available functions</returns>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The list is requested on each call from the static CEMethod helper using the root's
            // current Configuration, so it follows whatever configuration the root holds at that
            // moment.
            return CEMethod.GetFunctionMappings(Root.Configuration);
        }

        /// <summary>
        /// Function creates TimeTableEntry based on specified Function Type
        /// </summary>
        /// <param name="t"></param>
        /// <param name="root"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            // Matching uses exact Type equality, so a type derived from a listed entry does not
            // match and reaches the base call. The cast of root throws InvalidCastException when
            // the root is not a CEMethod.
            if (t == typeof(ChangeOutletVialType)){ return new ChangeOutletVialType((CEMethod)root, type); }
            if (t == typeof(ChangeInletVialType)){ return new ChangeInletVialType((CEMethod)root, type); }
            if (t == typeof(ChangeCurrentType)) { return new ChangeCurrentType((CEMethod)root, type); }
            if (t == typeof(ChangeVoltageType)) { return new ChangeVoltageType((CEMethod)root, type); }
            if (t == typeof(ChangePowerType)) { return new ChangePowerType((CEMethod)root, type); }
            if (t == typeof(ChangePressureType)) { return new ChangePressureType((CEMethod)root, type); }
            if (t == typeof(ChangeCassetteTemperatureType)) { return new ChangeCassetteTemperatureType((CEMethod)root, type); }
            if (t == typeof(ChangeCurrentLowerLimitAlarmType)) { return new ChangeCurrentLowerLimitAlarmType((CEMethod)root, type); }
            // Entry types other than the eight above, such as those shared with other LC modules,
            // are created by the base timetable.
            return base.OnCreateTimeTableEntry(t, root, type);
        }
        /// <summary>
        /// Function creates TimeTableEntry based on specified Function Type
        /// </summary>
        /// <param name="t"></param>
        /// <param name="root"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        /// <param name="fullDefault"></param>
        /// <param name="defaultData"></param>
        /// <returns></returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            // Each counterpart is cast to the same type as t, so all four must be of that entry
            // type or null; a null reference passes the cast and reaches the entry constructor as
            // null.
            if (t == typeof(ChangeOutletVialType)) { return new ChangeOutletVialType((CEMethod)root, (ChangeOutletVialType)lower, (ChangeOutletVialType)upper, (ChangeOutletVialType)fullDefault, (ChangeOutletVialType)defaultData); }
            if (t == typeof(ChangeInletVialType)) { return new ChangeInletVialType((CEMethod)root, (ChangeInletVialType)lower, (ChangeInletVialType)upper, (ChangeInletVialType)fullDefault, (ChangeInletVialType)defaultData); }
            if (t == typeof(ChangeCurrentType)) { return new ChangeCurrentType((CEMethod)root, (ChangeCurrentType)lower, (ChangeCurrentType)upper, (ChangeCurrentType)fullDefault, (ChangeCurrentType)defaultData); }
            if (t == typeof(ChangeVoltageType)) { return new ChangeVoltageType((CEMethod)root, (ChangeVoltageType)lower, (ChangeVoltageType)upper, (ChangeVoltageType)fullDefault, (ChangeVoltageType)defaultData); }
            if (t == typeof(ChangePowerType)) { return new ChangePowerType((CEMethod)root, (ChangePowerType)lower, (ChangePowerType)upper, (ChangePowerType)fullDefault, (ChangePowerType)defaultData); }
            if (t == typeof(ChangePressureType)) { return new ChangePressureType((CEMethod)root, (ChangePressureType)lower, (ChangePressureType)upper, (ChangePressureType)fullDefault, (ChangePressureType)defaultData); }
            if (t == typeof(ChangeCassetteTemperatureType)) { return new ChangeCassetteTemperatureType((CEMethod)root, (ChangeCassetteTemperatureType)lower, (ChangeCassetteTemperatureType)upper, (ChangeCassetteTemperatureType)fullDefault, (ChangeCassetteTemperatureType)defaultData); }
            if (t == typeof(ChangeCurrentLowerLimitAlarmType)) { return new ChangeCurrentLowerLimitAlarmType((CEMethod)root, (ChangeCurrentLowerLimitAlarmType)lower, (ChangeCurrentLowerLimitAlarmType)upper, (ChangeCurrentLowerLimitAlarmType)fullDefault, (ChangeCurrentLowerLimitAlarmType)defaultData); }
            // Unlisted types get the same linked construction from the base class.
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }


        /// <summary>
        /// Maps Business object Type used in Lower/Upper etc and Node element Type used in serailizaion object.
        /// </summary>
        /// <param name="t">Node element Type used in serailizaion object</param>
        /// <returns>Business object Type used in Lower/Upper etc.</returns>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // Inside this namespace an unqualified name resolves to the business-object type, so
            // the serializer types on the left must be written out in full.
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType)) { return typeof(ChangeOutletVialType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeInletVialType)) { return typeof(ChangeInletVialType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeCurrentType)) { return typeof(ChangeCurrentType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeVoltageType)) { return typeof(ChangeVoltageType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangePowerType)) { return typeof(ChangePowerType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangePressureType)) { return typeof(ChangePressureType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType)) { return typeof(ChangeCassetteTemperatureType); }
            if (t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType)) { return typeof(ChangeCurrentLowerLimitAlarmType); }
            // Serializer types not listed here are mapped by the base class.
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }
        #endregion

        #region public properties
        /// <summary>
        /// Root classm CEPROGRAM.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CEMethod Root { get { return (CEMethod)base.Root; } }
        /// <summary>
        /// Lower Limit of the <c>CETable</c>.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CETimetable LowerLimit { get { return (CETimetable)base.LowerLimit; } }
        /// <summary>
        /// Upper Limit of the <c>CETable</c>.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CETimetable UpperLimit { get { return (CETimetable)base.UpperLimit; } }
        /// <summary>
        /// Full default of the <c>CETable</c>.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CETimetable FullDefault { get { return (CETimetable)base.FullDefault; } }
        /// <summary>
        /// Default of the <c>CETable</c>.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CETimetable Default { get { return (CETimetable)base.Default; } }

        #endregion public properties
    }
}
