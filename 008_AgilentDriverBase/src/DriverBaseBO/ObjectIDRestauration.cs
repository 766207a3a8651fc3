using System;
using System.Collections;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Strategy:
    /// 
    /// Every entry of the input list first gets a new UUID.
    /// 
    /// For each entry (u) of the input list :
    /// 1 - reference list entries are tried to be found with the following criteria :
    ///     --> TypeID and ContentHash and Position (Time for time table entries, list index otherwise) are identical
    ///     --> TypeID and ContentHash are identical
    ///     --> TypeID and Position (Time for time table entries, list index otherwise) are identical
    ///     --> TypeID is identical
    ///     
    /// 2 - If found : entry (u) gets the ID of the found reference entry
    ///               That entry is removed from two lists (= reserved)
    ///     IF NOT : entry (u) keeps its new UUID
    /// </summary>
    public class ObjectIDRestauration
    {
        private object m_lock = new object();
        private List<IEntryWithRestorableObjectID> m_references = new List<IEntryWithRestorableObjectID>();

        private static IEntryWithRestorableObjectID FindIdenticalEntry(
            List<IEntryWithRestorableObjectID> list,
            IEntryWithRestorableObjectID obj,
            int objIndex,
            bool checkType, bool checkContent, bool checkPosition)
        {
            //--------------------------------------------------------------------
            // Object: search entry with same keys as 'obj' event (not the same object ID) in list
            //--------------------------------------------------------------------
            for (int iList = 0; iList < list.Count; iList++)
            {
                IEntryWithRestorableObjectID currEntry = list[iList];
                //Conditions -------------------------------------------
                if (checkType && currEntry.TypeID != obj.TypeID)
                { continue; }
                if (checkContent && currEntry.ContentHash != obj.ContentHash)
                { continue; }
                if (checkPosition)
                {
                    // If only one of the two entries is a time table entry, position falls back to
                    // list index comparison.
                    if (obj is ITimeTableEntryWithRestorableObjectID && currEntry is ITimeTableEntryWithRestorableObjectID)
                    {
                        // Exact double equality; a time that differs by any rounding error does
                        // not count as the same position.
                        if (((ITimeTableEntryWithRestorableObjectID)currEntry).Time != ((ITimeTableEntryWithRestorableObjectID)obj).Time)
                        { continue; }
                    }
                    else
                    {
                        // Index comparison uses the reference list's current index, which shifts
                        // as earlier matches are removed, so after a removal the positions no
                        // longer line up with the original table order.
                        if (iList != objIndex)
                        { continue; }
                    }
                }
                //-------------------------------------------------------
                return currEntry;
            }
            return null;
        }

        private static void Resolve(
            List<IEntryWithRestorableObjectID> list,
            List<IEntryWithRestorableObjectID> referenceList,
            bool checkType, bool checkContent, bool checkPosition)
        {
            for (int iObj = 0; iObj < list.Count; iObj++)
            {
                IEntryWithRestorableObjectID objEntry = list[iObj];
                IEntryWithRestorableObjectID matchingRefEntry = FindIdenticalEntry(referenceList, objEntry, iObj, checkType, checkContent, checkPosition);
                if (matchingRefEntry != null)
                {
                    //remove from reference list
                    referenceList.Remove(matchingRefEntry);

                    //remove from local list
                    list.Remove(objEntry);

                    //copy ID
                    objEntry.ObjectID = matchingRefEntry.ObjectID;

                    //index decrement since the current object has been removed
                    iObj--;
                }
            }
        }

        /// <summary>
        /// Updates the reference list using the new table.
        /// </summary>
        /// <param name="table">new table</param>
        public void UpdateReference(IEnumerable table)
        {
            lock (m_lock)
            {
                // Only the latest table is kept as the reference, so a table restored after
                // several updates matches against the last update alone.
                m_references.Clear();
                foreach (object obj in table)
                {
                    // Time table entries are checked first because they also satisfy the plain
                    // entry interface.
                    if (obj is ITimeTableEntryWithRestorableObjectID)
                    {
                        ITimeTableEntryWithRestorableObjectID objTT = (ITimeTableEntryWithRestorableObjectID)obj;
                        // IDs and keys are captured into private snapshot entries, so later edits
                        // to the table's objects do not change the reference.
                        m_references.Add(new ReferenceTTEntry(objTT.ObjectID, objTT.TypeID, objTT.ContentHash, objTT.Time));
                    }
                    else if (obj is IEntryWithRestorableObjectID)
                    {
                        IEntryWithRestorableObjectID objT = (IEntryWithRestorableObjectID)obj;
                        m_references.Add(new ReferenceEntry(objT.ObjectID, objT.TypeID, objT.ContentHash));
                    }
                    else
                    {
                        // The exception can be thrown after some entries are already added,
                        // leaving the reference list partly rebuilt.
                        throw new ArgumentException("table parameter must be of type IEntryWithRestorableObjectID", "table");
                    }
                }
            }
        }

        /// <summary>
        /// Restores ID in 'table' using last reference list ('UpdateReference' must have been called before)
        /// </summary>
        /// <param name="table">Table</param>
        public void RestoreIDs(IEnumerable table)
        {
            lock (m_lock)
            {
                // Work on a copy so the matching passes can remove references without consuming
                // the stored reference list; RestoreIDs can be called again against the same
                // reference.
                List<IEntryWithRestorableObjectID> refList = new List<IEntryWithRestorableObjectID>(m_references);
                List<IEntryWithRestorableObjectID> objList = new List<IEntryWithRestorableObjectID>();

                //--------------------------------------------------------------------
                //attributing new UID (GUID) on objects to fix
                //--------------------------------------------------------------------
                foreach (object obj in table)
                {
                    if (obj is IEntryWithRestorableObjectID)
                    {
                        ((IEntryWithRestorableObjectID)obj).ObjectID = Guid.NewGuid().ToString();
                        objList.Add((IEntryWithRestorableObjectID)obj);
                    }
                    else
                    {
                        // Entries before the bad one already hold new GUIDs when this is thrown,
                        // and no earlier IDs are restored.
                        throw new ArgumentException("table parameter must be of type IEntryWithRestorableObjectID", "table");
                    }
                }

                //------------------------------------------------------------------------------
                // Objects: search entry with same keys as 'obj' event (not the same object ID)
                // condition: TypeID , ContentHash and Position (in TT) or index are identical
                //------------------------------------------------------------------------------
                Resolve(objList, refList, true, true, true);
                // Once all entries are resolved the remaining looser passes are skipped.
                if (objList.Count == 0)
                {
                    return;
                }
                //----------------------------------------------------------------
                // Objects: search entry with same keys as 'obj' event (not the same object ID) 
                // condition: TypeID , ContentHash
                //----------------------------------------------------------------
                Resolve(objList, refList, true, true, false);
                if (objList.Count == 0)
                {
                    return;
                }
                //----------------------------------------------------------------
                // Objects: search entry with same keys as 'obj' event (not the same object ID) 
                // condition: TypeID and Position (in TT) or index are identical
                //----------------------------------------------------------------
                Resolve(objList, refList, true, false, true);
                if (objList.Count == 0)
                {
                    return;
                }
                //----------------------------------------------------------------
                // Objects: search entry with same keys as 'obj' event (not the same object ID) 
                // condition: TypeID 
                //----------------------------------------------------------------
                Resolve(objList, refList, true, false, false);
                if (objList.Count == 0)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Immutable snapshot used only as a reference; its ObjectID is read and never assigned.
        /// </summary>
        private class ReferenceEntry : IEntryWithRestorableObjectID
        {
            private string m_objectID;
            private string m_contentHash;
            private string m_typeID;

            public ReferenceEntry(string objectID, string typeID, string contentHash)
            {
                m_objectID = objectID;
                m_typeID = typeID;
                m_contentHash = contentHash;
            }

            public string ObjectID
            {
                get { return m_objectID; }
                // A reference only supplies IDs; assigning to it throws.
                set { throw new NotSupportedException(); }
            }

            public string TypeID
            {
                get { return m_typeID; }
            }

            public string ContentHash
            {
                get { return m_contentHash; }
            }
        }

        private class ReferenceTTEntry : ReferenceEntry, ITimeTableEntryWithRestorableObjectID
        {
            private double m_time;

            public ReferenceTTEntry(string objectID, string typeID, string contentHash, double time)
                : base(objectID, typeID, contentHash)
            {
                m_time = time;
            }

            public double Time
            {
                get { return m_time; }
            }
        }
    }
}
