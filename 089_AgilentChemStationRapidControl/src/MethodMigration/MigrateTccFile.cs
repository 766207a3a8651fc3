/*
 * Converts a stored column-compartment method into the serialized form of a new method business
 * object and reports which auxiliary temperature traces should be stored. Migrate first builds a
 * configuration object from the supplied configuration XML, then creates an empty method from that
 * configuration and fills it setting by setting from values read through obj(1).ndr(...) and the
 * table from obj(1).tab("TimeTable"). Each setting group has its own try/catch, so a bad or
 * missing value only writes a trace entry and leaves that part of the method as it was created;
 * later groups still run. The finished method is serialized into the ref string, and a
 * serialization failure is shown in a message box and reported as false.
 */
using System;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Reads its source values through the inherited obj(1) accessors; the string given to the
    /// constructor is passed on to RegFile unchanged.
    /// </summary>
    class MigrateTccFile : RegFile
    {
        #region Static fields
        /// <summary>
        /// Static, so every instance writes to one shared trace source; each Migrate call wraps its
        /// work in a ScopeTracer on it and logs per-section errors there.
        /// </summary>
        protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("ObbeViaLC1200MethodConverter.MethodMigration");
        #endregion // Static fields

        public MigrateTccFile(string RegFile) : base(RegFile)
        {
        }

        /// <summary>
        /// Returns true only when serialization succeeds; strMigratedMethod then holds the new
        /// method text. Section failures before that point do not change the return value, so true
        /// can still mean a partly migrated method whose failed sections kept their initial values.
        /// </summary>
        public bool Migrate(String strConfigXML, ref String strMigratedMethod, out MethodConverter.IAuxTraceStorage[] auxTracesConverted)
        {
            using(ScopeTracer scopeTrace = new ScopeTracer(m_TraceSource, "MigrateTccFile::Migrate"))
            {
                // Cleared first so that a caller sees an empty string rather than its old value
                // when serialization fails and false is returned.
                strMigratedMethod = "";

                ColumnCompConfigBO columnCompConfigBO = ConfigBOFactory.ColumnCompConfigBO();

                // The configuration must be loaded before the method is created, because the
                // method object below is built from columnCompConfigBO.Config.
                columnCompConfigBO.DeserializeCurrentConfig(strConfigXML);

                ColumnCompMethodBO columnCompMethodBO = MethodBOFactory.ColumnCompMethodBO(columnCompConfigBO.Config);

                // Slot 0 is the left trace and slot 1 the right trace. If reading a flag throws,
                // the catch leaves that slot null, so callers can get an array with null entries.
                auxTracesConverted = new MethodConverter.AuxTraceStorageHelper[2];
                try
                {
                    // A flag value of exactly 1 turns storing on; any other integer, such as 0 or
                    // 2, turns it off.
                    if ( Convert.ToInt32(obj(1).ndr("StoreLeftTemp").Value) == 1 )
                    {
                        auxTracesConverted[0] = new MethodConverter.AuxTraceStorageHelper(0, true);
                    }
                    else
                    {
                        auxTracesConverted[0] = new MethodConverter.AuxTraceStorageHelper(0, false);
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("AuxTraces");
                    scopeTrace.TraceException(ex);
                }
                try
                {
                    if ( Convert.ToInt32(obj(1).ndr("StoreRightTemp").Value) == 1 )
                    {
                        auxTracesConverted[1] = new MethodConverter.AuxTraceStorageHelper(1, true);
                    }
                    else
                    {
                        auxTracesConverted[1] = new MethodConverter.AuxTraceStorageHelper(1, false);
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("AuxTraces");
                    scopeTrace.TraceException(ex);
                }
                try
                {
                    // Both 0 and -1 mean the stop time follows the pump; any other number is taken
                    // as an explicit stop time. For example, 12.5 sets mode GIVEN with value 12.5.
                    if ( Convert.ToDouble(obj(1).ndr("Stoptime").Value) == (0) )
                    {
                        columnCompMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPMODE_AS_PUMP;
                    }
                    else if ( Convert.ToDouble(obj(1).ndr("Stoptime").Value) == (-1) )
                    {
                        columnCompMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPMODE_AS_PUMP;
                    }
                    else
                    {
                        columnCompMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPMODE_GIVEN;
                        columnCompMethodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                    }

                    // Checked after the Stoptime branch so it can override it: with Stoptime 12.5
                    // and StoptimeAsPump 1 the mode ends as AS_PUMP, while StopTimeValue keeps
                    // 12.5. Because it shares the try block, a failure reading Stoptime skips this
                    // check.
                    if ( Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == (1) )
                    {
                        columnCompMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPMODE_AS_PUMP;
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("Stoptime");
                    scopeTrace.TraceException(ex);
                }
                try
                {
                    // Zero switches post time off; any other value, negative ones included, sets
                    // mode GIVEN with that value.
                    if ( Convert.ToDouble(obj(1).ndr("Posttime").Value) == (0) )
                    {
                        columnCompMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.POSTTIMEMODE_OFF;
                    }
                    else
                    {
                        columnCompMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.POSTTIMEMODE_GIVEN;
                        columnCompMethodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("Posttime");
                    scopeTrace.TraceException(ex);
                }
                try
                {
                    // The order of checks decides precedence: a remote flag of 1 selects ALT and
                    // LeftTemp is then not read, so even a LeftTemp of -274 is ignored. Only when
                    // the flag is not 1 does a LeftTemp of exactly -274 select NotControlled.
                    if ( Convert.ToDouble(obj(1).ndr("LeftRemoteTemp").Value) == (1) )
                    {
                        columnCompMethodBO.Method.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_ALT;
                    }
                    else if ( Convert.ToDouble(obj(1).ndr("LeftTemp").Value) == (-274) )
                    {
                        columnCompMethodBO.Method.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                    }
                    else
                    {
                        columnCompMethodBO.Method.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_ON;
                        columnCompMethodBO.Method.LeftTemperatureControl.Temperature = MyConvert.ToDouble(obj(1).ndr("LeftTemp").Value);
                    }

                    // A limit of 0 disables the not-ready limit; any other value enables it with
                    // that value. This is in the same try as the mode, so an exception while
                    // reading the temperature fields also skips the ready limit.
                    if ( Convert.ToDouble(obj(1).ndr("LeftReady").Value) == (0) )
                    {
                        columnCompMethodBO.Method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitOn = false;
                    }
                    else
                    {
                        columnCompMethodBO.Method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitOn = true;
                        columnCompMethodBO.Method.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue = MyConvert.ToDouble(obj(1).ndr("LeftReady").Value);
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("LeftTemperatureControl");
                    scopeTrace.TraceException(ex);
                }
                try
                {
                    // TwoTemperatures 0 is tested first and selects SAME, so RightRemoteTemp and
                    // RightTemp are not read in that case. Otherwise the right side follows the
                    // same precedence as the left: remote flag 1, then RightTemp -274, then an
                    // explicit temperature.
                    if ( Convert.ToDouble(obj(1).ndr("TwoTemperatures").Value) == (0) )
                    {
                        columnCompMethodBO.Method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_SAME;
                    }
                    else if ( Convert.ToDouble(obj(1).ndr("RightRemoteTemp").Value) == (1) )
                    {
                        columnCompMethodBO.Method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_ALT;
                    }
                    else if ( Convert.ToDouble(obj(1).ndr("RightTemp").Value) == (-274) )
                    {
                        columnCompMethodBO.Method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                    }
                    else
                    {
                        columnCompMethodBO.Method.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_ON;
                        columnCompMethodBO.Method.RightTemperatureControl.Temperature = MyConvert.ToDouble(obj(1).ndr("RightTemp").Value);
                    }

                    // Evaluated even when the mode is SAME, so the right not-ready limit is
                    // migrated independently of the mode choice.
                    if (Convert.ToDouble(obj(1).ndr("RightReady").Value) == (0))
                    {
                        columnCompMethodBO.Method.RightTemperatureControl.NotReadyLimit.NotReadyLimitOn = false;
                    }
                    else
                    {
                        columnCompMethodBO.Method.RightTemperatureControl.NotReadyLimit.NotReadyLimitOn = true;
                        columnCompMethodBO.Method.RightTemperatureControl.NotReadyLimit.NotReadyLimitValue = MyConvert.ToDouble(obj(1).ndr("RightReady").Value);
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("RightTemperatureControl");
                    scopeTrace.TraceException(ex);
                }
                try
                {
                    // Convert.ToInt32 throws on text that is not an integer; the catch then leaves
                    // ColumnValvePosition as created.
                    int columnValve = Convert.ToInt32(obj(1).ndr("ColumnValve").Value);

                    // Values 0 to 9 map to a position, 0 meaning NO_ACTION_VP. There is no default
                    // branch, so an out-of-range value such as 10 or -1 leaves the position
                    // unchanged without any trace entry.
                    switch (columnValve)
                    {
                        case 0 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.NO_ACTION_VP;
                            }
                            break;
                        case 1 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.LEFT_VP;
                            }
                            break;
                        case 2 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.RIGHT_VP;
                            }
                            break;
                        case 3 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.PORT1_VP;
                            }
                            break;
                        case 4 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.PORT2_VP;
                            }
                            break;
                        case 5 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.PORT3_VP;
                            }
                            break;
                        case 6 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.PORT4_VP;
                            }
                            break;
                        case 7 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.PORT5_VP;
                            }
                            break;
                        case 8 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.BYPASS_VP;
                            }
                            break;
                        case 9 :
                            {
                                columnCompMethodBO.Method.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionEnum.SNV_VP;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    scopeTrace.TraceError("ColumnValvePosition");
                    scopeTrace.TraceException(ex);
                }

                Tab legacyTab;
                // Read outside any try block, unlike the settings above, so an exception here
                // leaves Migrate without a result or a return value.
                legacyTab = obj(1).tab("TimeTable");
                    
                // Table rows are addressed from 1 up to and including Rows; an empty table runs no
                // iterations and adds no timetable entries.
                for (int row=1; row <= legacyTab.Rows; row++)
                {
                    try
                    {
                        // All four fields are converted before any entry is created, so a
                        // conversion failure in any of them drops the whole row and only traces
                        // it; the remaining rows are still processed.
                        double time = MyConvert.ToDouble(legacyTab[row, "Time"]);
                        int legacyValvePos = MyConvert.ToInt32(legacyTab[row, "ColumnValve"]);
                        // Temperatures are rounded to three decimals by scaling, rounding and
                        // scaling back. For example, 35.12345 becomes 35123.45, Math.Round gives
                        // 35123, and the result is 35.123.
                        double legacyLeftTemperature = Math.Round(MyConvert.ToDouble(legacyTab[row, "LeftTemp"]) * 1000) / 1000;
                        double legacyRightTemperature = Math.Round(MyConvert.ToDouble(legacyTab[row, "RightTemp"]) *1000) / 1000;

                        // Zero or a negative number means no valve change for this row, so no
                        // valve entry is created. The row can still produce temperature entries.
                        if ( legacyValvePos > 0 )
                        {
                            ChangeValvePosition newValveTTEntry = (ChangeValvePosition)columnCompMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeValvePosition));
                            newValveTTEntry.Time = time;
                            // Only the codes 1 to 8 are mapped to timetable positions. The entry
                            // is added after the switch whether or not one of these cases matched.
                            switch (legacyValvePos)
                            {
                                case 1 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.LEFT_VP_TT;
                                    }
                                    break;
                                case 2 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.RIGHT_VP_TT;
                                    }
                                    break;
                                case 3 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.PORT1_VP_TT;
                                    }
                                    break;
                                case 4 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.PORT2_VP_TT;
                                    }
                                    break;
                                case 5 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.PORT3_VP_TT;
                                    }
                                    break;
                                case 6 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.PORT4_VP_TT;
                                    }
                                    break;
                                case 7 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.PORT5_VP_TT;
                                    }
                                    break;
                                case 8 :
                                    {
                                        newValveTTEntry.ColumnValvePosition = Agilent.LCDrivers.LCBaseBO.ValvePositionTTEnum.BYPASS_VP_TT;
                                    }
                                    break;
                            }
                            // Entries from one row are added in a fixed order: valve, then left,
                            // then right. All of them share that row's time, so a single row can
                            // add zero to three entries at the same time.
                            columnCompMethodBO.Method.Timetable.TimetableEntry.Add(newValveTTEntry);
                        }
                        // A negative rounded temperature means the left side has no change in this
                        // row. Zero counts as a real setpoint and creates an entry with mode ON.
                        if ( legacyLeftTemperature >= 0 )
                        {
                            ChangeLeftTemperature newTCTTEntry = (ChangeLeftTemperature)columnCompMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeLeftTemperature));
                            newTCTTEntry.Time = time;
                            newTCTTEntry.TemperatureControl.Temperature = legacyLeftTemperature;
                            newTCTTEntry.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_ON;
                            columnCompMethodBO.Method.Timetable.TimetableEntry.Add(newTCTTEntry);
                        }
                        // The same rule applies to the right side, independent of the left: a row
                        // with left 30 and right -1 adds only a left entry.
                        if ( legacyRightTemperature >= 0 )
                        {
                            ChangeRightTemperature newRCTTEntry = (ChangeRightTemperature)columnCompMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeRightTemperature));
                            newRCTTEntry.Time = time;
                            newRCTTEntry.TemperatureControl.Temperature = legacyRightTemperature;
                            newRCTTEntry.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.TCCONTROLMODE_ON;
                            columnCompMethodBO.Method.Timetable.TimetableEntry.Add(newRCTTEntry);
                        }
                    }
                    catch (Exception ex)
                    {
                        scopeTrace.TraceError("TimeTable");
                        scopeTrace.TraceException(ex);
                    }
                }
                try
                {
                    // The return inside the using still disposes the ScopeTracer.
                    // strMigratedMethod is set only when serialization completes.
                    strMigratedMethod = columnCompMethodBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception ex)
                {
                    // The message and stack trace are shown to the user in a modal box titled with
                    // the exception source. strMigratedMethod keeps the empty string set at the
                    // start.
                    String strMigrationError = ex.Message + "\n" + ex.StackTrace;
                    MessageBox.Show(strMigrationError, ex.Source);
                    return false;
                }
            }
        }
    }
}
