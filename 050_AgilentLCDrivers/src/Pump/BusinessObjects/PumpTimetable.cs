/*
 * Specializes the LC timetable for pump methods. It re-exposes the root, limit and default tables
 * under their pump types, takes its function list from the root method, and acts as the factory
 * for the four pump entry kinds. The creation overrides take an entry Type, either alone or with
 * matching lower, upper, full-default and default entries. The serializer override turns a
 * serializer class into the business class to create. Each override tests the four pump types in
 * turn and passes any other type to the base class.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class PumpTimetable : LCTimetable
    {
        #region c'tors

        /// <summary>
        /// Both constructors are internal and take the root as PumpMethod, the type that the Root
        /// property casts base.Root back to.
        /// </summary>
        internal PumpTimetable(PumpMethod root, DataType type)
        : base(root, type)
        {
        }

        /// <summary>
        /// The companion tables are typed PumpTimetable, the same type that LowerLimit, UpperLimit,
        /// FullDefault and Default cast back to.
        /// </summary>
        internal PumpTimetable(PumpMethod root, PumpTimetable lower, PumpTimetable upper, PumpTimetable fullDefault, PumpTimetable defaultData)
        : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// Declared with new, so it hides rather than overrides the base member: code holding an
        /// LCTimetable reference still gets the base type.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        new public PumpMethod Root
        {
            get { return (PumpMethod)base.Root; }
        }

        /// <summary>
        /// Lower Limits
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        new public PumpTimetable LowerLimit
        {
            // Like Root, these four properties hide their base property and downcast its value. A
            // null base value passes through as null.
            get { return (PumpTimetable)base.LowerLimit; }
        }
        /// <summary>
        /// Upper Limits
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        new public PumpTimetable UpperLimit
        {
            get { return (PumpTimetable)base.UpperLimit; }
        }
        /// <summary>
        /// Full Default
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        new public PumpTimetable FullDefault
        {
            get { return (PumpTimetable)base.FullDefault; }
        }
        /// <summary>
        /// Default
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        new public PumpTimetable Default
        {
            get { return (PumpTimetable)base.Default; }
        }

        #endregion

        #region other methods

        #region function mappings

        /// <summary>
        /// Asks the root method for the mappings and passes it the root's own Configuration, so the
        /// list is whatever the method yields for that configuration.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            return Root.GetFunctionEnumStringList(Root.Configuration);
        }

        #endregion

        #region Create TimeTable

        /// <summary>
        /// Creates an entry of business class t for the given root and DataType. For example, t =
        /// typeof(ChangeFlowType) fails the pressure test and returns a new ChangeFlowType for the
        /// same root and type.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            if (t == typeof(ChangePressureType))
            {
                return new ChangePressureType((PumpMethod)root, type);
            }
            if (t == typeof(ChangeFlowType))
            {
                return new ChangeFlowType((PumpMethod)root, type);
            }
            if (t == typeof(ChangeSolventCompositionType))
            {
                return new ChangeSolventCompositionType((PumpMethod)root, type);
            }
            if (t == typeof(ChangeQuickMixSolventCompositionType))
            {
                return new ChangeQuickMixSolventCompositionType((PumpMethod)root, type);
            }
            // Types not listed above are left to the base factory.
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Same dispatch, but each companion entry is cast to t's class, so each one must be of
        /// that class or null; otherwise the cast throws InvalidCastException.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(
            Type t,
            MethodBaseType root,
            TimeTableEntryBaseType lower,
            TimeTableEntryBaseType upper,
            TimeTableEntryBaseType fullDefault,
            TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangePressureType))
            {
                return new ChangePressureType(
                    (PumpMethod)root,
                    (ChangePressureType)lower,
                    (ChangePressureType)upper,
                    (ChangePressureType)fullDefault,
                    (ChangePressureType)defaultData);
            }
            if (t == typeof(ChangeFlowType))
            {
                return new ChangeFlowType(
                    (PumpMethod)root,
                    (ChangeFlowType)lower,
                    (ChangeFlowType)upper,
                    (ChangeFlowType)fullDefault,
                    (ChangeFlowType)defaultData);
            }
            if (t == typeof(ChangeSolventCompositionType))
            {
                return new ChangeSolventCompositionType(
                    (PumpMethod)root,
                    (ChangeSolventCompositionType)lower,
                    (ChangeSolventCompositionType)upper,
                    (ChangeSolventCompositionType)fullDefault,
                    (ChangeSolventCompositionType)defaultData);
            }
            if (t == typeof(ChangeQuickMixSolventCompositionType))
            {
                return new ChangeQuickMixSolventCompositionType(
                    (PumpMethod)root,
                    (ChangeQuickMixSolventCompositionType)lower,
                    (ChangeQuickMixSolventCompositionType)upper,
                    (ChangeQuickMixSolventCompositionType)fullDefault,
                    (ChangeQuickMixSolventCompositionType)defaultData);
            }
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// The serializer classes are written out in full because, inside this namespace, the short
        /// names resolve to the business classes of the same name.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t == typeof(Agilent.LCDrivers.Pump.Serializer.ChangePressureType))
            {
                return typeof(ChangePressureType);
            }
            if (t == typeof(Agilent.LCDrivers.Pump.Serializer.ChangeFlowType))
            {
                return typeof(ChangeFlowType);
            }
            if (t == typeof(Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType))
            {
                return typeof(ChangeSolventCompositionType);
            }
            if (t == typeof(Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType))
            {
                return typeof(ChangeQuickMixSolventCompositionType);
            }
            // Unknown serializer types go to the base, so a new pump entry kind must be added here
            // and in both factories.
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        #endregion

        #endregion
    }
}
