/*
 * Abstract method part that keeps a list of timetable entries and shows it two ways: as an
 * editable binding list and as a read-only ITimetableEntry view. Loading from a serializer object,
 * copying from another timetable and CreateInstruction all build entries through
 * CreateTimeTableEntry. That method relies on derived classes to map serializer types to entry
 * types and to construct the concrete entries. For regular data, each new entry is linked to the
 * first entry of the same type in the lower-limit, upper-limit and full-default tables. SortByTime
 * reorders the entries by Time and refills the existing list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
	
	/// <summary>
	/// This is the 'basic' interface for all main parts of the method. ( Module properties, autosampler, program, special parameter 
	/// and all other ...
	/// </summary>
	public abstract class  MethodBaseTypeTimetable : MethodPart, ITimetable
    {
        #region  Fields

        /// <summary>
        /// The wrapper pairs the concrete entry list with a read-only interface view over it. It is
        /// readonly, so loading and copying write into its InnerList and never replace the field.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<TimeTableEntryBaseType, ITimetableEntry> m_timetableEntry = new BindingListWithReadOnlyInterface<TimeTableEntryBaseType, ITimetableEntry>();

        #endregion

		#region  Constructors

		protected MethodBaseTypeTimetable(MethodBaseType root, MethodPart.DataType type) : base(root, type)
		{
            // Both constructors make this call, so the entry list is registered with the base
            // class whichever constructor builds the instance.
            RegisterNestedObjectList(m_timetableEntry);
		}


		protected MethodBaseTypeTimetable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData) : base(root, lower, upper, fullDefault, defaultData)
		{
            RegisterNestedObjectList(m_timetableEntry);
        }

        #endregion

        #region properties

        /// <summary>
        /// This returns the wrapper's inner list, the same one the read-only ITimetable view
        /// exposes, so changes made here show up there.
        /// </summary>
        public BindingList<TimeTableEntryBaseType> TimetableEntry
		{
            get
            {
                return m_timetableEntry.InnerList;
            }
		}

        IReadOnlyBindingList<ITimetableEntry> ITimetable.TimetableEntries
        {
            get
            {
                return m_timetableEntry;
            }
        }


        // abstract function is needed to get a list of all known function types and some further information
        public new abstract List<TimetableFunctionMapping> GetFunctionMappings();
        #endregion

        #region  Overriding public methods

        /// <summary>
        /// The method is sealed, so every timetable writes itself through
        /// Serializer.MethodBaseTypeTimetable; derived classes only vary the entries.
        /// </summary>
        protected sealed override object CreateSerializerObject()
        {
            return new Serializer.MethodBaseTypeTimetable();
        }

        protected sealed override void OnCopyToSerializer(object serObj)
        {
            // The base runs first so inherited fields are written before the entry list is filled
            // in.
            base.OnCopyToSerializer(serObj);
            Serializer.MethodBaseTypeTimetable xml = (Serializer.MethodBaseTypeTimetable)serObj;
            xml.TimetableEntry = ListHelper.CopyToSerializer<TimeTableEntryBaseType, Serializer.TimeTableEntryBaseType>(this.m_timetableEntry.InnerList, true);
        }


        /// <summary>
        /// ListHelper calls this once for each serializer element. The index is ignored: the new
        /// entry depends only on the business type mapped from the serializer element's type.
        /// </summary>
        private TimeTableEntryBaseType TTEntryFromSer(Type serializerType, int index)
        {
            return CreateTimeTableEntry(OnGetTimeTableEntryTypeFromSerializer(serializerType));
        }

        private Type TTEntryTypeFromSer(Type serializerType)
        {
            return OnGetTimeTableEntryTypeFromSerializer(serializerType);
        }

		protected sealed override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.MethodBaseTypeTimetable src = (Serializer.MethodBaseTypeTimetable) serObj;

            // Both callbacks go through OnGetTimeTableEntryTypeFromSerializer. A derived class
            // that does not override it throws ArgumentException whenever ListHelper asks for a
            // serializer entry to be mapped.
            ListHelper.CopyFromSerializer(this.m_timetableEntry.InnerList, src.TimetableEntry, TTEntryFromSer, TTEntryTypeFromSer);
		}

        private TimeTableEntryBaseType TTEntryFromBO(Type entryType, int index)
        {
            return CreateTimeTableEntry(entryType);
        }

		protected sealed override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
		{
			base.OnCopyFrom (src);
			// The cast throws InvalidCastException if src is not a timetable.
			MethodBaseTypeTimetable src1 = (MethodBaseTypeTimetable) src;

            // Each copied entry is created from the source entry's runtime type, so
            // CreateTimeTableEntry must support every type the source table holds.
            ListHelper.CopyFrom<TimeTableEntryBaseType>(this.m_timetableEntry.InnerList, src1.TimetableEntry, TTEntryFromBO);
       }
        #endregion
		
		#region  Functions

		/// <summary>
		/// The default throws. Derived classes override it to map each serializer entry class to
		/// its business entry class.
		/// </summary>
		protected virtual Type OnGetTimeTableEntryTypeFromSerializer(Type t)
		{
			throw new ArgumentException("Unsupported Serializer timetable object type (" + t.Name + ")","t");
		}

        /// <summary>
        /// Central factory for new entries. When ContainsInfrastructureData is true, the entry is
        /// built standalone with this part's TypeOfData. Otherwise the entry is chained to
        /// counterparts of the same type. Example: for type X, where LowerLimit holds an X but
        /// UpperLimit does not, the existing lower X is reused and a fresh UpperLimit X is created.
        /// </summary>
        private TimeTableEntryBaseType CreateTimeTableEntry(Type entryType)
        {
            if (ContainsInfrastructureData)
            {
                return OnCreateTimeTableEntry(entryType, Root, TypeOfData);
            }

            var lower = LowerLimit.GetFirstEntry(entryType) ?? OnCreateTimeTableEntry(entryType, Root, MethodPart.DataType.LowerLimit);
            var upper = UpperLimit.GetFirstEntry(entryType) ?? OnCreateTimeTableEntry(entryType, Root, MethodPart.DataType.UpperLimit);
            var fulldefault = FullDefault.GetFirstEntry(entryType) ?? OnCreateTimeTableEntry(entryType, Root, MethodPart.DataType.FullDefault);
            // The full-default entry is passed twice, once as fullDefault and once as defaultData.
            return OnCreateTimeTableEntry(entryType, Root, lower, upper, fulldefault, fulldefault);
        }

		// possibility to dynamically add new methods
		protected virtual TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
		{
			throw new ArgumentException("Unsupported timetable business object type (" + t.Name + ")","t");
		}


		// possibility to dynamically add new methods
		protected virtual TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
		{
			throw new ArgumentException("Unsupported timetable business object type (" + t.Name + ")","t");
		}



		#endregion

		#region Special handling for elements of the BindingList


		/// <summary>
		/// Builds an entry of the given type but does not add it to the list; the caller must do
		/// that. For regular data, its values are copied from the first entry of that type in
		/// FullDefault.
		/// </summary>
		public TimeTableEntryBaseType CreateInstruction(Type instructionType)
		{
			TimeTableEntryBaseType entry = CreateTimeTableEntry(instructionType);

		    if (!ContainsInfrastructureData)
		    {
                entry.CopyFrom(this.FullDefault.GetFirstEntry(instructionType));
		    }

		    // The ID is set after CopyFrom because the entry's OnCopyFrom also copies ObjectID.
		    // Setting it earlier would leave the copy with the source's ID.
		    entry.ObjectID = Guid.NewGuid().ToString();
			return entry;
		}

		/// <summary>
		/// Clones source into a new entry of the same runtime type with a fresh ObjectID. The clone
		/// is not added to the list.
		/// </summary>
		public TimeTableEntryBaseType CreateInstruction(TimeTableEntryBaseType source)
		{
            var entry = CreateTimeTableEntry(source.GetType());
			entry.CopyFrom(source);
            entry.ObjectID = Guid.NewGuid().ToString();
			return entry;
		}

		/// <summary>
		/// Scans in list order and matches the exact runtime type, so a subclass does not match its
		/// base type. Returns null when nothing matches. CreateTimeTableEntry calls this on the
		/// limit and full-default tables.
		/// </summary>
		protected TimeTableEntryBaseType GetFirstEntry(Type type)
		{
            foreach (TimeTableEntryBaseType entry in this.TimetableEntry)
            {
                if (entry.GetType() == type)
                {
                    return entry;
                }
            }
            return null;
		}

		#endregion

		#region For incomle table sortings

        // sort to time column
		internal void SortByTime()
		{
			// Insertion sort into a new list. An entry goes before the first one with a strictly
			// greater Time, so equal times keep their original order. Example: times 5a, 2, 5b. 5a
			// gives [5a]. 2 is inserted before 5a, giving [2, 5a]. 5b finds no greater Time and is
			// appended, giving [2, 5a, 5b].
			List<TimeTableEntryBaseType> old_List= new List<TimeTableEntryBaseType>();
            
			// create a copy of the old list of enries
			foreach(TimeTableEntryBaseType entry in this.TimetableEntry)
			{
				int pos = 0;
				bool inserted = false;

				// find the correct postion to insert the item
				while(pos < old_List.Count && !inserted)
				{
					if (old_List[pos].Time > entry.Time)
					{
						old_List.Insert(pos, entry);
						inserted = true;
					}
					else
					{
						pos++;
					}
				}
				if (!inserted)
				{
					old_List.Add(entry);
				}
			}

			// set into the existing list
            using (var wrapper = new ListChangedEventLock<TimeTableEntryBaseType>(this.TimetableEntry))
            {
                // The existing list is cleared and refilled, not replaced, so holders of
                // TimetableEntry keep the same instance. The rebuild runs inside the
                // ListChangedEventLock scope.
                this.TimetableEntry.Clear();
                foreach (TimeTableEntryBaseType entry in old_List)
                {
                    this.TimetableEntry.Add(entry);
                }
            }
        }

        #endregion

        #region Covariant implementation of members from interface

        /// <summary>
        /// Default and the three properties below it narrow the base properties by casting; the
        /// cast throws if the base object is not a timetable. The attributes leave them out of
        /// limit checks and reports.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseTypeTimetable Default
        {
            get { return (MethodBaseTypeTimetable)base.Default; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseTypeTimetable UpperLimit
        {
            get { return (MethodBaseTypeTimetable)base.UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseTypeTimetable LowerLimit
        {
            get { return (MethodBaseTypeTimetable)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseTypeTimetable FullDefault
        {
            get { return (MethodBaseTypeTimetable)base.FullDefault; }

        }

        #endregion

        #region ITimetable covariant interface members

        /// <summary>
        /// The explicit ITimetable members return the narrowed properties above.
        /// </summary>
        ITimetable ITimetable.Default
        {
            get { return Default; }
        }

        ITimetable ITimetable.LowerLimit
        {
            get
            {
                return LowerLimit;
            }
        }

        ITimetable ITimetable.UpperLimit
        {
            get
            {
                return UpperLimit;
            }
        }

        #endregion
    }
}
