using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    //=== TimeTableInstructionsBase  ===
    /// <summary>
    /// This is a specialized complex instruction transformation used to transform parameters
    /// of the time table.
    /// Any time table instruction group should get it's own transformation class derived from
    /// this class.
    /// </summary>
    /// <typeparam name="METH">
    /// The invariant method type.
    /// (Most likely this is the method type of the time table however in some cases e.g. store of selected auto return
    /// correction standard information is stored within the method timetable chapter but is to be interpreted 
    /// by a modules device settings. In this case it might be useful to override this type parameter.)
    /// </typeparam>
    public abstract class TimeTableInstructionsBase<METH> : FWInstructionBuilder.ComplexInstructionsBase<METH>
        where METH : LCMethodBaseType
        {    
            /// <summary>
            /// This method will transform a set of machine instructions back into a set
            /// of time table entries stored within the corresponding method.
            /// On call the list of time table entries is already empty.
            /// </summary>
            /// <param name="MethodObj">
            /// The corresponding method.
            /// </param>
            /// <param name="FWCmds">
            /// The list of machine instructions to be verified and then transformed back
            /// into the method object.
            /// </param>
            protected sealed override void ProcessF2M(METH MethodObj, NameValueCollection FWCmds)
            {
                // Every key is offered to GetTimeTableEntry, and handlers ignore keys that are not
                // theirs. Entries are appended, so the timetable is expected to be empty on entry.
                for (int i = 0; i < FWCmds.Count; i++)
                {
                    string KEY = FWCmds.GetKey(i);
                    // GetValues returns all values of a repeated key, for example several AT:EC1
                    // lines.
                    string[] Params = FWCmds.GetValues(i);

                    // get timetable entry from values. This is called for every 
                    // instruction although only one instruction might be created via
                    // overriding this method. This is primarily for convenience, as
                    // timestamps/physical/time/status instructions are often interleaved.
                    // This causes a slight overhead of creation and deletion but this
                    // is not of any noticeable impact.
                    List<TimeTableEntryBaseType> Entry = GetTimeTableEntry(KEY, Params, MethodObj.Timetable);

                    if (Entry != null)
                    {
                        foreach (TimeTableEntryBaseType TTEntry in Entry)
                        {
                            MethodObj.Timetable.TimetableEntry.Add(TTEntry);
                        }
                    }
                }
            }

            /// <summary>
            /// This method will transform a method timetable into a set of machine 
            /// instructions. The machine instructions are appended to the already
            /// existing set.
            /// </summary>
            /// <param name="MethodObj">
            /// The corresponding method.
            /// </param>
            /// <param name="FWCmds">
            /// The list of machine instructions to be filled.
            /// </param>
            protected sealed override void ProcessM2F(METH MethodObj, List<string> FWCmds)
            {
                // Get a sequential list of instructions.
                List<string> InstructionList = GetInstructionList(MethodObj.Timetable);

                // Write delete instructions for the complete block.
                FWCmds.Add(GetDeleteCommand());

                // Append instructions of the block to array.
                FWCmds.AddRange(InstructionList);
            }

            /// <summary>
            /// This method will compare two timetables and decide if a download is necessary.
            /// </summary>
            /// <param name="downloadData">Information to be downloaded.</param>
            /// <param name="deviceData">Information within the device.</param>
            /// <returns>true if different, otherwise false</returns>
            protected override bool IsDownloadNecessary(METH downloadData, METH deviceData)
            {
                // Only the timetables are compared; other method fields never trigger a download
                // here.
                return AuditTrailHelper.CompareObjects(downloadData.Timetable, deviceData.Timetable).Count > 0;
            }

            /// <summary>
            /// The deletion command to delete all time table entries.
            /// </summary>
            /// <returns>
            /// The FW deletion command.
            /// </returns>
            protected virtual string GetDeleteCommand()
            {
                // Modules whose firmware uses a different delete instruction override this.
                return "AT:DEL";
            }

            #region "Internals"
            /// <summary>
            /// This method returns a sequential list of machine instructions from 
            /// a time table.
            /// </summary>
            /// <param name="timeTable">
            /// The method time table.
            /// </param>
            /// <returns>
            /// The instruction list.
            /// </returns>
            private List<string> GetInstructionList(MethodBaseTypeTimetable timeTable)
            {
                // Create empty list.
                List<string> FWInstructions = new List<string>();

                // Prepare sorted list of all time table entries.
                List<TimeTableEntryBaseType> Entries = new List<TimeTableEntryBaseType>(timeTable.TimetableEntry);
                // Sorting makes the order deterministic: by time, then by type name, then by
                // parameter. Equal timetables therefore produce identical instruction lists.
                Entries.Sort(new TTEntryComparer());

                for (int i = 0; i < Entries.Count; i++)
                {
                    // Create corresponding instruction.
                    string FWCmdEntry = GetInstruction(Entries[i]); 
                    // A null or empty result skips the entry. This lets several handlers share one
                    // timetable, each emitting only its own entry types.
                    if (!string.IsNullOrEmpty(FWCmdEntry))
                    {
                        FWInstructions.Add(FWCmdEntry);
                    }
                }			
                return FWInstructions;
            }
            #endregion

            #region "Methods to be overriden"

            /// <summary>
            /// This method will convert a specified time table entry into a machine
            /// instruction.
            /// </summary>
            /// <param name="timeTableEntry">
            /// The time table entry to be converted.
            /// </param>
            /// <returns>
            /// The command.
            /// If the method returns an empty string the entry will not be recognized.
            /// </returns>
            public virtual string GetInstruction(TimeTableEntryBaseType timeTableEntry)
            {
                // The base recognizes no entry type.
                return null;
            }

            /// <summary>
            /// This method will create a time table entry object from an instruction.
            /// </summary>
            /// <param name="Key">
            /// The command.
            /// </param>
            /// <param name="Params">
            /// The parameters.
            /// </param>
            /// <param name="Timetable">
            /// The current method timetable.
            /// </param>
            /// <returns>
            /// A timetable entry object.
            /// </returns>
            public virtual List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, 
                MethodBaseTypeTimetable Timetable)
            {
                // Returns a new empty list that overrides can add to.
                return new List<TimeTableEntryBaseType>();
            }
            #endregion

            #region "Helpers available for use"
            /// <summary>
            /// This method returns an instance of the time table entry type, but returns
            /// default values from the time table
            /// </summary>
            /// <param name="type">
            /// The time table entry type.
            /// </param>
            /// <param name="timetable">
            /// The method timetable.
            /// </param>
            /// <returns>
            /// The new instance.
            /// </returns>
            protected TimeTableEntryBaseType GetDefaultEntry(Type type, MethodBaseTypeTimetable timetable)
            {
                // The entry is created by the timetable, so it carries the timetable's defaults.
                return timetable.CreateInstruction(type);
            }
            #endregion

            /// <summary>
            /// Helper class for comparing time table entries.
            /// </summary>
            private class TTEntryComparer : IComparer<TimeTableEntryBaseType>
            {
                /// <summary>
                /// Compares inputs.
                /// </summary>
                /// <param name="x">Input x.</param>
                /// <param name="y">Input y.</param>
                /// <returns>Returns compare value.</returns>
                public int Compare(TimeTableEntryBaseType x, TimeTableEntryBaseType y)
                {
                    // Sort by time first.
                    if (x.Time > y.Time) return 1;
                    // Compares the full type name, including the namespace, using
                    // culture-sensitive comparison. A null Parameter sorts before any non-null
                    // one.
                    if (x.Time < y.Time) return -1;

                    // Then sort by type.
                    int ret_TypeBased = string.Compare(x.GetType().ToString(), y.GetType().ToString());
                    if (ret_TypeBased != 0) return ret_TypeBased;

                    // Last sort by parameter value.
                    return string.Compare(x.Parameter, y.Parameter);
                }
            }
        }
}
