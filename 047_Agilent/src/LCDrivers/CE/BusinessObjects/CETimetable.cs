/*
 * Builds and types the timetable of a CE method, supplying the eight CE-specific entry kinds:
 * outlet vial, inlet vial, current, voltage, power, pressure, cassette temperature and current
 * lower-limit alarm. The narrowed properties cast the base class's root, limits and defaults back
 * to CE types. OnGetTimeTableEntryTypeFromSerializer translates a serializer entry type into its
 * business-object type, and the two OnCreateTimeTableEntry overloads construct an instance of that
 * business type, either plain or with limit and default instances. All three methods test for the
 * same eight kinds, so any type the translation returns for them is one both factories can build;
 * other types are passed to LCTimetable.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Data type for timetables using in CE detectors.
    /// </summary>
    public sealed class CETimetable : LCTimetable
    {
        #region Constructor

        /// <summary>
        /// Constructor: Creates an empty CETimetable
        /// </summary>
        internal CETimetable(CEMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor: Creates an CETimetable which has
        /// limits and a full default set
        /// (lower limit included)
        /// (upper limit included)
        /// (full default included)
        /// (default included)
        /// </summary>
        internal CETimetable(CEMethod root, 
                               CETimetable lower,
                               CETimetable upper,
                               CETimetable fullDefault,
                               CETimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Root object of this type
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEMethod Root
        {
            // The constructors only accept a CEMethod as root and pass it to the base, so this
            // cast holds for objects built through them.
            get { return (CEMethod)base.Root; }
        }

        /// <summary>
        /// Lower limit of this type
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CETimetable LowerLimit
        {
            // A null limit from the base passes through the reference cast as null, for example on
            // a timetable built with the constructor that takes no limits.
            get { return (CETimetable)base.LowerLimit; }
        }

        /// <summary>
        /// Upper limit of this type
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new CETimetable UpperLimit
        {
            get { return (CETimetable)base.UpperLimit; }
        }

        /// <summary>
        /// Full default of this type
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CETimetable FullDefault
        {
            get { return (CETimetable)base.FullDefault; }
        }

        /// <summary>
        /// Default of this type
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CETimetable Default
        {
            get { return (CETimetable)base.Default; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Mappings come from the method's configuration, not from the entries in this timetable,
        /// so two timetables under the same root get the same list.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // Calls the static CEMethod.GetFunctionMappings; Root must not be null here, or the
            // Configuration access throws.
            return CEMethod.GetFunctionMappings(Root.Configuration);
        }

        /// <summary>
        /// Factory for an entry without limits: picks the concrete CE entry class by exact type and
        /// passes the data type through unchanged.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t,
            MethodBaseType root, DataType type)
        {
            // Exact type equality is used rather than assignability, so a class derived from one
            // of these entry types does not match and falls through to the base.
            if (t == typeof(ChangeOutletVialType))
            {
                // Casting root to CEMethod throws InvalidCastException if a different
                // MethodBaseType is passed for a CE entry type.
                return new ChangeOutletVialType((CEMethod)root, type);
            }
            else if (t == typeof(ChangeInletVialType))
            {
                return new ChangeInletVialType((CEMethod)root, type);
            }
            else if (t == typeof(ChangeCurrentType))
            {
                return new ChangeCurrentType((CEMethod)root, type);
            }
            else if (t == typeof(ChangeVoltageType))
            {
                return new ChangeVoltageType((CEMethod)root, type);
            }
            else if (t == typeof(ChangePowerType))
            {
                return new ChangePowerType((CEMethod)root, type);
            }
            else if (t == typeof(ChangePressureType))
            {
                return new ChangePressureType((CEMethod)root, type);
            }
            else if (t == typeof(ChangeCassetteTemperatureType))
            {
                return new ChangeCassetteTemperatureType((CEMethod)root, type);
            }
            else if (t == typeof(ChangeCurrentLowerLimitAlarmType))
            {
                return new ChangeCurrentLowerLimitAlarmType((CEMethod)root, type);
            }


            // Any type that is not one of the eight CE kinds is left to the LC base factory.
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Factory for an entry with limits and defaults; all four limit and default objects must
        /// be of the same concrete class as t.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t,
            MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper,
            TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            // For a matching t, a limit or default of another entry class makes its cast throw
            // InvalidCastException, while a null one is passed on as null.
            if (t == typeof(ChangeOutletVialType))
            {
                return new ChangeOutletVialType((CEMethod)root, (ChangeOutletVialType)lower, (ChangeOutletVialType)upper, (ChangeOutletVialType)fullDefault, (ChangeOutletVialType)defaultData);
            }
            else if (t == typeof(ChangeInletVialType))
            {
                return new ChangeInletVialType((CEMethod)root, (ChangeInletVialType)lower, (ChangeInletVialType)upper, (ChangeInletVialType)fullDefault, (ChangeInletVialType)defaultData);
            }
            else if (t == typeof(ChangeCurrentType))
            {
                return new ChangeCurrentType((CEMethod)root, (ChangeCurrentType)lower, (ChangeCurrentType)upper, (ChangeCurrentType)fullDefault, (ChangeCurrentType)defaultData);
            }
            else if (t == typeof(ChangeVoltageType))
            {
                return new ChangeVoltageType((CEMethod)root, (ChangeVoltageType)lower, (ChangeVoltageType)upper, (ChangeVoltageType)fullDefault, (ChangeVoltageType)defaultData);
            }
            else if (t == typeof(ChangePowerType))
            {
                return new ChangePowerType((CEMethod)root, (ChangePowerType)lower, (ChangePowerType)upper, (ChangePowerType)fullDefault, (ChangePowerType)defaultData);
            }
            else if (t == typeof(ChangePressureType))
            {
                return new ChangePressureType((CEMethod)root, (ChangePressureType)lower, (ChangePressureType)upper, (ChangePressureType)fullDefault, (ChangePressureType)defaultData);
            }
            else if (t == typeof(ChangeCassetteTemperatureType))
            {
                return new ChangeCassetteTemperatureType((CEMethod)root, (ChangeCassetteTemperatureType)lower, (ChangeCassetteTemperatureType)upper, (ChangeCassetteTemperatureType)fullDefault, (ChangeCassetteTemperatureType)defaultData);
            }
            else if (t == typeof(ChangeCurrentLowerLimitAlarmType))
            {
                return new ChangeCurrentLowerLimitAlarmType((CEMethod)root, (ChangeCurrentLowerLimitAlarmType)lower, (ChangeCurrentLowerLimitAlarmType)upper, (ChangeCurrentLowerLimitAlarmType)fullDefault, (ChangeCurrentLowerLimitAlarmType)defaultData);
            }

            // Non-CE entry types keep their limit and default objects uncast and go to the base
            // implementation.
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Maps each Serializer-namespace entry class to the same-named business class of this
        /// namespace, whose result the factories above can construct.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // The Serializer prefix tells the serialized class apart from the unqualified business
            // class that has the same name.
            if (t == typeof(Serializer.ChangeOutletVialType))
            {
                return typeof(ChangeOutletVialType);
            }
            else if (t == typeof(Serializer.ChangeInletVialType))
            {
                return typeof(ChangeInletVialType);
            }
            else if (t == typeof(Serializer.ChangeCurrentType))
            {
                return typeof(ChangeCurrentType);
            }
            else if (t == typeof(Serializer.ChangeVoltageType))
            {
                return typeof(ChangeVoltageType);
            }
            else if (t == typeof(Serializer.ChangePowerType))
            {
                return typeof(ChangePowerType);
            }
            else if (t == typeof(Serializer.ChangePressureType))
            {
                return typeof(ChangePressureType);
            }
            else if (t == typeof(Serializer.ChangeCassetteTemperatureType))
            {
                return typeof(ChangeCassetteTemperatureType);
            }
            else if (t == typeof(Serializer.ChangeCurrentLowerLimitAlarmType))
            {
                return typeof(ChangeCurrentLowerLimitAlarmType);
            }

            // Unmatched serializer types, including non-CE ones, are resolved by the base class.
            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        #endregion
    }
}
