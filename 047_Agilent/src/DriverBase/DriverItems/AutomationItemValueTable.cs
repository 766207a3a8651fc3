using Agilent.DriverBase.BaseTypes;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Data structure for an automation item value object. Value tables are always contained by a value table BO,
    /// a generic driver value object or another automation item value table (nested tables are allowed).
    /// </summary>
    public class AutomationItemValueTable : IAutomationItemValueTable
    {
        #region IAutomationItemValue Members

        /// <summary>
        /// The descriptor decides which entry IDs exist and builds every entry created through
        /// AddNewEntry and InsertNewEntry; it is never replaced after construction.
        /// </summary>
        private IAutomationItemDescriptorTable m_description;
        private List<IAutomationItemValueTableEntry> m_entries = new List<IAutomationItemValueTableEntry>();

        /// <summary>
        /// Constructs an AutomationItemValueTable object. 
        /// </summary>
        /// <param name="description">
        /// The <see cref="IAutomationItemDescriptorTable"/> object describing the table constraints.
        /// </param>
        public AutomationItemValueTable(IAutomationItemDescriptorTable description)
        {
            // No null check is made here, so a null description only fails later, in ID,
            // AddNewEntry or InsertNewEntry.
            m_description = description;
        }

        /// <summary>
        /// Accesses to the collection of <see cref="IAutomationItemValueTableEntry"/> entry data objects.
        /// </summary>
        public IAutomationItemValueTableEntry[] Entries
        {
            // Returns a copy of the list, so changing the returned array does not add, remove or
            // reorder entries in the table.
            get { return m_entries.ToArray(); }
            // Copies the given array into a new list, so later changes to the caller's array do
            // not reach the table; a null value throws from the List constructor.
            set { m_entries = new List<IAutomationItemValueTableEntry>(value); }
        }

        /// <summary>
        /// Removes all <see cref="IAutomationItemValueTableEntry"/> entry data objects that are currently in the Entries collection.
        /// </summary>
        public void ClearEntries()
        {
            m_entries.Clear();
        }

        /// <summary>
        /// Adds an <see cref="IAutomationItemValueTableEntry"/> data object to the Entries collection at the end.
        /// </summary>
        public void AddEntry(IAutomationItemValueTableEntry entry)
        {
            m_entries.Add(entry);
        }

        /// <summary>
        /// Inserts an <see cref="IAutomationItemValueTableEntry"/> data object into the Entries collection at the specified index.
        /// </summary>
        /// <param name="index">The index of the entries list</param>
        /// <param name="entry">The IAutomationItemValueTableEntry</param>
        public void InsertEntry(int index, IAutomationItemValueTableEntry entry)
        {
            // Index may equal the current count, which appends; anything below zero or above the
            // count throws ArgumentOutOfRangeException.
            m_entries.Insert(index, entry);
        }

        /// <summary>
        /// Removes one <see cref="IAutomationItemValueTableEntry"/> data object at a specified index from the Entries collection.
        /// </summary>
        /// <param name="index">The index of the entries list</param>
        public void RemoveEntry(int index)
        {
            // Throws ArgumentOutOfRangeException when the index is negative or not below the
            // count.
            m_entries.RemoveAt(index);
        }

        /// <summary>
        /// Adds one AutomationItemValueTableEntry object to the Entries collection at the end.
        /// </summary>
        public IAutomationItemValueTableEntry AddNewEntry(string entryID)
        {
            // The entry is created before anything is added, so if the descriptor rejects the ID
            // by throwing, the table stays unchanged.
            IAutomationItemValueTableEntry newValue = m_description.CreateEntryValue(entryID);
            AddEntry(newValue);

            return newValue;
        }

        /// <summary>
        /// Inserts one AutomationItemValueTableEntry object into the Entries collection at the specified index.
        /// </summary>
        /// <param name="index">The index of the entries list</param>
        /// <param name="entryID">The string with EntryID</param>
        /// <returns>The newly created entry</returns>
        public IAutomationItemValueTableEntry InsertNewEntry(int index, string entryID)
        {
            IAutomationItemValueTableEntry newValue = m_description.CreateEntryValue(entryID);
            // The entry is created before the index is checked, so a bad index throws after
            // creation and the new entry is discarded.
            this.InsertEntry(index, newValue);

            return newValue;
        }

        public string ID
        {
            // The table has no ID of its own; it always reports the descriptor's ID.
            get { return m_description.ID; }
        }

        #endregion
    }

    /// <summary>
    /// One row of a value table, holding its parameter values in insertion order; the entry ID
    /// selects which parameters the table descriptor allows.
    /// </summary>
    public class AutomationItemValueTableEntry : IAutomationItemValueTableEntry
    {
        #region IAutomationItemValueTableEntry Members

        private string m_entryID;
        private IAutomationItemDescriptorTable m_tableDescription;
        private List<IAutomationItemValue> m_parameters = new List<IAutomationItemValue>();

        /// <summary>
        /// Constructs an AutomationItemValueTableEntry object. 
        /// </summary>
        /// <param name="tableDescription">The description of the table containing this entry.</param>
        /// <param name="entryID">The id of this entry. The supported ids are defined in the table description object. </param>
        public AutomationItemValueTableEntry(IAutomationItemDescriptorTable tableDescription, string entryID)
        {
            m_tableDescription = tableDescription;
            m_entryID = entryID;
        }

        /// <summary>
        /// Accesses to the collection of <see cref="IAutomationItemValue"/> parameters.
        /// </summary>
        public IAutomationItemValue[] Parameters
        {
            // Returns a copy; use AddParameter or the setter to change the stored parameters.
            get { return m_parameters.ToArray(); }
            set { m_parameters = new List<IAutomationItemValue>(value); }
        }

        /// <summary>
        /// Adds one <see cref="IAutomationItemValue"/> data object to the Parameters collection at the end.
        /// </summary>
        public void AddParameter(IAutomationItemValue parameter)
        {
            m_parameters.Add(parameter);
        }

        /// <summary>
        /// Adds one <see cref="IAutomationItemValue"/> data object to the Parameters collection at the end.
        /// </summary>
        /// <returns>The new <see cref="IAutomationItemValue"/> object.</returns>
        public IAutomationItemValue AddParameter(string parameterID)
        {
            // The descriptor resolves the parameter ID within this entry's ID, so the same
            // parameter ID can build different values in different entries.
            IAutomationItemValue newValue = m_tableDescription.CreateParameterValue(m_entryID, parameterID);
            AddParameter(newValue);

            return newValue;
        }

        /// <summary>
        /// The id of this entry object.
        /// </summary>
        public string ID
        {
            get { return m_entryID; }
        }

        #endregion
    }
}
