/*
 * Holds an ordered list of automation item values for a collection descriptor. It stores its own
 * copy of every entry that is added, inserted or assigned through Entries, so later changes to the
 * caller's object do not reach it. Copy picks the value kind by interface and rebuilds it. A
 * nested collection is rebuilt against the element descriptor found by ID in this collection's
 * descriptor, and its entries go through AddEntry, so copying reaches every level. AddNewEntry and
 * InsertNewEntry ask the descriptor for a fresh element value and then store a copy of it.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    public class AutomationItemValueCollection : IAutomationItemValueCollection
    {
        private readonly IAutomationItemDescriptorCollection m_description;

        /// <summary>
        /// The interface checks run in a fixed order, and the first match decides the copy type;
        /// any other kind throws.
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
                IAutomationItemDescriptorCollection desc = null;
                foreach (IAutomationItemDescriptor entryDesc in m_description.PossibleElements)
                {
                    if (entryDesc.ID == source.ID)
                    {
                        desc = (IAutomationItemDescriptorCollection)entryDesc;
                        break;
                    }
                }

                
                AutomationItemValueCollection coll = new AutomationItemValueCollection(desc);
                foreach (IAutomationItemValue value in ((IAutomationItemValueCollection)source).Entries)
                {
                    coll.AddEntry(value);
                }
                return coll;
            }
            else
            {
                throw new Exception("Unsupported IAutomationItemValue");
            }
        }

        /// <summary>
        /// Holds only objects made by Copy, never the caller's originals.
        /// </summary>
        private List<IAutomationItemValue> m_entries = new List<IAutomationItemValue>();

        public AutomationItemValueCollection(IAutomationItemDescriptorCollection description)
        {
            m_description = description;
        }

        public IAutomationItemValue[] Entries
        {
            get
            {
                // ToArray gives a new array on each call, but its elements are the stored objects,
                // so changing one of them changes the collection.
                return m_entries.ToArray();
            }
            set
            {
                // The setter replaces the list instead of clearing it, then stores a copy of each
                // given value.
                m_entries = new List<IAutomationItemValue>();
                foreach (IAutomationItemValue val in value)
                {
                    m_entries.Add(Copy(val));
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
            // Iterates over a snapshot because removing from a list while enumerating it throws
            // InvalidOperationException. Every entry with the ID is removed, and an unknown ID
            // removes nothing.
            List<IAutomationItemValue> tempEntries = new List<IAutomationItemValue>(m_entries);
            foreach (IAutomationItemValue value in tempEntries)
            {
                if (value.ID == entryID)
                {
                    m_entries.Remove(value);
                }
            }
        }
        
        /// <summary>
        /// The returned entry is the copy that AddEntry stores, so changes to the returned object
        /// reach the collection.
        /// </summary>
        public IAutomationItemValue AddNewEntry(string entryID)
        {
            IAutomationItemValue entry = m_description.CreateElementValue(entryID);
            AddEntry(entry);
            return m_entries[m_entries.Count - 1];
        }

        public IAutomationItemValue InsertNewEntry(int index, string entryID)
        {
            IAutomationItemValue entry = m_description.CreateElementValue(entryID);
            InsertEntry(index, entry);
            // Returns the stored copy at index, not the descriptor's value, so edits to it reach
            // the collection.
            return m_entries[index];
        }

        public string ID
        {
            get
            {
                // The collection has no ID of its own. It reports its descriptor's ID, which is
                // how Copy finds a nested collection's descriptor.
                return m_description.ID;
            }
        }
    }
}
