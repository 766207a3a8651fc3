using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Specialized;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
    /// <summary>
    /// Base for instructions that turn timetable entries into firmware commands in time order.
    /// </summary>
    public abstract class CETimeTableInstructionsBase<METH> : ComplexInstructionsBase<METH> where METH : LCMethodBaseType
    {
        /// <summary>
        /// Orders by time, then by type name, then by parameter, so entries at the same time always
        /// come out in the same order.
        /// </summary>
        class TTEntryComparer : IComparer<TimeTableEntryBaseType>
        {
            #region IComparer<TimeTableEntryBaseType> Members

            public int Compare(TimeTableEntryBaseType x, TimeTableEntryBaseType y)
            {
                if (x.Time > y.Time)
                {
                    return 1;
                }
                else if (x.Time < y.Time)
                {
                    return -1;
                }
                else
                {
                    // Type name and parameter use the current culture's string comparison.
                    int comp = String.Compare(x.GetType().ToString(), y.GetType().ToString());
                    if (comp != 0)
                    {
                        return comp;
                    }
                    return String.Compare(x.Parameter, y.Parameter);
                }
            }
            #endregion
        }

        /// <summary>
        /// Offers every firmware key to GetTimeTableEntry, with all commands so an entry can read
        /// its partner command, and appends the entries to the (empty) method timetable.
        /// </summary>
        protected sealed override void ProcessF2M(METH MethodObj, NameValueCollection FWCmds)
        {
            for (int i = 0; i < FWCmds.Count; i++)
            {
                List<TimeTableEntryBaseType> entries = GetTimeTableEntry(FWCmds.GetKey(i), FWCmds.GetValues(i), MethodObj.Timetable, FWCmds);
                if (entries != null)
                {
                    foreach (TimeTableEntryBaseType entry in entries)
                    {
                        MethodObj.Timetable.TimetableEntry.Add(entry);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the delete command for the whole timetable, then its entries in time order.
        /// </summary>
        protected sealed override void ProcessM2F(METH MethodObj, List<string> FWCmds)
        {
            List<string> instList = GetInstructionList(MethodObj.Timetable);
            FWCmds.Add(GetDeleteCommand());
            FWCmds.AddRange(instList);
        }

        protected virtual string GetDeleteCommand()
        {
            return "AT:DEL";
        }

        /// <summary>
        /// Returns the list with commands to add event to the fw in correct order.
        /// </summary>
        private List<string> GetInstructionList(MethodBaseTypeTimetable timeTable)
        {
            List<string> instList = new List<string>();

            //sort instructions by time
            List<TimeTableEntryBaseType> instructions = new List<TimeTableEntryBaseType>(timeTable.TimetableEntry);
            instructions.Sort(new TTEntryComparer());

            //Add instructions in new order
            for (int i = 0; i < instructions.Count; i++)
            {
                string s = GetInstruction(instructions[i]);
                // Entries that produce no command (null or empty) are skipped instead of adding
                // blank lines.
                if (!String.IsNullOrEmpty(s))
                {
                    instList.Add(s);
                }
            }
            return instList;
        }


        /// <summary>
        /// Has to be implemented in derived classes. Returns the command necessary to add data to a timetable row including the timestamp.
        /// </summary>
        public virtual string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            // Returns null by default, so an unoverridden class contributes no timetable commands.
            return null;
        }

        public virtual List<TimeTableEntryBaseType> GetTimeTableEntry(String Key, String[] Params, MethodBaseTypeTimetable Timetable, NameValueCollection FWCmds)
        {
            // Returns an empty list by default, so unhandled firmware keys add no entries.
            return new List<TimeTableEntryBaseType>();
        }

        /// <summary>
        /// Returns a new TimetableEntryInstance for the passed type.
        /// </summary>
        protected TimeTableEntryBaseType GetDefaultEntry(Type type, MethodBaseTypeTimetable timetable)
        {
            return timetable.CreateInstruction(type);
        }
    }
}
