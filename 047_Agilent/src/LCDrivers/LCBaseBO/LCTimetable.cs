using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    ///     Provides the base class for all timetables.
    /// </summary>
    public abstract class LCTimetable : MethodBaseTypeTimetable, ILCTimetable
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="LCTimetable" /> class.
        /// </summary>
        /// <param name="root">A reference to the root business object.</param>
        /// <param name="type">Defines the type of data this object is holding.</param>
        protected LCTimetable(LCMethodBaseType root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="LCTimetable" /> class.
        /// </summary>
        /// <param name="root">A reference to the root business object.</param>
        /// <param name="lower">The lower limit object.</param>
        /// <param name="upper">The upper limit object.</param>
        /// <param name="fullDefault">The full default object.</param>
        /// <param name="defaultData">The default object.</param>
        protected LCTimetable(LCMethodBaseType root, LCTimetable lower, LCTimetable upper, LCTimetable fullDefault,
                              LCTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        ///     Creates a new <see cref="TimeTableEntryBaseType" />.
        /// </summary>
        /// <param name="t">Type of the object.</param>
        /// <param name="root">The Root of the object.</param>
        /// <param name="type">The data type of the object. This parameter can be null.</param>
        /// <returns>
        ///     A new <see cref="TimeTableEntryBaseType" />.
        /// </returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root,
                                                                         MethodPart.DataType type)
        {
            // The match is on the exact type, so a subclass of ChangeExternalContacts is not
            // caught here and goes to the base factory.
            if (t == typeof(ChangeExternalContacts))
            {
                // The cast throws InvalidCastException if root is not an LCMethodBaseType; type
                // may be null and is passed on unchanged.
                return new ChangeExternalContacts((LCMethodBaseType) root, type);
            }

            // Every other entry type is left to the base class, so derived timetables can add
            // their own types and still reach the common ones.
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        ///     Creates a new <see cref="TimeTableEntryBaseType" />.
        /// </summary>
        /// <param name="t">Type of the object.</param>
        /// <param name="root">The Root of the object.</param>
        /// <param name="lower">The object that represents t's lower limit.</param>
        /// <param name="upper">The object that represents t's upper limit.</param>
        /// <param name="fullDefault">The object that represents t's full default, not null.</param>
        /// <param name="defaultData">The object that represents t's default, not null.</param>
        /// <returns>
        ///     A new <see cref="TimeTableEntryBaseType" />.
        /// </returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root,
                                                                         TimeTableEntryBaseType lower,
                                                                         TimeTableEntryBaseType upper,
                                                                         TimeTableEntryBaseType fullDefault,
                                                                         TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(ChangeExternalContacts))
            {
                // Each limit and default object must be a ChangeExternalContacts or null; any
                // other entry type makes its cast throw.
                return new ChangeExternalContacts((LCMethodBaseType) root, (ChangeExternalContacts) lower,
                                                  (ChangeExternalContacts) upper, (ChangeExternalContacts) fullDefault,
                                                  (ChangeExternalContacts) defaultData);
            }

            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        ///     Gets the type of the object used in memory, based on the serializer's format.
        /// </summary>
        /// <param name="t">The type to be checked.</param>
        /// <returns>
        ///     The type of the object used in memory, based on the serializer's format.
        /// </returns>
        protected override System.Type OnGetTimeTableEntryTypeFromSerializer(System.Type t)
        {
            // This maps the saved form to the in-memory type that OnCreateTimeTableEntry above
            // builds, so the two must name the same entry type.
            if (t == typeof(Serializer.ChangeExternalContacts))
            {
                return typeof(ChangeExternalContacts);
            }

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }

        #region Properties

        /// <summary>
        ///     Gets the MethodBaseType that is the root of this BusinessObject.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new LCMethodBaseType Root
        {
            // The constructors take only an LCMethodBaseType as root, which this cast relies on;
            // callers going through a base-class reference get the base-typed Root instead.
            get { return (LCMethodBaseType) base.Root; }
        }

        /// <summary>
        ///     Gets a business object of the same type as this object, which holds the lower limit of this lower.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new LCTimetable LowerLimit
        {
            // A null lower limit casts to null without throwing, so callers must check for null.
            get { return (LCTimetable) base.LowerLimit; }
        }

        /// <summary>
        ///     Gets a business object of the same type as this object, which holds the upper limit of this upper.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new LCTimetable UpperLimit
        {
            // As with LowerLimit, a null upper limit passes the cast and comes back as null.
            get { return (LCTimetable) base.UpperLimit; }
        }

        /// <summary>
        ///     Gets a business object of the same type as this object, which holds the default value of this business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new LCTimetable Default
        {
            // The cast throws if the default object is some other timetable type.
            get { return (LCTimetable) base.Default; }
        }

        /// <summary>
        ///     Gets a business object of the same type as this object, which holds the full default value of this business
        ///     object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new LCTimetable FullDefault
        {
            // Like Default, this is null when no full default object is set.
            get { return (LCTimetable) base.FullDefault; }
        }


        #endregion
    }
}
