using System;
using System.Collections.Generic;
using System.Collections;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// This class provides IDs again for given table entries by comparing the new table with
    /// the previously stored reference table. This is useful so that replies to table entry commands
    /// are correct also with the proxy/stub architecture.
    /// </summary>
    public class ObjectIDRestauration
    {
        /// <summary>
        /// An entry for the references taken from the given table.
        /// </summary>
        private class ReferenceEntry : IEntryWithRestorableObjectID
        {
            /// <summary>
            /// Initializes this instance with the given data.
            /// </summary>
            public ReferenceEntry(string objectID, string typeID, string contentHash)
            {
                m_objectID = objectID;
                m_typeID = typeID;
                m_contentHash = contentHash;
            }

            /// <summary>
            /// unique ID across the table
            /// </summary>
            public string ObjectID
            {
                get { return m_objectID; }
                // Reference entries keep their ID fixed; Resolve only ever writes the ID of the
                // new entry.
                set { throw new NotSupportedException(); }
            }

            /// <summary>
            /// the full name of the type of the given ITimeTableEntryWithRestorableObjectID instance
            /// </summary>
            public string TypeID
            {
                get { return m_typeID; }
            }

            /// <summary>
            /// a string that identifies the changeable content of the given ITimeTableEntryWithRestorableObjectID object
            /// not including type and timestamp
            /// </summary>
            public string ContentHash
            {
                get { return m_contentHash; }
            }

            private string m_objectID;
            private string m_contentHash;
            private string m_typeID;
        }

        /// <summary>
        /// An entry for the references taken from the given table.
        /// </summary>
        private class ReferenceTTEntry : ReferenceEntry, ITimeTableEntryWithRestorableObjectID
        {
            /// <summary>
            /// Initializes this instance with the given data.
            /// </summary>
            public ReferenceTTEntry(string objectID, string typeID, string contentHash, double time)
              : base(objectID, typeID, contentHash)
            {
                m_time = time;
            }


            /// <summary>
            /// the timestamp of the time table entry
            /// </summary>
            public double Time
            {
                get { return m_time; }
            }

            private readonly double m_time;
        }

        #region Table Entry ID restauration
        /// <summary>
        /// Finds the first identical entry int he given list depending on the optional criterias.
        /// </summary>
        private static IEntryWithRestorableObjectID FindIdenticalEntry(List<IEntryWithRestorableObjectID> list, IEntryWithRestorableObjectID obj, int objIndex, bool checkType, bool checkContent, bool checkPosition)
        {
            for (int i = 0; i < list.Count; i++)
            {
                IEntryWithRestorableObjectID entry = list[i];
                // Each enabled criterion must match; the ones that are off are ignored.
                if (checkType && entry.TypeID != obj.TypeID)
                {
                    continue;
                }
                if (checkContent && entry.ContentHash != obj.ContentHash)
                {
                    continue;
                }
                if (checkPosition)
                {
                    // Timetable entries compare by time when both sides have one; other entries
                    // compare by list index.
                    if (obj is ITimeTableEntryWithRestorableObjectID && entry is ITimeTableEntryWithRestorableObjectID)
                    {
                        if (((ITimeTableEntryWithRestorableObjectID)entry).Time
                            != ((ITimeTableEntryWithRestorableObjectID)obj).Time)
                        {
                            continue;
                        }
                    }
                    else if (i != objIndex)
                    {
                        continue;
                    }
                }
                return entry;
            }
            return null;
        }

        /// <summary>
        /// Resolves the list of entries by searching identical entries in the reference list.
        /// If found the found entry is removed from the list as well as the searched one.
        /// </summary>
        private static void Resolve(List<IEntryWithRestorableObjectID> list, List<IEntryWithRestorableObjectID> referenceList, bool checkType, bool checkContent, bool checkPosition)
        {
            for (int i = 0; i < list.Count; i++)
            {
                IEntryWithRestorableObjectID table = list[i];
                IEntryWithRestorableObjectID ident = FindIdenticalEntry(referenceList, table, i, checkType, checkContent, checkPosition);
                if (ident != null)
                {
                    // Removing the match from the reference list means each reference ID is handed
                    // out at most once.
                    referenceList.Remove(ident);
                    list.Remove(table);
                    table.ObjectID = ident.ObjectID;
                    // The step back is needed because removing the item shifts the next one down
                    // into index i.
                    i--;
                }
            }
        }   


        /// <summary>
        /// Stores the current table of given references
        /// </summary>
        public void UpdateReference(IEnumerable table)
        {
            lock (m_lock)
            {
                // The previous reference is fully replaced. An element of the wrong type throws
                // partway through, leaving only the entries read before it.
                m_references.Clear();
                foreach (object entry in table)
                {
                    if (entry is ITimeTableEntryWithRestorableObjectID)
                    {
                        ITimeTableEntryWithRestorableObjectID ttEntry = (ITimeTableEntryWithRestorableObjectID)entry;
                        m_references.Add(new ReferenceTTEntry(ttEntry.ObjectID, ttEntry.TypeID, ttEntry.ContentHash, ttEntry.Time));
                    }
                    else if (entry is IEntryWithRestorableObjectID)
                    {
                        IEntryWithRestorableObjectID tEntry = (IEntryWithRestorableObjectID)entry;
                        m_references.Add(new ReferenceEntry(tEntry.ObjectID, tEntry.TypeID, tEntry.ContentHash));
                    }
                    else
                    {
                        throw new ArgumentException("table parameter must be of type IEntryWithRestorableObjectID", "table");
                    }
                }
            }
        }

        /// <summary>
        /// Restores the ObjectIDs of the given table using the previous references.
        /// </summary>
        public void RestoreIDs(IEnumerable table)
        {
            lock (m_lock)
            {
                // create a working list that will be shortened while resolving
                List<IEntryWithRestorableObjectID> refList = new List<IEntryWithRestorableObjectID>(m_references);

                List<IEntryWithRestorableObjectID> objectList = new List<IEntryWithRestorableObjectID>();

                foreach (object entry in table)
                {
                    if (entry is IEntryWithRestorableObjectID)
                    {
                    ((IEntryWithRestorableObjectID)entry).ObjectID= Guid.NewGuid().ToString();
                    objectList.Add((IEntryWithRestorableObjectID)entry);
                    }
                    else
                    {
                        throw new ArgumentException("table parameter must be of type IEntryWithRestorableObjectID", "table");
                    }
                }

                // The passes go from strictest to loosest, so the best matches claim reference IDs
                // first. Type must always match.
                Resolve(objectList, refList, true, true, true);
                if (objectList.Count == 0)
                {
                    return;
                }
                // Second pass: same type and content, at any position.
                Resolve(objectList, refList, true, true, false);
                if (objectList.Count == 0)
                {
                    return;
                }
                // Third pass: same type and position, with changed content.
                Resolve(objectList, refList, true, false, true);
                if (objectList.Count == 0)
                {
                    return;
                }
                // Last pass: same type only, in table order.
                Resolve(objectList, refList, true, false, false);
                if (objectList.Count == 0)
                {
                    return;
                }
            }
        }
        #endregion


        private readonly object m_lock = new object();
        private List<IEntryWithRestorableObjectID> m_references = new List<IEntryWithRestorableObjectID>();
    }
}
