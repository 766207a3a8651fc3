using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// Base for method parts that are stored as a timetable. Reading appends entries built by
    /// GetTimeTableEntry, and writing sends a delete command followed by one instruction per entry.
    /// </summary>
    public abstract class TimeTableInstructionsBase<METH> : ComplexInstructionsBase<METH> where METH : LCMethodBaseType
    {
        /// <summary>
        /// Orders entries by time, then by type name, then by Parameter, so that the same set of
        /// entries always yields the same command order.
        /// </summary>
        private class TTEntryComparer : IComparer<TimeTableEntryBaseType>
        {
            #region IComparer<TimeTableEntryBaseType> Members

            /// <summary>
            /// Compares entries in timetable. Does not take into account identical entries
            /// </summary>
            /// <param name="x">Timetable entry 1</param>
            /// <param name="y">Timetable entry 2</param>
            /// <returns>Standard C++ like comparer: smaller than 0 if element1 smaller than element 2</returns>
            public int Compare(TimeTableEntryBaseType x, TimeTableEntryBaseType y)
            {
                // Ties on time fall through to the type and Parameter checks, so two entries
                // compare as 0 only when all three match.
                if (x.Time > y.Time)
                {
                    return 1;
                }
                if (x.Time < y.Time)
                {
                    return -1;
                }

                // Times are already identical, check the types too
                int result = string.Compare(x.GetType().ToString(), y.GetType().ToString());
                if (result != 0)
                {
                    return result;
                }

                // So, they are of the same type and equal timestamp, sort based on parameter
                return string.Compare(x.Parameter, y.Parameter);
            }

            #endregion
        }

        /// <summary>
        /// Sets the method object from the values received from FW. Sets timetable and other LC HW settings
        /// </summary>
        /// <param name="MethodObj">Method being processed</param>
        /// <param name="FWCmds">Firmware collection that describe the method</param>
        protected sealed override void ProcessF2M(METH MethodObj, NameValueCollection FWCmds)
        {
            // Every received key is offered to GetTimeTableEntry, and subclasses pick out the ones
            // they recognise. Entries are appended to the timetable that already exists, which is
            // never cleared here.
            for (int i = 0; i < FWCmds.Count; i++)
            {
                string key = FWCmds.GetKey(i);
                string[] recParams = FWCmds.GetValues(i);

                // A null result is allowed and means the key added nothing.
                List<TimeTableEntryBaseType> newEntries = GetTimeTableEntry(key, recParams, MethodObj.Timetable);

                if (newEntries!=null)
                {
                    foreach (TimeTableEntryBaseType entry in newEntries)
                    {
                        MethodObj.Timetable.TimetableEntry.Add(entry);
                    }
                }

            }
        }
        /// <summary>
        /// Converts a method object into its equivalent command representation defined by the protocol TBD(0.85)
        /// </summary>        
        /// <param name="MethodObj">Method to be processed</param>   
        /// <param name="FWCmds">Firmware commands collection that describe the method</param>        
        protected sealed override void ProcessM2F(METH MethodObj, List<string> FWCmds)
        {
            List<string> cmdList=GetInstructionList(MethodObj.Timetable);

            // The delete command must come before the entries. Without it, the new entries would
            // be added to the table already on the device and leave stale rows behind.
            FWCmds.Add(GetDeleteCommand());
            FWCmds.AddRange(cmdList);
        }

        /// <summary>
        /// Returns true if the timetables differ
        /// </summary>
        /// <param name="downloadData">Data to be downloaded</param>
        /// <param name="deviceData">Data from the instrument</param>
        /// <returns>True if the timetables differ</returns>
        protected override bool IsDownloadNecessary(METH downloadData, METH deviceData)
        {
            // Any reported difference between the two timetables triggers a download. Other method
            // settings are not compared here.
            return (AuditTrailHelper.CompareObjects(downloadData.Timetable, deviceData.Timetable).Count > 0);
        }

        /// <summary>
        /// Subclasses can override this to clear a different table. The default clears the table
        /// that the "AT:" instructions fill.
        /// </summary>
        protected virtual string GetDeleteCommand()
        {
            return "AT:DEL";
        }

        /// <summary>
        /// Returns a list of instructions from the timetable
        /// </summary>
        /// <param name="timeTable">Timetable to be represented by instructions</param>
        /// <returns>a list of instructions from the timetable</returns>
        private List<string> GetInstructionList(MethodBaseTypeTimetable timeTable)
        {
            // Stores the instructions as a string list
            List<string> cmdList = new List<string>();
            // Let's make a snapshot not too show new intems the user is editing 
            List<TimeTableEntryBaseType> ttes = new List<TimeTableEntryBaseType>(timeTable.TimetableEntry);

            // Sorting a copy leaves the order of the method's own list untouched, while the device
            // still receives the entries in ascending time.
            ttes.Sort(new TTEntryComparer());

            // Now that the events are sorted go over it and prepare the instructions according to the type of the element

            for (int i = 0; i < ttes.Count; i++)
            {
                string cmd = GetInstruction(ttes[i]);
                // Entries with no instruction, either null or empty, are skipped instead of being
                // sent as blank commands.
                if (!string.IsNullOrEmpty(cmd))
                {
                    cmdList.Add(cmd);
                }
            }

            return cmdList;
        }

        /// <summary>
        /// Returns string instruction for a supplied timeTableEntry element
        /// </summary>
        /// <param name="timeTableEntry">TimeTableEntryBaseType element to process</param>
        /// <returns>The instruction, or null if the element is not handled</returns>
        public virtual string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            // The default handles no entry type. Overrides return a command for the types they
            // know and call base for the rest.
            return null;
        }

        /// <summary>
        /// The default returns an empty list, not null, so overrides can add to the list from base
        /// directly.
        /// </summary>
        public virtual List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable Timetable)
        {
            return new List<TimeTableEntryBaseType>();
        }

        /// <summary>
        /// Uses the timetable's own factory, so the entry gets whatever defaults the timetable
        /// applies.
        /// </summary>
        protected TimeTableEntryBaseType GetDefaultEntry(Type type, MethodBaseTypeTimetable timetable)
        {
            return timetable.CreateInstruction(type);
        }
    }
}
