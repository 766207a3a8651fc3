using System;
using System.Collections.Generic;

using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents a link to another object or a collection.
    /// You should not instantiate this directly instead of 
    /// use the method supplied by parent class.
    /// </summary>
    public sealed class PumpTimetable : LCTimetable
    {
        #region Construction

        /// <summary>
        /// Creates a new PumpTimetable 
        /// object.
        /// </summary>
        /// <param name="root">The root object of this instance.</param>
        /// <param name="type">Type of sub-element.</param>
        internal PumpTimetable(PumpMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Creates a new PumpTimetable 
        /// object, referencing the lower, upper and default limit object.
        /// Those three objects were created by their parents, already.
        /// </summary>
        /// <param name="root">The root object of this instance.</param>
        /// <param name="lower">Lower Methodlimit of list.</param>
        /// <param name="upper">Upper Methodlimit of list.</param>
        /// <param name="fullDefault">Value that indicates the full default.</param>
        /// <param name="defaultData">Default list.</param>
        internal PumpTimetable(PumpMethod root, PumpTimetable lower, PumpTimetable upper, 
            PumpTimetable fullDefault, PumpTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns the enum names of all timetable functions used in this timetable.
        /// This function is necessary to look into symbol tables.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The mappings are built from the root method's configuration on every call, so a
            // changed configuration shows up without refreshing this timetable.
            return Root.GetFunctionEnumStringList(Root.Configuration);
        }

        /// <summary>
        /// Event for creating a timetable entry based on the given type.
        /// </summary>
        /// <param name="t">The type to create an instance of.</param>
        /// <param name="root">The root of the new instance (must become MethodPart.</param>
        /// <param name="type">Tte DataType for the new instance.</param>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(
            Type t, MethodBaseType root, MethodPart.DataType type)
        {
            // Matching is by exact type, so a subclass of one of these entry types is not caught
            // here and falls through to the base class. A new pump entry type needs a branch here,
            // in the limit-aware overload and in the serializer mapping, or it is left to the base
            // class.
            if (t == typeof(ChangePressureType))
            {
                // The root must be a PumpMethod; any other method type makes this cast throw.
                return new ChangePressureType((PumpMethod)root, type);
            }
            else if (t == typeof(ChangeFlowType))
            {
                return new ChangeFlowType((PumpMethod)root, type);
            }
            else if (t == typeof(ChangeSolventCompositionType))
            {
                return new ChangeSolventCompositionType((PumpMethod)root, type);
            }
            else if (t == typeof(ChangeQuickMixSolventCompositionType))
            {
                return new ChangeQuickMixSolventCompositionType((PumpMethod)root, type);
            }
            // Types not handled above are left to the base class.
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Event for creating a timetable entry based on the given type.
        /// </summary>
        /// <param name="t">The type to create an instance of.</param>
        /// <param name="root">The root for the new instance.</param>
        /// <param name="lower">Lower value for the new instance.</param>
        /// <param name="upper">Upper value for the new instance.</param>
        /// <param name="fullDefault">Default value for the new instance.</param>
        /// <param name="defaultData">Default limit value for the new instance.</param>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(
            Type t, MethodBaseType root,
            TimeTableEntryBaseType lower, TimeTableEntryBaseType upper,
            TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            // Unlike the other overload, this one passes the lower, upper and default entries on
            // to the new entry. Each must be of the same type as t or the cast throws
            // InvalidCastException, while a null entry passes through the cast as null.
            if (t == typeof(ChangePressureType))
            {
                return new ChangePressureType((PumpMethod)root,
                    (ChangePressureType)lower, (ChangePressureType)upper,
                    (ChangePressureType)fullDefault, (ChangePressureType)defaultData);
            }
            else if (t == typeof(ChangeFlowType))
            {
                return new ChangeFlowType((PumpMethod)root,
                    (ChangeFlowType)lower, (ChangeFlowType)upper,
                    (ChangeFlowType)fullDefault, (ChangeFlowType)defaultData);
            }
            else if (t == typeof(ChangeSolventCompositionType))
            {
                return new ChangeSolventCompositionType((PumpMethod)root,
                    (ChangeSolventCompositionType)lower, (ChangeSolventCompositionType)upper,
                    (ChangeSolventCompositionType)fullDefault, (ChangeSolventCompositionType)defaultData);
            }
            else if (t == typeof(ChangeQuickMixSolventCompositionType))
            {
                return new ChangeQuickMixSolventCompositionType((PumpMethod)root,
                    (ChangeQuickMixSolventCompositionType)lower, (ChangeQuickMixSolventCompositionType)upper,
                    (ChangeQuickMixSolventCompositionType)fullDefault, (ChangeQuickMixSolventCompositionType)defaultData);
            }
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Takes a type that was generated by the code generator serializer and returns
        /// a type that is instantiable by the business object model.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // The Serializer prefix is required because the generated serializer classes share
            // their names with the entry classes here, and an unqualified name resolves to this
            // namespace's class. Each branch maps a generated class to its entry class of the same
            // name, so a type read from a method file can be instantiated.
            if (t == typeof(Serializer.ChangePressureType))
            {
                return typeof(ChangePressureType);
            }
            else if (t == typeof(Serializer.ChangeFlowType))
            {
                return typeof(ChangeFlowType);
            }
            else if (t == typeof(Serializer.ChangeSolventCompositionType))
            {
                return typeof(ChangeSolventCompositionType);
            }
            else if (t == typeof(Serializer.ChangeQuickMixSolventCompositionType))
            {
                return typeof(ChangeQuickMixSolventCompositionType);
            }

            // Serializer types without a pump-specific mapping are resolved by the base class.
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the root for the timetable entries.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpMethod Root
        {
            get
            {
                // The new property hides the base one to give a typed root; the cast throws if the
                // stored root is not a PumpMethod.
                return (PumpMethod)base.Root;
            }
        }

        /// <summary>
        /// Gets lower limit value for the timetable.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpTimetable LowerLimit
        {
            get
            {
                // A null limit is returned as null, while a limit of another timetable type makes
                // the cast throw.
                return (PumpTimetable)base.LowerLimit;
            }
        }

        /// <summary>
        /// Gets the upper limit value for the timetable.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpTimetable UpperLimit
        {
            get
            {
                return (PumpTimetable)base.UpperLimit;
            }
        }

        /// <summary>
        /// Gets the full default value for the timetable.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpTimetable FullDefault
        {
            get
            {
                return (PumpTimetable)base.FullDefault;
            }
        }

        /// <summary>
        /// Gets the default limit value for the timetable.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpTimetable Default
        {
            get
            {
                return (PumpTimetable)base.Default;
            }
        }

        #endregion
    }
}
