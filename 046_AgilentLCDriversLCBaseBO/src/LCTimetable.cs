#pragma warning disable 1591

namespace Agilent.LCDrivers.LCBaseBO
{
	using System;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO.Resources;

	#region class ChangeExtContacts
	/// <summary>
	/// Change External Contacts
	/// </summary>
	public sealed class ChangeExternalContacts : TimeTableEntryBaseType, ITTChangeExternalContacts
	{
		#region Private member
		private ExtContactsEnum  m_contact;           // Value of enum Contact
	    private ExtContactsModeEnum m_contactState;                // Value of enum Mode
		#endregion

		// Overrides
		#region Create instance
		// AMD
	    public ChangeExternalContacts(LCMethodBaseType root, DataType type) : base(root, type) { }
		// TTD
		public ChangeExternalContacts(LCMethodBaseType root, ChangeExternalContacts lower, ChangeExternalContacts upper, ChangeExternalContacts fullDefault, ChangeExternalContacts defaultData) :
			base(root, lower, upper, fullDefault, defaultData) {}
		#endregion

		#region Properties

		/// <summary>
		/// Defines the contact 
		/// </summary>
	    public ExtContactsEnum Contact
		{
			get { return m_contact; }
			set
			{
				if (m_contact != value)
				{
					m_contact = value;
					OnPropertyChanged("Contact");
				}
			}
		}

        /// <summary>
        /// Defines the state of the contact 
        /// </summary>
        public ExtContactsModeEnum ContactState
		{
			get { return m_contactState; }
			set
			{
				if (m_contactState != value)
				{
				    m_contactState = value;
					OnPropertyChanged("ContactState");
				}
			}
		}
		#endregion

		#region copy and Serializer
		// factory method, which is responsible to create an instance of the serializer object
		protected override object CreateSerializerObject()
		{
			return new Serializer.ChangeExternalContacts();
		}

		// business object copy
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
		    Contact = ((ChangeExternalContacts) src).Contact;
		    ContactState = ((ChangeExternalContacts)src).ContactState;
		}

		// serializability
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
		    // The contact number and the contact state are mapped separately, because the
		    // serializer types differ from the business enums.
		    Contact = ExtContactsHelper.MapContact(((Serializer.ChangeExternalContacts)serObj).Contact);
		    ContactState = ExtContactsHelper.MapMode(((Serializer.ChangeExternalContacts)serObj).ContactState);
		}

		// serializability
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeExternalContacts)serObj).Contact = ExtContactsHelper.MapContact(Contact);
            ((Serializer.ChangeExternalContacts)serObj).ContactState = ExtContactsHelper.MapMode(ContactState);
		}

		/// <summary>
		/// Get readable parameter.
		/// </summary>
		protected override string GetParameter()
		{
			ResourceMapper resMap = new ResourceMapper(MethodBaseResources.ResourceManager);

		    // The readable text is built from the localized enum names, in the order contact
		    // first, then state, to fill the resource format string.
		    return string.Format(MethodBaseResources.TT_ChangeExternalContact_Parameter,
                resMap.GetEnumValue(Contact), resMap.GetEnumValue(ContactState));
		}
		#endregion
	}
	#endregion

	#region Timtable
	/// <summary>
	/// An LC timetable adds the external contact switch entry type and passes every other entry
	/// type on to the base timetable.
	/// </summary>
	public abstract class LCTimetable : MethodBaseTypeTimetable, ILCTimetable
	{
	    #region Initialization

		protected LCTimetable(LCMethodBaseType root, DataType type) : base(root, type)
		{}
        protected LCTimetable(LCMethodBaseType root, LCTimetable lower, LCTimetable upper, LCTimetable fullDefault, LCTimetable defaultData) :
			base(root, lower, upper, fullDefault, defaultData)
		{}
		#endregion

	    #region Children management
	    /// <summary>
        /// Create a single child object
        /// </summary>
        /// <param name="t"></param>
        /// <param name="root"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type)
        {
            // The root must be an LCMethodBaseType, otherwise the cast throws before any entry
            // type is matched.
            LCMethodBaseType root2 = (LCMethodBaseType)root;

            if (t == typeof(ChangeExternalContacts))
            {
                return new ChangeExternalContacts(root2, type);
            }
            // forward to base class
            return base.OnCreateTimeTableEntry(t, root, type);
        }

        /// <summary>
        /// Create a single child object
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
            LCMethodBaseType root2 = (LCMethodBaseType)root;

            if (t == typeof(ChangeExternalContacts))
            {
                // The limit and default entries passed in must be ChangeExternalContacts when t is
                // that type, or the casts throw.
                return new ChangeExternalContacts(root2, (ChangeExternalContacts)lower, (ChangeExternalContacts)upper, (ChangeExternalContacts)fullDefault, (ChangeExternalContacts)defaultData);
            }

            // forward to base class
            return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
        }

        // map serializer object type to LC TT object type
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            // This mapping must agree with the factory methods above, or deserialized switch
            // entries could not be rebuilt.
            if (t == typeof(Serializer.ChangeExternalContacts))
            {
                return typeof(ChangeExternalContacts);
            }

            return base.OnGetTimeTableEntryTypeFromSerializer(t);
        }
		#endregion

        #region Properties

        /// <summary>
        /// The root level method object.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public LCMethodBaseType Root
        {
            get { return (LCMethodBaseType)base.Root; }
        }

        /// <summary>
        /// Query LowerLimit (counterpart of AMD or TT)
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new LCTimetable LowerLimit
        {
            get { return (LCTimetable)base.LowerLimit; }
        }

        /// <summary>
        /// Query UpperLimit (counterpart of AMD or TT)
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new LCTimetable UpperLimit
        {
            get { return (LCTimetable)base.UpperLimit; }
        }

        /// <summary>
        /// Query Default (counterpart of AMD or TT)
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new LCTimetable Default
        {
            get { return (LCTimetable)base.Default; }
        }

        /// <summary>
        /// Query FullDefault (counterpart of AMD or TT) 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new LCTimetable FullDefault
        {
            get { return (LCTimetable)base.FullDefault; }
        }
        #endregion
	}
	#endregion
}
