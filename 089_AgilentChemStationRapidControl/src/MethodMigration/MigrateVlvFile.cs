/*
 * Converts one valve register, read through obj(1), into the valve method XML used by the driver.
 * The configuration XML builds a config object, which in turn builds a method object; that method
 * object is filled field by field and then serialized. Module type, post-run switching, position
 * descriptions and timetable rows are each copied inside their own try/catch, so a bad field is
 * traced and skipped while the rest still migrates. Migrate returns false only when serialization
 * fails, and the caller gets the XML through the ref string.
 */
using System;
using System.Diagnostics;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.Util;
using DopFacade = Agilent.ChemStation.Util.DopFacade;

#region Methodmigration interface

using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.LCDrivers.Valve.BusinessObjects;

using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
#endregion Methodmigration interface

using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    internal class MigrateVlvFile : RegFile
    {
        /// <summary>
        /// The path goes to the base class unchanged; nothing is migrated until Migrate is called.
        /// </summary>
        public MigrateVlvFile(string RegFile)
            : base(RegFile)
        {
        }

        public bool Migrate(string strConfigXML, ref string strMigratedMethod)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "MigrateVlvFile::Migrate"))
            {
                // Cleared first, so a failed serialization leaves the caller an empty string
                // rather than its previous value.
                strMigratedMethod = "";

                #region Migration

 #region method configuration

                // These three steps sit outside any try, so a configuration that fails to
                // deserialize throws out of Migrate instead of returning false.
                ValveConfigBO ChromatographConfigBO = ConfigBOFactory.ValveConfigBO();
                ChromatographConfigBO.DeserializeCurrentConfig(strConfigXML);
                ValveMethodBO MethodBO = MethodBOFactory.ValveMethodBO(ChromatographConfigBO.Config);

#endregion method configuration

                #region Migration of method file

                #region Method name

                try
                {
                    // Copies the register's ValveName; if reading it fails, ModuleType keeps
                    // whatever value the method object already had.
                    MethodBO.Method.ModuleType = Convert.ToString(obj(1).ndr("ValveName").Value);
                }
                catch (Exception eMN)
                {
                    tracer.TraceError("ModuleType");
                    tracer.TraceException(eMN);
                }

                #endregion Method name

                #region Post run option

                try
                {
                    // A nonzero NextPos switches to the method position after the run; that
                    // position is read from Position below in either case. Values are read as
                    // doubles and truncated, so 1.0 and 1.7 both count as 1.
                    if ((int)Convert.ToDouble(obj(1).ndr("NextPos").Value) != 0)
                    {
                        MethodBO.Method.PositionSwitchAfterRunMode  = SwitchPositionAfterRunEnum.MethodPosition;
                    }

                    // A Position of 0 turns switching off; any other value is copied unchanged,
                    // without the +1 shift used for timetable rows.
                    if ((int)Convert.ToDouble(obj(1).ndr("Position").Value) == 0)
                    {
                        MethodBO.Method.PositionSwitchMode = SwitchPositionEnum.Off;
                    }
                    else
                    {
                        MethodBO.Method.PositionSwitchMode = SwitchPositionEnum.PositionNo;
                        MethodBO.Method.Position = (int)Convert.ToDouble(obj(1).ndr("Position").Value);
                    }
                }
                catch (Exception ePO)
                {
                    tracer.TraceError("Position");
                    tracer.TraceException(ePO);
                }
                #endregion Post run option

                #region Post descriptions

                DopFacade.Tab DescrTable = obj(1).tab("Descrtable");
                // Register table rows are 1-based while PositionDescription is indexed from 0,
                // hence i-1, so row 1 fills entry 0. A row whose index has no entry fails and is
                // traced on its own, without stopping the other rows.
                for (int i = 1; i <= DescrTable.Rows; i++)
                {
                    try
                    {
                        string Description = (string)DescrTable[i, "Description"];
                        PositionDecriptionType desc = MethodBO.Method.PositionDescription[i-1];
                        desc.Description = Description;
                    }
                    catch (Exception eDS)
                    {
                        tracer.TraceError("ColumnValvePosition");
                        tracer.TraceException(eDS);
                    }
                }
                #endregion Post descriptions

                #region Timetable

                DopFacade.Tab TimeTable = obj(1).tab("TimeTable");
                for (int i = 1; i <= TimeTable.Rows; i++)
                {
                    try
                    {
                        double Time = MyConvert.ToDouble(TimeTable[i, "Time"]);
                        int Position =MyConvert.ToInt32(TimeTable[i, "Position"]);
                        // Each row creates a fresh ChangePosition and adds it only at the end, so
                        // a row that fails before Add leaves no timetable entry.
                        ChangePosition cp = (ChangePosition)(MethodBO.Method.Timetable).CreateInstruction(typeof(ChangePosition));
                        cp.Time = Time;
                        // Register positions are shifted up by one, except that a row equal to
                        // UpperLimit.Position becomes a Next switch. For example, with an upper
                        // limit of 5, position 3 gives PositionNo 4 and position 5 gives Next.
                        if (Position == MethodBO.Method.UpperLimit.Position)
                        {
                            cp.PositionSwitchMode = SwitchPositionEnum.Next;
                        }
                        else
                        {
                            cp.PositionSwitchMode = SwitchPositionEnum.PositionNo;
                            cp.Position = Position + 1;
                        }
                        MethodBO.Method.Timetable.TimetableEntry.Add(cp);
                    }
                    catch (Exception eTT)
                    {
                        tracer.TraceError("TimeTable");
                        tracer.TraceException(eTT);
                    }
                }
                #endregion Timetable

                #region Save function

                try
                {
                    strMigratedMethod = MethodBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception eMethod)
                {
                    string S = (eMethod.Message + "\n" + eMethod.StackTrace);
                    // Serialization errors are shown to the user in a dialog with message and
                    // stack trace, instead of going to the trace source.
                    MessageBox.Show(S, eMethod.Source);
                    return false;
                }
                #endregion Save function
                #endregion Migration of method file
                #endregion Migration
            }
        }
        /// <summary>
        /// Shared by all instances; each Migrate call opens a scope on it and logs field-level
        /// failures through that scope.
        /// </summary>
        static protected TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");
    }
}
