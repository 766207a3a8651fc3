/*
 * Holds an ordered list of argument values described by a collection descriptor. Values come in
 * either as copies made by Copy, or as new elements created by the descriptor through AddNewEntry
 * and InsertNewEntry. Copy rebuilds nested collections by finding their descriptor in this
 * collection's PossibleElements by ID, so the descriptor tree and the value tree must use matching
 * IDs.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Ordered list of argument values described by a collection descriptor. Every value passed in is
    /// copied, so later changes to the caller's object do not reach this list.
    /// </summary>
    public class AutomationItemValueCollection : IAutomationItemValueCollection
    {
        #region IAutomationItemValueCollection members

        public IAutomationItemValue[] Entries
        {
            get
            {
                // Returns a new array each time, so changing the array does not change this
                // collection.
                return m_entries.ToArray();
            }
            set
            {
                // Replaces the whole list rather than merging, and stores copies of the given
                // values.
                m_entries = new List<IAutomationItemValue>();
                foreach (IAutomationItemValue entry in value)
                {
                    m_entries.Add(Copy(entry));
                }
            }
        }

        public void ClearEntries()
        {
            m_entries.Clear();
        }

        public void AddEntry(IAutomationItemValue entry)
        {
            m_entries.Add(Copy(entry));
        }

        public void InsertEntry(int index, IAutomationItemValue entry)
        {
            m_entries.Insert(index, Copy(entry));
        }

        public void RemoveEntry(int index)
        {
            m_entries.RemoveAt(index);
        }

        public void RemoveEntry(string entryID)
        {
            // Walks a snapshot because removing from m_entries while enumerating it would throw
            // InvalidOperationException. Every entry with the given ID is removed, not just the
            // first.
            List<IAutomationItemValue> entries = new List<IAutomationItemValue>(m_entries);
            foreach (IAutomationItemValue iCached in entries)
            {
                if (iCached.ID == entryID)
                {
                    m_entries.Remove(iCached);
                }
            }
        }

        public IAutomationItemValue AddNewEntry(string entryID)
        {
            // Unlike AddEntry, the created element is stored without copying and returned, so the
            // caller edits the stored entry in place. A null from CreateElementValue is stored as
            // it is.
            IAutomationItemValue entry = m_description.CreateElementValue(entryID);
            m_entries.Add(entry);
            return entry;
        }

        public IAutomationItemValue InsertNewEntry(int index, string entryID)
        {
            IAutomationItemValue entry = m_description.CreateElementValue(entryID);
            m_entries.Insert(index, entry);
            return entry;
        }

        #endregion

        #region IAutomationItemValue members

        public string ID
        {
            get
            {
                // The collection has no ID of its own; it reports its descriptor's ID, so a null
                // descriptor makes this throw.
                return m_description.ID;
            }
        }

        #endregion

        #region Data
        private List<IAutomationItemValue> m_entries = new List<IAutomationItemValue>();
        private readonly IAutomationItemDescriptorCollection m_description;

        #endregion

        public AutomationItemValueCollection(IAutomationItemDescriptorCollection description)
        {
            m_description = description;
        }

        /// <summary>
        /// Checks the interfaces in a fixed order: int, double, bool, string, collection. Any other
        /// value type reaches the final throw.
        /// </summary>
        private IAutomationItemValue Copy(IAutomationItemValue source)
        {
            if (source is IAutomationItemValueInt)
            {
                return new AutomationItemValueInt(source.ID, ((IAutomationItemValueInt)source).Value);
            }
            else if (source is IAutomationItemValueDouble)
            {
                return new AutomationItemValueDouble(source.ID, ((IAutomationItemValueDouble)source).Value);
            }
            else if (source is IAutomationItemValueBool)
            {
                return new AutomationItemValueBool(source.ID, ((IAutomationItemValueBool)source).Value);
            }
            else if (source is IAutomationItemValueString)
            {
                return new AutomationItemValueString(source.ID, ((IAutomationItemValueString)source).Value);
            }
            else if (source is IAutomationItemValueCollection)
            {
                // Finds the nested descriptor by matching the source ID against this collection's
                // possible elements. If none matches, the copy is built with a null descriptor; if
                // the match is not a collection descriptor, the cast throws InvalidCastException.
                IAutomationItemDescriptorCollection valueDescription = null;
                foreach (IAutomationItemDescriptor iDescr in m_description.PossibleElements)
                {
                    if (iDescr.ID == source.ID)
                    {
                        valueDescription = (IAutomationItemDescriptorCollection)iDescr;
                        break;
                    }
                }
                {
                    // The copy is always a plain AutomationItemValueCollection, so a derived type
                    // such as ComplexProgramInstructionValue comes back as the base type.
                    AutomationItemValueCollection newThis = new AutomationItemValueCollection(valueDescription);
                    {
                        foreach (IAutomationItemValue iEntry in ((IAutomationItemValueCollection)source).Entries)
                        {
                            // AddEntry copies again through the new collection's own Copy, so
                            // deeper levels resolve their descriptors against the nested
                            // descriptor.
                            newThis.AddEntry(iEntry);
                        }
                    }
                    return newThis;
                }
            }
            {
                throw new Exception("Unsupported IAutomationItemValue");
            }
        }

    }
}
