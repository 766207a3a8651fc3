/*
 * Converts a column compartment cluster method, read through the inherited obj(1) accessors, into
 * a ColumnCompClusterMethodBO and returns it as serialized XML. Migrate first deserializes the
 * supplied configuration, then makes sure its plumbing table holds a column entry, and only then
 * builds the method object from that configuration, so this order must be kept. Each group of
 * settings is then copied in its own try block, from stop and post time through temperature and
 * door handling to the timetable. A setting that fails to read is traced and left at its default
 * instead of aborting the whole migration.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Takes its source values from the RegFile base class through obj, ndr and tab. The
    /// constructor only passes the file name on.
    /// </summary>
    class MigrateTccClusterFile : RegFile
    {
        // constructors
        ////////////////////////////////////////////////////////////
        public MigrateTccClusterFile(string RegFile)
            : base(RegFile)
        {
        }



        // trace source
        ////////////////////////////////////////////////////////////
        protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("IxdaVio.MethodMigration");

        // migrate a method
        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Migrates the column compartment cluster method of the 
        /// registry file to the method business object.
        /// </summary>
        /// <param name="strConfigXML">
        /// Configuration XML
        /// </param>
        /// <param name="strMigratedMethod">
        /// Migrated method XML
        /// </param>
        /// <param name="auxTracesConverted">
        /// Converted aux traces
        /// </param>
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
        {
            // The scope tracer spans the whole migration, and every catch block below reports to
            // it with a short tag naming the section that failed.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "MigrateTccClusterFile::Migrate"))
            {
                // Cleared first, so a caller that gets false back from the serialization step
                // finds an empty string rather than stale text.
                strMigratedMethod = "";

                // Deserialize config BO to retrieve items for method conversion.
                Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnCompClusterConfigBO Config = ConfigBOFactory.ColumnCompClusterConfigBO();
                // This call is outside any try block, so configuration XML that fails to
                // deserialize is thrown straight out of Migrate.
                Config.DeserializeCurrentConfig(strConfigXML);

                // retrieve column id to match with column id in Configuration BO (added before migration)                
                string strColId = "";
                try
                {
                    // CSV_Usage picks the branch. Only value 1 uses a stored column ID, while 2
                    // and every other value just ensure that some plumbing row is a column. If
                    // reading fails, strColId keeps whatever it held when the exception hit.
                    if (Convert.ToDouble(obj(1).ndr("CSV_Usage").Value) == 1)
                    {
                        strColId = Convert.ToString(obj(1).ndr("ColumnID").Value);
                        // Only the text between the first '[' and the first ']' is kept. For
                        // example, "X[AB]" gives firstPos 1 and lastPos 4, so Substring(2, 2)
                        // yields "AB". Without both brackets in that order, the whole string is
                        // used.
                        int firstPos = strColId.IndexOf('[');
                        int lastPos = strColId.IndexOf(']');
                        if (firstPos >= 0 && lastPos >= 0 && (firstPos < lastPos) && firstPos < strColId.Length)
                        {
                            strColId = strColId.Substring(firstPos + 1, lastPos - firstPos - 1);
                        }
                        bool bColumnFound = false;
                        // Only rows whose Usage is Column are checked, and their ColumnId must
                        // equal the extracted ID exactly, including case.
                        foreach (var itemRow in Config.Config.PlumbingTable)
                        {
                            if (itemRow.Usage == Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column)
                            {
                                var colRow = Config.Config.GetColumnConfigRow(itemRow);
                                if (colRow.ColumnId == strColId)
                                {
                                    bColumnFound = true;
                                    break;
                                }
                            }
                        }
                        if (!bColumnFound)
                        {
                            // When no configured column matches, the first plumbing row is made a
                            // column and given the ID. The SelectedColumn set later then names a
                            // column that exists in the configuration. An empty table is left
                            // unchanged.
                            if (Config.Config.PlumbingTable.Count > 0)
                            {
                                Config.Config.PlumbingTable[0].Usage = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column;
                                // The cast expects the first row's column configuration to be a
                                // ValvePosToColumnType. If it is not, the resulting exception
                                // lands in the catch below and no ID is written.
                                var colRow = (Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ValvePosToColumnType)Config.Config.GetColumnConfigRow(Config.Config.PlumbingTable[0]);
                                colRow.ColumnId = strColId;
                            }
                        }
                    }
                    else if (Convert.ToDouble(obj(1).ndr("CSV_Usage").Value) == 2)
                    {
                        // With no stored ID to match, any row already marked as a column is
                        // enough, and only its presence is checked.
                        bool bColumn1AFound = false;
                        foreach (var itemRow in Config.Config.PlumbingTable)
                        {
                            if (itemRow.Usage == Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column)
                            {
                                bColumn1AFound = true;
                                break;
                            }
                        }
                        if (!bColumn1AFound)
                        {
                            if (Config.Config.PlumbingTable.Count > 0)
                            {
                                Config.Config.PlumbingTable[0].Usage = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column;
                            }
                        }
                    }
                    else
                    {
                        // Same handling as for value 2: the first plumbing row becomes a column
                        // only if no row is one yet.
                        bool bColumn1BFound = false;
                        foreach (var itemRow in Config.Config.PlumbingTable)
                        {
                            if (itemRow.Usage == Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column)
                            {
                                bColumn1BFound = true;
                                break;
                            }
                        }
                        if (!bColumn1BFound)
                        {
                            if (Config.Config.PlumbingTable.Count > 0)
                            {
                                Config.Config.PlumbingTable[0].Usage = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("Column");
                    tracer.TraceException(e);
                }
                
                // Serialize new method.
                Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnCompClusterMethodBO Method =
                    MethodBOFactory.ColumnCompClusterMethodBO(Config.Config);

                // The array is created outside the try block, so the out parameter is always
                // assigned. If StoreTemp cannot be read, element 0 stays null.
                auxTracesConverted = new AuxTraceStorageHelper[1]; // one aux trace: temperature

                // Temperature aux trace.
                try
                {
                    if (Convert.ToInt32(obj(1).ndr("StoreTemp").Value) == 1)
                    {
                        // Slot 0 holds the temperature trace. The flag is true only when StoreTemp
                        // equals exactly 1.
                        auxTracesConverted[0] = new AuxTraceStorageHelper(0, true);
                    }
                    else
                    {
                        auxTracesConverted[0] = new AuxTraceStorageHelper(0, false);
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("AuxTraces");
                    tracer.TraceException(e);
                }

                // Stop after conditions.
                try
                {
                    // A stop time of 0 turns the stop time off. Any other value, negative
                    // included, becomes a fixed stop time.
                    if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)
                    {
                        Method.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                    }
                    else
                    {
                        Method.Method.StopTime.StopTimeMode = StopTimeModeEnum.FixedTime;
                        Method.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("Stoptime");
                    tracer.TraceException(e);
                }

                // Post run duration.
                try
                {
                    // Same rule as the stop time: 0 turns the post time off, and any other value
                    // becomes a fixed post time.
                    if (Convert.ToDouble(obj(1).ndr("Posttime").Value) == 0)
                    {
                        Method.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                    }
                    else
                    {
                        Method.Method.PostTime.PostTimeMode = PostTimeModeEnum.FixedTime;
                        Method.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("Posttime");
                    tracer.TraceException(e);
                }

                // Column.
                try
                {
                    // For value 1, the type and ID are set only when an ID was extracted. An ID
                    // that came out empty, for example from "[]", leaves SelectedColumn untouched.
                    // All other values set only the type.
                    if (Convert.ToDouble(obj(1).ndr("CSV_Usage").Value) == 1)
                    {
                        if (!String.IsNullOrEmpty(strColId))
                        {
                            Method.Method.SelectedColumn.ColumnType = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column;
                            Method.Method.SelectedColumn.ColumnId = strColId;
                        }
                    }
                    else if (Convert.ToDouble(obj(1).ndr("CSV_Usage").Value) == 2)
                    {
                        Method.Method.SelectedColumn.ColumnType = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column;
                    }
                    else
                    {
                        Method.Method.SelectedColumn.ColumnType = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTypeEnum.Column;
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("Column");
                    tracer.TraceException(e);
                }

                // Temperature.
                try
                {
                    // A Temp of exactly -274 means not controlled. For any other Temp, the set
                    // temperature is taken from LeftTemp rather than from Temp.
                    if (Convert.ToDouble(obj(1).ndr("Temp").Value) == -274)
                    {
                        Method.Method.ColumnCompMethod.TemperatureControl.TemperatureControlMode =
                            Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.StandByTemperatureControlModeEnum.NotControlled;
                    }
                    else
                    {
                        Method.Method.ColumnCompMethod.TemperatureControl.TemperatureControlMode =
                            Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.StandByTemperatureControlModeEnum.TemperatureSet;
                        Method.Method.ColumnCompMethod.TemperatureControl.Temperature = MyConvert.ToDouble(obj(1).ndr("LeftTemp").Value);
                    }
                    // Ready shares a try block with the temperature, so a failure while reading
                    // Temp or LeftTemp also skips the not-ready limit. A value of 0 turns the
                    // limit off, and any other value becomes the limit.
                    if (Convert.ToDouble(obj(1).ndr("Ready").Value) == 0)
                    {
                        Method.Method.ColumnCompMethod.TemperatureControl.NotReadyLimit.NotReadyLimitOn = false;
                    }
                    else
                    {
                        Method.Method.ColumnCompMethod.TemperatureControl.NotReadyLimit.NotReadyLimitOn = true;
                        Method.Method.ColumnCompMethod.TemperatureControl.NotReadyLimit.NotReadyLimitValue = MyConvert.ToDouble(obj(1).ndr("Ready").Value);
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("TemperatureControl");
                    tracer.TraceException(e);
                }
                // Doorlimit.
                try
                {
                    // Any nonzero DoorOpen value lets the module report ready while the front door
                    // is open.
                    if (Convert.ToDouble(obj(1).ndr("DoorOpen").Value) == 0)
                    {
                        Method.Method.ColumnCompMethod.ReadyWhenFrontDoorOpen = false;
                    }
                    else
                    {
                        Method.Method.ColumnCompMethod.ReadyWhenFrontDoorOpen = true;
                    }
                }
                catch (Exception e)
                {
                    tracer.TraceError("DoorOpen");
                    tracer.TraceException(e);
                }

                // The table is fetched outside any try block, so a missing TimeTable is thrown out
                // of Migrate. Rows are indexed from 1 through Rows inclusive.
                Agilent.ChemStation.Util.DopFacade.Tab TimeTable = obj(1).tab("TimeTable");
                for (int i = 1; i <= TimeTable.Rows; i++)
                {
                    // Each row has its own try block, so one unreadable row is traced and skipped
                    // while the rest are still migrated.
                    try
                    {
                        double time = MyConvert.ToDouble(TimeTable[i, "Time"]);
                        // Rounds to three decimals. For example, 45.12345 times 1000 is 45123.45,
                        // which rounds to 45123 and divides back to 45.123.
                        double temp = Math.Round(MyConvert.ToDouble(TimeTable[i, "Temp"]) * 1000) / 1000;
                        // Rows failing this test are dropped without any trace message.
                        if (temp >= 0) // in SDK ChangeTemperature does not allow negative temperature (with exception of -274.0), this is a SDK model error.
                        {
                            Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ChangeTemperature tabRow =
                                (Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ChangeTemperature)Method.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ChangeTemperature));
                            tabRow.Time = time;
                            tabRow.TemperatureControl.Temperature = temp;
                            tabRow.TemperatureControl.TemperatureControlMode = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.StandByTemperatureControlModeEnum.TemperatureSet;
                            // The instruction is only added to the timetable after its time,
                            // temperature and mode are filled in.
                            Method.Method.Timetable.TimetableEntry.Add(tabRow);
                        }
                    }
                    catch (Exception e)
                    {
                        tracer.TraceError("TimeTable");
                        tracer.TraceException(e);
                    }
                }

                // return the migrated method 
                try
                {
                    // Serialization is the only step that can make Migrate return false. Failures
                    // in the earlier sections still end in true with those settings left at their
                    // defaults.
                    strMigratedMethod = Method.SerializeCurrentMethod();                    
                    return true;
                }
                catch (System.Exception e)
                {
                    string strErr = e.Message + "\n" + e.StackTrace;
                    // The error is shown to the user in a message box, with the stack trace
                    // appended and the exception source as the caption, instead of being traced.
                    MessageBox.Show(strErr, e.Source);
                    return false;
                }
            }
        }
    }
}
