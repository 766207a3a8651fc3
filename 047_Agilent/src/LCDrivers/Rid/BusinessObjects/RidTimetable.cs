using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Provides properties for the method timetable.
    /// </summary>
    public sealed class RidTimetable : LCTimetable
    {
        internal RidTimetable(RidMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        internal RidTimetable(RidMethod root,
                           RidTimetable lower,
                           RidTimetable upper,
                           RidTimetable fullDefault,
                           RidTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// The function list depends on the instrument configuration. A configuration that is not a
        /// RidConfig throws InvalidCastException.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            return RidMethod.GetFunctionEnumStringList((RidConfig)Root.Configuration);
        }

        /// <summary>
        /// Creates the two detector-specific entry types and leaves every other type to the base
        /// class. A new entry type needs a branch here, in the limits overload below, and in
        /// OnGetTimeTableEntryTypeFromSerializer.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t,
                                                                         MethodBaseType root,
                                                                         MethodPart.DataType type)
        {
            if (t == typeof(ChangePeakwidthSmallestPeak))
            {
                return new ChangePeakwidthSmallestPeak((RidMethod)root, type);
            }
            else if (t == typeof(ChangePolarity))
            {
                return new ChangePolarity((RidMethod)root, type);
            }
            else
            {
                return base.OnCreateTimeTableEntry(t, root, type);
            }
        }

        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t,
                     MethodBaseType root,
                     TimeTableEntryBaseType lower,
                     TimeTableEntryBaseType upper,
                     TimeTableEntryBaseType fullDefault,
                           TimeTableEntryBaseType defaultData)
        {
            // Same type dispatch as the overload above, and it must stay in step with it.
            if (t == typeof(ChangePeakwidthSmallestPeak))
            {
                // Limit and default objects of another entry type throw InvalidCastException. Null
                // arguments pass the casts unchanged.
                return new ChangePeakwidthSmallestPeak((RidMethod)root,
                                                            (ChangePeakwidthSmallestPeak)lower,
                                                            (ChangePeakwidthSmallestPeak)upper,
                                                            (ChangePeakwidthSmallestPeak)fullDefault,
                                                            (ChangePeakwidthSmallestPeak)defaultData);
            }
            else if (t == typeof(ChangePolarity))
            {
                return new ChangePolarity((RidMethod)root,
                                                            (ChangePolarity)lower,
                                                            (ChangePolarity)upper,
                                                            (ChangePolarity)fullDefault,
                                                            (ChangePolarity)defaultData);
            }
            else
            {
                return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
            }
        }

        /// <summary>
        /// Maps serializer entry types to their business types. Without a branch here, the
        /// corresponding entries in the serialized form would reach the base mapping instead of the
        /// types created above.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t == typeof(Serializer.ChangePeakwidthSmallestPeak))
            {
                return typeof(ChangePeakwidthSmallestPeak);
            }
            else if (t == typeof(Serializer.ChangePolarity))
            {
                return typeof(ChangePolarity);
            }
            else
            {
                return base.OnGetTimeTableEntryTypeFromSerializer(t);
            }
        }

        /// <summary>
        /// Returns the root node.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new RidMethod Root
        {
            get
            {
                // This narrows the base root. A root that is not a RidMethod throws
                // InvalidCastException.
                return (RidMethod)base.Root;
            }
        }

        /// <summary>
        /// Returns lower limit of this object instance or null if object is lower limit.
        /// Default value of a delegate in delegate object is always the lower limit of
        /// its delegated object.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new RidTimetable LowerLimit
        {
            get
            {
                // A direct cast keeps null as null, so the documented null for the lower-limit
                // object itself still holds.
                return (RidTimetable)base.LowerLimit;
            }
        }

        /// <summary>
        /// Returns upper limit of this object instance or null if object is upper limit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new RidTimetable UpperLimit
        {
            get
            {
                // As for LowerLimit, null passes through the cast unchanged.
                return (RidTimetable)base.UpperLimit;
            }
        }

        /// <summary>
        /// Returns full default value of this node or null if this node is full default node.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new RidTimetable FullDefault
        {
            get
            {
                // Null passes through the cast, so the full default node still returns null.
                return (RidTimetable)base.FullDefault;
            }
        }

        /// <summary>
        /// Returns the default value or null if this node is default.
        /// Usually this is the default node. For export it will be copied from there.
        /// Specially if this object is an upper node of a structure of three nodes
        /// which do not have value in default instance but in delegate instance (e.g.
        /// parameter Inlet of rotary valve) invalid defaults will be corrected by
        /// using delegate's default except the delegate is not specified - in this
        /// case the default of whole structure will be used.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new RidTimetable Default
        {
            get
            {
                // Null passes through the cast, so the default node itself still returns null.
                return (RidTimetable)base.Default;
            }
        }
    }
}
