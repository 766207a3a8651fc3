using System;
using System.Collections.Generic;

using Agilent.RapidControl.KeyValueInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCKeyValueHelper : DataHelperBase, IRCKeyValue
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
		public RCKeyValueHelper()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// 
		/// This constructor allows you to create a RCE-based class from an object
		/// of this class' type or a derivation of
		/// See CopyFrom for a description of the creation process.
		/// </summary>
		/// <param name="source">
		/// Any object that is object of this class' type or derived from
		/// </param>
		public RCKeyValueHelper(object source)
		{
			CopyFrom(source);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ResourceID">
		/// string
		/// </param>
		public RCKeyValueHelper(string ResourceID)
		{
			// The ID is stored as given, with no null or empty check.
			this.ID = ResourceID;
		}

		#region IRCKeyValue Members

		/// <summary>
		/// Get or set ID 
		/// </summary>
		public string ID { get; set; }

		#endregion
	}


	/// <summary>
	/// Implementation of IRCKeyValueInt as helper class
	/// </summary>
	public class RCKeyValueIntHelper : RCKeyValueHelper, IRCKeyValueInt
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public RCKeyValueIntHelper()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// 
		/// This constructor allows you to create a RCE-based class from an object
		/// of this class' type or a derivation of
		/// See CopyFrom for a description of the creation process.
		/// </summary>
		/// <param name="source">
		/// Any object that is object of this class' type or derived from
		/// </param>
		public RCKeyValueIntHelper(object source)
		{
			CopyFrom(source);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ResourceID">
		/// string
		/// </param>
		/// <param name="value">
		/// int
		/// </param>
		public RCKeyValueIntHelper(string ResourceID, int value)
		{
			this.ID = ResourceID;
			this.Value = value;
		}

		#region IRCKeyValueInt Members
		public int Value { get; set; }
		#endregion

	}


	/// <summary>
	/// Implementation of IRCKeyValueBool as helper class
	/// </summary>
	public class RCKeyValueBoolHelper : RCKeyValueHelper, IRCKeyValueBool
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public RCKeyValueBoolHelper()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// 
		/// This constructor allows you to create a RCE-based class from an object
		/// of this class' type or a derivation of
		/// See CopyFrom for a description of the creation process.
		/// </summary>
		/// <param name="source">
		/// Any object that is object of this class' type or derived from
		/// </param>
		public RCKeyValueBoolHelper(object source)
		{
			CopyFrom(source);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ResourceID">
		/// string
		/// </param>
		/// <param name="value">
		/// bool
		/// </param>
		public RCKeyValueBoolHelper(string ResourceID, bool value)
		{
			this.ID = ResourceID;
			this.Value = value;
		}

		#region IRCKeyValueBool Members
		public bool Value { get; set; }
		#endregion
	}


	/// <summary>
	/// Implementation of IRCKeyValueDouble as helper class
	/// </summary>
	public class RCKeyValueDoubleHelper : RCKeyValueHelper, IRCKeyValueDouble
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public RCKeyValueDoubleHelper()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// 
		/// This constructor allows you to create a RCE-based class from an object
		/// of this class' type or a derivation of
		/// See CopyFrom for a description of the creation process.
		/// </summary>
		/// <param name="source">
		/// Any object that is object of this class' type or derived from
		/// </param>
		public RCKeyValueDoubleHelper(object source)
		{
			CopyFrom(source);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ResourceID">
		/// string
		/// </param>
		/// <param name="value">
		/// double
		/// </param>
		public RCKeyValueDoubleHelper(string ResourceID, double value)
		{
			this.ID = ResourceID;
			this.Value = value;
		}

		#region IRCKeyValue Members
		public double Value { get; set; }
		#endregion

	}


	/// <summary>
	/// Implementation of IRCKeyValueString as helper class
	/// </summary>
	public class RCKeyValueStringHelper : RCKeyValueHelper, IRCKeyValueString
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public RCKeyValueStringHelper()
		{
		}

		/// <summary>
		/// Copy Constructor
		/// 
		/// This constructor allows you to create a RCE-based class from an object
		/// of this class' type or a derivation of
		/// See CopyFrom for a description of the creation process.
		/// </summary>
		/// <param name="source">
		/// Any object that is object of this class' type or derived from
		/// </param>
		public RCKeyValueStringHelper(object source)
		{
			CopyFrom(source);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ResourceID">
		/// string
		/// </param>
		/// <param name="value">
		/// string
		/// </param>
		public RCKeyValueStringHelper(string ResourceID, string value)
		{
			this.ID = ResourceID;
			this.Value = value;
		}

		#region IRCKeyValueString Members
		public string Value { get; set; }
		#endregion
	}


	/// <summary>
	/// Implementation of IRCKeyValueCollection as helper class
	/// </summary>
	public class RCKeyValueCollectionHelper : RCKeyValueHelper, IRCKeyValueCollection
	{
		/// <summary>
		/// Entries are kept untyped, so Entries casts on read and Add accepts any IRCKeyValue,
		/// including null.
		/// </summary>
		private System.Collections.ArrayList m_ArrayList = new System.Collections.ArrayList();

		/// <summary>
		/// Default Constructor
		/// </summary>
		public RCKeyValueCollectionHelper()
		{

		}

		/// <summary>
		/// Copy Constructor
		/// 
		/// This constructor allows you to create a RCE-based class from an object
		/// of this class' type or a derivation of
		/// See CopyFrom for a description of the creation process.
		/// </summary>
		/// <param name="source">
		/// Any object that is object of this class' type or derived from
		/// </param>
		public RCKeyValueCollectionHelper(object source)
		{
			CopyFrom(source);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">
		/// string
		/// </param>
		public RCKeyValueCollectionHelper(string name)
		{
			this.ID = name;
		}


		#region IRCKeyValueCollection Members

		public IRCKeyValue[] Entries
		{
			// ToArray makes a new array on each read, so changing the returned array does not
			// change the collection.
			get { return (IRCKeyValue[])m_ArrayList.ToArray(typeof(IRCKeyValue)); }
			// The setter replaces the whole list with a copy of the given array, so later changes
			// to that array are not seen here. A null value makes the ArrayList constructor throw.
			set { m_ArrayList = new System.Collections.ArrayList((System.Collections.ICollection)value); }
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="entry">
		/// IRCKeyValue
		/// </param>
		public void Add(IRCKeyValue entry)
		{
			this.m_ArrayList.Add(entry);
		}

		/// <summary>
		/// Add a new entry to RCKeyValueCollection
		/// </summary>
		/// <param name="ID">
		/// string
		/// </param>
		/// <returns>
		/// IRCKeyValue
		/// </returns>
		public IRCKeyValue AddNewEntry(string ID)
		{
			// The new entry is a plain RCKeyValueHelper holding only an ID, not one of the typed
			// value helpers.
			RCKeyValueHelper newValue = new RCKeyValueHelper();
			newValue.ID = ID;
			this.m_ArrayList.Add(newValue);
			return newValue;
		}

		/// <summary>
		/// Clear
		/// </summary>
		public void Clear()
		{
			this.m_ArrayList.Clear();
		}

		/// <summary>
		/// InsertAt
		/// 
		/// Insert entry at entryIndex position
		/// </summary>
		/// <param name="entryIndex">
		/// int
		/// </param>
		/// <param name="entry">
		/// IRCKeyValue
		/// </param>
		public void InsertAt(int entryIndex, IRCKeyValue entry)
		{
			// ArrayList.Insert allows an index from 0 up to Count; anything else throws
			// ArgumentOutOfRangeException.
			this.m_ArrayList.Insert(entryIndex, entry);
		}

		/// <summary>
		/// Insert a new entry to RCKeyValueCollection at entryIndex position
		/// </summary>
		/// <param name="entryIndex">
		/// int
		/// </param>
		/// <param name="ID">
		/// string
		/// </param>
		/// <returns>
		/// IRCKeyValue
		/// </returns>
		public IRCKeyValue InsertNewEntry(int entryIndex, string ID)
		{
			RCKeyValueHelper newValue = new RCKeyValueHelper();
			newValue.ID = ID;
			this.m_ArrayList.Insert(entryIndex, newValue);
			return newValue;
		}


		/// <summary>
		/// RemoveAt
		/// 
		/// Remove entry at entryIndex position
		/// </summary>
		/// <param name="entryIndex">
		/// int
		/// </param>
		public void RemoveAt(int entryIndex)
		{
			// Throws ArgumentOutOfRangeException when the index is not below Count.
			this.m_ArrayList.RemoveAt(entryIndex);
		}


		/// <summary>
		/// Remove IRCKeyValueCollection per ResourceId
		/// </summary>
		/// <param name="ID">
		/// string
		/// </param>
		public void RemoveID(string ID)
		{
            // Only one entry is removed. If several IDs match, the loop keeps overwriting the
            // candidate, so the last match is removed and the earlier ones stay.
            IRCKeyValue removeCandidate = null;

            foreach (IRCKeyValue entry in this.m_ArrayList)
            {
                // IDs are compared ignoring case, so "abc" matches "ABC".
                if (String.Compare(entry.ID, ID, true) == 0)
                {
                    removeCandidate = entry;
                }
            }

            // An ID that matches nothing leaves the collection unchanged and raises no error.
            if (removeCandidate != null)
            {
                this.m_ArrayList.Remove(removeCandidate);
            }
		}

		#endregion

	}

}
