/*
 * Reads the settings of one pump valve cluster REG file and builds an LC method from them, which
 * is returned as XML. Migrate first loads the configuration XML into a config object and uses its
 * Config to create an empty method object. It then copies values read through this.obj(1) into
 * that method in a fixed order: stored auxiliary traces, stop and post time, flow and flow ramp,
 * strokes, pressure limits, solvents chosen by pump type, the solvent timetable, external contacts
 * and the contact timetable. Most steps sit in their own try block, so a bad or absent value is
 * traced and skipped while the rest goes on. The method is serialized last, and only a failure
 * there makes Migrate return false.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices.ComTypes;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.Diagnostics;
using System.Windows.Forms;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Converts a pump valve cluster REG file into an LC method.
    /// </summary>
    internal class MigratePmpValveClusterFile : RegFile
    {
        #region Construction

        /// <summary>
        /// MigratePmpValveClusterFile
        /// </summary>
        /// <param name="RegFile"> The REG file which should be converted </param>
        public MigratePmpValveClusterFile(string RegFile)
            : base(RegFile)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Migrate
        /// </summary>
        /// <param name="strConfigXML"> The configuration XML file </param>
        /// <param name="strMigratedMethod"> The converted LC method XML file </param>
        /// <param name="auxTracesConverted"> Auxiliary traces converted (output) </param>
        /// <returns> Success (true/false) </returns>
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
        {
            // The tracer scope covers the whole migration. The using block disposes it on every
            // exit, including both return statements and any exception that escapes from the
            // unguarded reads below.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "MigratePmpValveClusterFile::Migrate"))
            {
                // The ref text is cleared first and only written again after serialization
                // succeeds. A caller that gets false, or sees an exception escape, is therefore
                // left with an empty string rather than an earlier value.
                strMigratedMethod = "";

                // Loading the configuration is not inside any try block, so a failure here leaves
                // Migrate with an exception instead of a false result.
                PumpValveClusterConfigBO pumpValveClusterConfigBO = ConfigBOFactory.PumpValveClusterConfigBO();
                pumpValveClusterConfigBO.DeserializeCurrentConfig(strConfigXML);

                // The method object is built from the loaded configuration, so the deserialize
                // call must come first. The number of SolventComposition entries comes from this
                // object and is checked below rather than assumed.
                PumpValveClusterMethodBO pumpValveClusterMethodBO = MethodBOFactory.PumpValveClusterMethodBO(pumpValveClusterConfigBO.Config);
                // -1 stays the pump type when PumpType cannot be read. -1 matches no case in
                // either switch below, so both default branches run: flow is still copied and no
                // solvent is set.
                int iPumpType = -1;

                // Six slots are filled in order, index 0 from Store_Press, 1 from Store_Flow and 2
                // to 5 from Store_Ratio_A to Store_Ratio_D. Each helper carries its own index and
                // an on/off flag. A slot whose read throws keeps its default null, so callers must
                // expect null entries.
                auxTracesConverted = new AuxTraceStorageHelper[6];
                // first translate the store data selections
                try
                {
                    // Only a stored value of exactly 1 turns the trace on; 0, 2 or any other
                    // number gives false. A value that cannot be converted throws, and that skips
                    // this slot only.
                    if (Convert.ToInt32(this.obj(1).ndr("Store_Press").Value) == 1)
                    {
                        auxTracesConverted[0] = new AuxTraceStorageHelper(0, true);
                    }
                    else
                    {
                        auxTracesConverted[0] = new AuxTraceStorageHelper(0, false);
                    }
                }
                catch (Exception exceptObj)
                {
                    // The error text names the setting that failed and is followed by the
                    // exception details. Nothing is rethrown, so migration carries on with the
                    // next setting.
                    t.TraceError("AuxTraces - Pressure");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    // Same rule as slot 0: Store_Flow must equal 1 for this trace to be kept.
                    if (Convert.ToInt32(this.obj(1).ndr("Store_Flow").Value) == 1)
                    {
                        auxTracesConverted[1] = new AuxTraceStorageHelper(1, true);
                    }
                    else
                    {
                        auxTracesConverted[1] = new AuxTraceStorageHelper(1, false);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("AuxTraces - Flow");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    // Slots 2 to 5 follow the same rule, each in its own try, so one missing key
                    // leaves only its own slot null.
                    if (Convert.ToInt32(this.obj(1).ndr("Store_Ratio_A").Value) == 1)
                    {
                        auxTracesConverted[2] = new AuxTraceStorageHelper(2, true);
                    }
                    else
                    {
                        auxTracesConverted[2] = new AuxTraceStorageHelper(2, false);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("AuxTraces - Ratio A");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    if (Convert.ToInt32(this.obj(1).ndr("Store_Ratio_B").Value) == 1)
                    {
                        auxTracesConverted[3] = new AuxTraceStorageHelper(3, true);
                    }
                    else
                    {
                        auxTracesConverted[3] = new AuxTraceStorageHelper(3, false);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("AuxTraces - Ratio B");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    if (Convert.ToInt32(this.obj(1).ndr("Store_Ratio_C").Value) == 1)
                    {
                        auxTracesConverted[4] = new AuxTraceStorageHelper(4, true);
                    }
                    else
                    {
                        auxTracesConverted[4] = new AuxTraceStorageHelper(4, false);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("AuxTraces - Ratio C");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    if (Convert.ToInt32(this.obj(1).ndr("Store_Ratio_D").Value) == 1)
                    {
                        auxTracesConverted[5] = new AuxTraceStorageHelper(5, true);
                    }
                    else
                    {
                        auxTracesConverted[5] = new AuxTraceStorageHelper(5, false);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("AuxTraces - Ratio D");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                //***************************************************

                try
                {
                    // A stop time of 0 switches stop time off. Any other value, negative ones
                    // included, selects manual mode and copies the number; for example 12.5 gives
                    // Manual with 12.5.
                    if (Convert.ToDouble(this.obj(1).ndr("Stoptime").Value) == 0)
                    {
                        pumpValveClusterMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                    }
                    else
                    {
                        pumpValveClusterMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Manual;
                        // If this conversion throws, the mode is already Manual, so the method
                        // keeps Manual with whatever stop time value the method object started
                        // with.
                        pumpValveClusterMethodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(this.obj(1).ndr("Stoptime").Value);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Stoptime");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    // Post time uses the same rule: 0 means off, and any other value means manual
                    // with that value.
                    if (Convert.ToDouble(this.obj(1).ndr("Posttime").Value) == 0)
                    {
                        pumpValveClusterMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                    }
                    else
                    {
                        pumpValveClusterMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Manual;
                        pumpValveClusterMethodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(this.obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Posttime");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    // The pump type is read once here and drives both the flow step and the
                    // solvent switch below, so this read must stay ahead of them.
                    iPumpType = MyConvert.ToInt32(this.obj(1).ndr("PumpType").Value);
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("PumpType");
                    t.TraceException(exceptObj);
                }
                //***************************************************

                try
                {
                    // For pump types 5 and 7 the Flow key is not read, and the method flow keeps
                    // its initial value. Every other type copies it, including the -1 left by a
                    // failed read.
                    switch (iPumpType)
                    {
                        case 5:
                        case 7:
                            {
                                break;
                            }
                        default:
                            {
                                pumpValveClusterMethodBO.Method.Flow = MyConvert.ToDouble(this.obj(1).ndr("Flow").Value);
                                break;
                            }
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Flow");
                    t.TraceException(exceptObj);
                }

                //***************************************************

                try
                {
                    // The flow ramp is copied as it is, with no range check here.
                    pumpValveClusterMethodBO.Method.MaximumFlowRamp = MyConvert.ToDouble(this.obj(1).ndr("FRamp").Value);
                }
                catch (Exception exceptObj)
                {
                    // As with every catch in this method, the failure is only traced, and the
                    // property keeps the value it had before.
                    t.TraceError("Flowramp");
                    t.TraceException(exceptObj);
                }

                //***************************************************

                try
                {
                    // A stroke of -1 turns on automatic stroke calculation. Any other value turns
                    // it off and is stored as the stroke value; for example Stroke_A = 100 gives a
                    // manual stroke of 100.
                    if (MyConvert.ToInt32(this.obj(1).ndr("Stroke_A").Value) == -1)
                    {
                        pumpValveClusterMethodBO.Method.StrokeA.AutomaticStrokeCalculation = true;
                    }
                    else
                    {
                        pumpValveClusterMethodBO.Method.StrokeA.AutomaticStrokeCalculation = false;
                        pumpValveClusterMethodBO.Method.StrokeA.StrokeValue = MyConvert.ToInt32(this.obj(1).ndr("Stroke_A").Value);
                    }

                    // Strokes A and B share one try. If Stroke_A fails, Stroke_B is never read,
                    // and both keep their initial values.
                    if (MyConvert.ToInt32(this.obj(1).ndr("Stroke_B").Value) == -1)
                    {
                        pumpValveClusterMethodBO.Method.StrokeB.AutomaticStrokeCalculation = true;
                    }
                    else
                    {
                        pumpValveClusterMethodBO.Method.StrokeB.AutomaticStrokeCalculation = false;
                        pumpValveClusterMethodBO.Method.StrokeB.StrokeValue = MyConvert.ToInt32(this.obj(1).ndr("Stroke_B").Value);
                    }
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Strokes");
                    t.TraceException(exceptObj);
                }

                //***************************************************

                try
                {
                    // The upper pressure limit is copied as it is; nothing here compares it with
                    // the lower limit set next.
                    pumpValveClusterMethodBO.Method.HighPressureLimit = MyConvert.ToDouble(this.obj(1).ndr("Pressure_Max").Value);
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Max Pressure limit");
                    t.TraceException(exceptObj);
                }

                //***************************************************

                try
                {
                    // The lower limit has its own try, so it is still set when reading the upper
                    // limit failed.
                    pumpValveClusterMethodBO.Method.LowPressureLimit = MyConvert.ToDouble(this.obj(1).ndr("Pressure_Min").Value);
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Min Pressure limit");
                    t.TraceException(exceptObj);
                }

                //***************************************************

                try
                {
                    // Which solvent channels are filled depends on the pump type. Type 2 fills up
                    // to four channels; 3, 4, 5 and 7 fill up to two; 8 and 9 fill up to two, with
                    // names picked by valve keys; 1 and 6 fill only channel A; any other type sets
                    // nothing. The whole switch shares one try, so a failing key stops the step at
                    // that point and keeps the channels already written.
                    switch (iPumpType)
                    {
                        case 2:
                            {
                                // Channel A is marked used without reading any on/off key; its
                                // name and percentage come straight from the file.
                                pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solv_Name_A").Value).ToString();
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_A").Value);
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Used = true;
                                // This guards against configurations with fewer solvent entries,
                                // since indexing past Count would throw and end the solvent step.
                                if (pumpValveClusterMethodBO.Method.SolventComposition.Count >= 2)
                                {
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].SolventName = (this.obj(1).ndr("Solv_Name_B").Value).ToString();
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_B").Value);
                                    // Channel B counts as used only when Solv_On_B equals 1.
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].Used = (MyConvert.ToDouble(this.obj(1).ndr("Solv_On_B").Value) == 1) ? true : false;
                                }
                                // Channels C and D are written together, and only when at least
                                // four entries exist. With two or three entries, C and D stay as
                                // they were created.
                                if (pumpValveClusterMethodBO.Method.SolventComposition.Count >= 4)
                                {
                                    pumpValveClusterMethodBO.Method.SolventComposition[2].SolventName = (this.obj(1).ndr("Solv_Name_C").Value).ToString();
                                    pumpValveClusterMethodBO.Method.SolventComposition[2].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_C").Value);
                                    pumpValveClusterMethodBO.Method.SolventComposition[2].Used = (MyConvert.ToDouble(this.obj(1).ndr("Solv_On_C").Value) == 1) ? true : false;

                                    pumpValveClusterMethodBO.Method.SolventComposition[3].SolventName = (this.obj(1).ndr("Solv_Name_D").Value).ToString();
                                    pumpValveClusterMethodBO.Method.SolventComposition[3].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_D").Value);
                                    pumpValveClusterMethodBO.Method.SolventComposition[3].Used = (MyConvert.ToDouble(this.obj(1).ndr("Solv_On_D").Value) == 1) ? true : false;
                                }
                                break;
                            }
                        case 3:
                        case 4:
                        case 5:
                        case 7:
                            {
                                // Channels A and B are filled the same way as for type 2, but C
                                // and D are never written for these types.
                                pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solv_Name_A").Value).ToString();
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_A").Value);
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Used = true;

                                if (pumpValveClusterMethodBO.Method.SolventComposition.Count >= 2)
                                {
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].SolventName = (this.obj(1).ndr("Solv_Name_B").Value).ToString();
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_B").Value);
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].Used = (MyConvert.ToDouble(this.obj(1).ndr("Solv_On_B").Value) == 1) ? true : false;
                                }
                                break;
                            }
                        case 8:
                        case 9:
                            {
                                // For these types channel A's percentage is read before its name,
                                // and the key the name comes from depends on two other keys.
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_A").Value);
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Used = true;
                                // With Comp_Enable 0 the names come from the Solvent_* keys,
                                // otherwise from the Solv_Name_* keys. Within each set, SSV_A 0
                                // picks the A key and any other value picks the C key; for
                                // example, Comp_Enable 1 with SSV_A 1 takes Solv_Name_C.
                                if (MyConvert.ToInt32(this.obj(1).ndr("Comp_Enable").Value) == 0)
                                {
                                    if (MyConvert.ToInt32(this.obj(1).ndr("SSV_A").Value) == 0)
                                    {
                                        pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solvent_A").Value).ToString();
                                    }
                                    else
                                    {
                                        pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solvent_C").Value).ToString();
                                    }
                                }
                                else
                                {
                                    if (MyConvert.ToInt32(this.obj(1).ndr("SSV_A").Value) == 0)
                                    {
                                        pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solv_Name_A").Value).ToString();
                                    }
                                    else
                                    {
                                        pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solv_Name_C").Value).ToString();
                                    }
                                }
                                // Channel B follows the same two-key choice, with SSV_B selecting
                                // between the B and D keys, and is only written when at least two
                                // entries exist.
                                if (pumpValveClusterMethodBO.Method.SolventComposition.Count >= 2)
                                {
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_B").Value);
                                    pumpValveClusterMethodBO.Method.SolventComposition[1].Used = (MyConvert.ToDouble(this.obj(1).ndr("Solv_On_B").Value) == 1) ? true : false;
                                    if (MyConvert.ToInt32(this.obj(1).ndr("Comp_Enable").Value) == 0)
                                    {
                                        if (MyConvert.ToInt32(this.obj(1).ndr("SSV_B").Value) == 0)
                                        {
                                            pumpValveClusterMethodBO.Method.SolventComposition[1].SolventName = (this.obj(1).ndr("Solvent_B").Value).ToString();
                                        }
                                        else
                                        {
                                            pumpValveClusterMethodBO.Method.SolventComposition[1].SolventName = (this.obj(1).ndr("Solvent_D").Value).ToString();
                                        }
                                    }
                                    else
                                    {
                                        if (MyConvert.ToInt32(this.obj(1).ndr("SSV_B").Value) == 0)
                                        {
                                            pumpValveClusterMethodBO.Method.SolventComposition[1].SolventName = (this.obj(1).ndr("Solv_Name_B").Value).ToString();
                                        }
                                        else
                                        {
                                            pumpValveClusterMethodBO.Method.SolventComposition[1].SolventName = (this.obj(1).ndr("Solv_Name_D").Value).ToString();
                                        }
                                    }
                                }
                                break;
                            }
                        case 1:
                        case 6:
                            {
                                // Only channel A is set for these types; any further entries keep
                                // their initial values.
                                pumpValveClusterMethodBO.Method.SolventComposition[0].SolventName = (this.obj(1).ndr("Solv_Name_A").Value).ToString();
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Percentage = MyConvert.ToDouble(this.obj(1).ndr("Solv_Ratio_A").Value);
                                pumpValveClusterMethodBO.Method.SolventComposition[0].Used = true;
                                break;
                            }
                        default:
                            {
                                break;
                            }

                    }
                }
                catch (Exception exceptObj)
                {
                    // One catch serves the whole solvent switch, so the traced exception is the
                    // only clue to which channel or key failed.
                    t.TraceError("Solvents");
                    t.TraceException(exceptObj);
                }

                //***************************************************
                Agilent.ChemStation.Util.DopFacade.Tab timeTable = this.obj(1).tab("TimeTable");
                // Rows run from 1 to Rows inclusive, so the table is indexed from one. The table
                // fetch just above is outside any try, so a missing TimeTable ends Migrate with an
                // exception. All six cells of a row are converted before anything is added, so a
                // bad cell drops that whole row and the loop moves on to the next.
                for (int iCurrentRow = 1; iCurrentRow <= timeTable.Rows; iCurrentRow++)
                {
                    try
                    {
                        double dpTime = MyConvert.ToDouble(timeTable[iCurrentRow, "Time"]);
                        // Flow is rounded to three decimals. For example 1.23456 becomes 1234.56
                        // after scaling, rounds to 1235, and divides back to 1.235.
                        double dpFlow = Math.Round(MyConvert.ToDouble(timeTable[iCurrentRow, "Flow"]) * 1000) / 1000;
                        double dpPress = MyConvert.ToDouble(timeTable[iCurrentRow, "Pressure"]);
                        double dpSolvB = MyConvert.ToDouble(timeTable[iCurrentRow, "Solv_B"]);
                        double dpSolvC = MyConvert.ToDouble(timeTable[iCurrentRow, "Solv_C"]);
                        double dpSolvD = MyConvert.ToDouble(timeTable[iCurrentRow, "Solv_D"]);
                        
                        // A negative flow produces no entry. Zero or any positive flow adds a flow
                        // change at the row's time.
                        if (dpFlow >= 0)
                        {
                            ChangeFlowType flowStep = (ChangeFlowType)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeFlowType));
                            flowStep.Time = dpTime;
                            flowStep.Flow = dpFlow;
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(flowStep);

                        }

                        // Pressure follows the same rule, and the entry sets only the high
                        // pressure limit.
                        if (dpPress >= 0)
                        {
                            ChangePressureType pressStep = (ChangePressureType)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangePressureType));
                            pressStep.Time = dpTime;
                            pressStep.HighPressureLimit = dpPress;
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(pressStep);
                        }

                        // One composition entry is made if any of B, C or D is non-negative, and
                        // the negative ones are then written as 0. For example B 40, C -1, D -1
                        // gives a step of 40, 0 and 0. If all three are negative, no composition
                        // entry is added.
                        if ((dpSolvB >= 0) || (dpSolvC >= 0) || (dpSolvD >= 0))
                        {
                            ChangeSolventCompositionType solventCompositionStep = (ChangeSolventCompositionType)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
                            solventCompositionStep.Time = dpTime;
                            dpSolvB = (dpSolvB < 0) ? 0 : dpSolvB;
                            dpSolvC = (dpSolvC < 0) ? 0 : dpSolvC;
                            dpSolvD = (dpSolvD < 0) ? 0 : dpSolvD;
                            solventCompositionStep.PercentB = dpSolvB;
                            solventCompositionStep.PercentC = dpSolvC;
                            solventCompositionStep.PercentD = dpSolvD;
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(solventCompositionStep);
                        }
                    }
                    catch (Exception exceptObj)
                    {
                        // Errors are traced row by row, so a table with several bad rows produces
                        // several error entries.
                        t.TraceError("TimeTable");
                        t.TraceException(exceptObj);
                    }
                }

                //***************************************************
                try
                {
                    // Initial contact states: 0 gives Open and any other value gives Closed. The
                    // four share one try, so a failure on one contact leaves the later ones unset.
                    pumpValveClusterMethodBO.Method.ExtContacts.Contact1 = (Convert.ToDouble(this.obj(1).ndr("Contact_1").Value) == 0) ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                    pumpValveClusterMethodBO.Method.ExtContacts.Contact2 = (Convert.ToDouble(this.obj(1).ndr("Contact_2").Value) == 0) ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                    pumpValveClusterMethodBO.Method.ExtContacts.Contact3 = (Convert.ToDouble(this.obj(1).ndr("Contact_3").Value) == 0) ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                    pumpValveClusterMethodBO.Method.ExtContacts.Contact4 = (Convert.ToDouble(this.obj(1).ndr("Contact_4").Value) == 0) ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                }
                catch (Exception exceptObj)
                {
                    t.TraceError("Contacts");
                    t.TraceException(exceptObj);
                }
                //***************************************************
                Agilent.ChemStation.Util.DopFacade.Tab ioTab = this.obj(1).tab("Contact_tt");
                // Contact table rows use the same one-based loop and per-row try as the solvent
                // timetable, and the table fetch above is likewise unguarded. All five cells are
                // converted before any step is added, so one bad cell drops the whole row.
                for (int iCurrentRow = 1; iCurrentRow <= ioTab.Rows; iCurrentRow++)
                {
                    try
                    {
                        double dpTime = MyConvert.ToDouble(ioTab[iCurrentRow, "Time"]);
                        double dpIO1 = MyConvert.ToDouble(ioTab[iCurrentRow, "Contact_1"]);
                        double dpIO2 = MyConvert.ToDouble(ioTab[iCurrentRow, "Contact_2"]);
                        double dpIO3 = MyConvert.ToDouble(ioTab[iCurrentRow, "Contact_3"]);
                        double dpIO4 = MyConvert.ToDouble(ioTab[iCurrentRow, "Contact_4"]);
                        // 0 means this contact gets no step in this row. 1 adds an Open step and
                        // any other non-zero value adds a Closed step. For example, a row of 0, 1,
                        // 2, 0 adds Contact2 Open and Contact3 Closed at that time. Here 1 means
                        // Open, whereas for the initial states above 0 means Open.
                        if (dpIO1 != 0)
                        {
                            ChangeExternalContacts ioStep = (ChangeExternalContacts)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ioStep.Time = dpTime;
                            ioStep.Contact = ExtContactsEnum.Contact1;
                            if (dpIO1 == 1)
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Closed;
                            }
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(ioStep);
                        }

                        // Contacts 2 to 4 repeat the same rule, each as a separate timetable entry
                        // sharing the row's time.
                        if (dpIO2 != 0)
                        {
                            ChangeExternalContacts ioStep = (ChangeExternalContacts)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ioStep.Time = dpTime;
                            ioStep.Contact = ExtContactsEnum.Contact2;
                            if (dpIO2 == 1)
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Closed;
                            }
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(ioStep);
                        }

                        if (dpIO3 != 0)
                        {
                            ChangeExternalContacts ioStep = (ChangeExternalContacts)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ioStep.Time = dpTime;
                            ioStep.Contact = ExtContactsEnum.Contact3;
                            if (dpIO3 == 1)
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Closed;
                            }
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(ioStep);
                        }

                        if (dpIO4 != 0)
                        {
                            ChangeExternalContacts ioStep = (ChangeExternalContacts)pumpValveClusterMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ioStep.Time = dpTime;
                            ioStep.Contact = ExtContactsEnum.Contact4;
                            if (dpIO4 == 1)
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                ioStep.ContactState = ExtContactsModeEnum.Closed;
                            }
                            pumpValveClusterMethodBO.Method.Timetable.TimetableEntry.Add(ioStep);
                        }
                    }
                    catch (Exception exceptObj)
                    {
                        // A failed contact row is traced on its own; entries from earlier rows
                        // stay in the timetable.
                        t.TraceError("Contacts TimeTable");
                        t.TraceException(exceptObj);
                    }
                }

                //***************************************************
                try
                {
                    // Serialization is the only step whose failure changes the result. On success
                    // the XML is stored in strMigratedMethod and true is returned, even if earlier
                    // steps were traced as errors.
                    strMigratedMethod = pumpValveClusterMethodBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception exceptObj)
                {
                    // On failure, the message and stack trace are shown in a dialog titled with
                    // the exception source. Then false is returned, with strMigratedMethod still
                    // empty.
                    string strMessage = exceptObj.Message + "\n" + exceptObj.StackTrace;
                    MessageBox.Show(strMessage, exceptObj.Source);
                    return false;
                }
            }
        }

        #endregion

        #region Fields

        /// <summary> Instance of Trace Source for <see cref="Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer"/> </summary>
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");

        #endregion
    }
}
