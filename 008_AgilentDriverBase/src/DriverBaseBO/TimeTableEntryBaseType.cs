/*
 * Abstract base for one timetable row. It holds Time, an ObjectID and time display settings, and
 * raises a change event only when a value really changes. Function reports the runtime type name.
 * Parameter is recomputed from the abstract GetParameter; OnObjectChanged caches it so a Parameter
 * change is raised only when its text differs. The copy and serializer methods carry ObjectID and
 * Time, CompareTo orders entries by Time, and errors for Parameter combine the entry's own error
 * with errors from its children.
 */
using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// The base class for timetable entries.  Don't derive from this class, use one of the predefined sub classes, instead
    /// </summary>
    [CollectionValidation(true)]
    public abstract class TimeTableEntryBaseType : MethodPart, ITimetableEntry, IComparable, ITimeTableEntryWithRestorableObjectID
	{			
		#region  Fields

		/// <summary>
		/// Backing fields; each setter below raises OnPropertyChanged only when the new value
		/// differs.
		/// </summary>
		double			m_time;
		string			m_objectID;
		string      m_timeUnit;
		string      m_timeFormatString;
		string      m_timeInputMask;

		#endregion

		#region  Constructors
		
		// Constructor for creation the whole defaultdata
		protected TimeTableEntryBaseType(MethodBaseType root, MethodPart.DataType type) : base(root, type)
		{
		}


		// Constructor for creation of lower, upper (partial) or full defaultdata
		protected TimeTableEntryBaseType(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData) : base(root, lower, upper, fullDefault, defaultData)
		{
		}

        #endregion

        #region Public Serializable Properties

		public double Time
		{
			get
			{
				return m_time;
			}
			set
			{
				if (m_time != value)
				{
					m_time = value;
                    OnPropertyChanged("Time");
				}
			}
		}

        public string ObjectID
		{
			get
			{
				return m_objectID;
			}
			set
			{
				if (m_objectID != value)
				{
				    m_objectID = value;
                    OnPropertyChanged("ObjectID");
				}
			}
		}
		
		#endregion

		#region  Serialization adjustment

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string Time_Unit
		{
			get
			{
				return m_timeUnit;
			}
			set
			{
				if (m_timeUnit != value)
				{
					m_timeUnit = value;
                    OnPropertyChanged("Time_Unit");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string Time_FormatString
		{
			get
			{
				return m_timeFormatString;
			}
			set
			{
				if (m_timeFormatString!= value)
				{
					m_timeFormatString = value;
                    OnPropertyChanged("Time_FormatString");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string Time_InputMask
		{
			get
			{
				return m_timeInputMask;
			}
			set
			{
				if (m_timeInputMask!= value)
				{
					m_timeInputMask = value;
                    OnPropertyChanged("Time_InputMask");
				}
			}
		}
		#endregion

		#region  Functions

		// interface for timetable handling
		[IncludeIntoReport(true),NoLimitCheck(true)]
		public string Function
		{
			get
			{
				// Returns the namespace-qualified runtime type name. The setter ignores writes, so
				// the function of an entry is fixed by its class.
				return GetType().ToString();
			}
			set
			{
                // do nothing, function type cannot be changed
			}
		}

		/// <summary>
		/// Holds the last Parameter text seen by OnObjectChanged. The Parameter getter does not
		/// read it and always calls GetParameter.
		/// </summary>
		private string m_parameter=String.Empty;
		[IncludeIntoReport(true),NoLimitCheck(true)]
		public string Parameter
		{
			get
			{
				return GetParameter();
			}
		}

		#endregion
  
		#region  Parameter en/decoding
		
		protected abstract string GetParameter();

	    /// <summary>
	    /// After any object change, GetParameter runs again and "Parameter" is raised only if the
	    /// text differs. Example: the text goes from "A" to "B" and the event fires; a later change
	    /// that still yields "B" raises nothing.
	    /// </summary>
	    protected override void OnObjectChanged()
        {
            base.OnObjectChanged();

            string p = GetParameter();
            if(m_parameter != p)
            {
                m_parameter = p;
                OnPropertyChanged("Parameter");
            }
        }
		#endregion
  	
		
		#region  Overriding public methods

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.TimeTableEntryBaseType	src = (Serializer.TimeTableEntryBaseType)serObj;
			// The values are assigned through the setters, so loading raises change events for
			// ObjectID and Time when they differ.
			ObjectID = src.ObjectID;
			Time = src.Time;
		}


		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.TimeTableEntryBaseType	dst = (Serializer.TimeTableEntryBaseType)serObj;
			dst.ObjectID = ObjectID;
			dst.Time = Time;
		}


		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom (src);
			TimeTableEntryBaseType src1 = (TimeTableEntryBaseType) src;
			// ObjectID is copied too; the CreateInstruction methods in the timetable class
			// overwrite it afterwards with a new GUID.
			ObjectID = src1.ObjectID;
			Time = src1.Time;
		}

		/// <summary>
		/// Orders entries by Time alone. Example: 1.5 against 2.0 returns -1. A null argument
		/// returns 0, and an argument that is not an entry throws InvalidCastException.
		/// </summary>
		public int CompareTo(object obj)
		{
			TimeTableEntryBaseType other=(TimeTableEntryBaseType) obj;
			if (other != null)
			{
				if (this.Time > other.Time)
				{
					return 1;
				}
				if (this.Time< other.Time)
				{
					return -1;
				}
				return 0;
			}
			return 0;
		}

	    /// <summary>
	    /// For Parameter, this entry's own error and the errors from its children are joined.
	    /// Example: "A" and "B" give "A, B"; if only one is non-empty, it is returned alone; if
	    /// both are empty or null, the result is empty.
	    /// </summary>
	    protected override string OnGetError(string propertyName)
        {
            if (propertyName == "Parameter")
            {
                string err = OnGetError();
         
                // run check on child levels upt to method part level, but stop there
                string childerr = DataErrorInfoFunc.GetChildErrorInfo(this);

                if (!string.IsNullOrEmpty(err) && !string.IsNullOrEmpty(childerr))
                {
                    childerr = err + ", " + childerr;
                }
                else
                {
                    childerr = err + childerr;
                }
                return childerr;
            }

            return base.OnGetError(propertyName);
        }
        #endregion
  

        #region Covariant implementation of members from interface

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new TimeTableEntryBaseType Default
        {
            get { return (TimeTableEntryBaseType)base.Default; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new TimeTableEntryBaseType LowerLimit
        {
            get { return (TimeTableEntryBaseType)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new TimeTableEntryBaseType UpperLimit
        {
            get { return (TimeTableEntryBaseType)base.UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new TimeTableEntryBaseType FullDefault
        {
            get { return (TimeTableEntryBaseType)base.FullDefault; }

        }

        #endregion

        #region ITimetableEntry members

        ITimetableEntry ITimetableEntry.Default
        {
            get { return Default; }
        }

        ITimetableEntry ITimetableEntry.LowerLimit
        {
            get
            {
                return LowerLimit;
            }
        }

        ITimetableEntry ITimetableEntry.UpperLimit
        {
            get
            {
                return UpperLimit;
            }
        }
        #endregion

        #region ITimeTableEntryWithRestorableObjectID Members
        /// <summary>
        /// Read-only Time for the restorable-ID interface, which has no setter for it.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        double ITimeTableEntryWithRestorableObjectID.Time
        {
            get { return Time; }
        }
        #endregion

        #region IEntryWithRestorableObjectID Members

        [IncludeIntoReport(false), NoLimitCheck(true)]
        string IEntryWithRestorableObjectID.ObjectID
        {
            get
            {
                return ObjectID;
            }
            set
            {
                ObjectID = value;
            }
        }

        /// <summary>
        /// TypeID comes from Function and ContentHash from Parameter, so two entries of the same
        /// class with the same Parameter text report the same pair.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        string IEntryWithRestorableObjectID.TypeID
        {
            get { return Function; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        string IEntryWithRestorableObjectID.ContentHash
        {
            get { return Parameter; }
        }

        #endregion
    }
}
