/*
 * Reads scalar method values and two tables through obj(1), writes them onto a Vwd method business
 * object built from a deserialized configuration XML, and returns the serialized result. Migrate
 * is the single entry point. It deserializes the configuration first and creates the method object
 * from it. It then maps each group of settings in its own try block, so a bad value is traced and
 * skipped while later groups still run. Rows of TimeTable and Contact_tt become timed instructions
 * appended in row order, and a serialization failure is shown in a message box and reported by
 * returning false.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Derives from RegFile and adds only Migrate; every stored value it reads comes through
    /// obj(1), which this class calls but does not declare.
    /// </summary>
    class MigrateLVwdFile : RegFile
    {
        /// <summary>
        /// A single static trace source shared by all instances; each Migrate call wraps its work
        /// in a ScopeTracer over it, and every caught section failure is written there as an error
        /// label followed by the exception.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");

        /// <summary>
        /// Passes the RegFile string unchanged to the base constructor and does no setup of its
        /// own.
        /// </summary>
        public MigrateLVwdFile(string RegFile)
            : base(RegFile)
        {
        }

        /// <summary>
        /// Returns true once the method serializes, even if some sections failed and were only
        /// traced; returns false only when serialization throws. strMigratedMethod is cleared to an
        /// empty string on entry and keeps that value on failure, and auxTracesConverted is set to
        /// null and never assigned afterwards. Exceptions from config deserialization, method
        /// creation or looking up the two tables are not caught here and leave the method.
        /// </summary>
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
        {
            // The using block disposes the scope tracer on every exit path, including both returns
            // and any uncaught exception.
            using (ScopeTracer trace = new ScopeTracer(m_TraceSource, "MigrateLVwdFile::Migrate"))
            {
                strMigratedMethod = "";
                auxTracesConverted = null;

                // The configuration must be deserialized before the method object is created,
                // because MethodBOFactory builds the method from vwdConfigBO.Config as it stands
                // at that moment.
                Agilent.LCDrivers.Vwd.BusinessObjects.VwdConfigBO vwdConfigBO = ConfigBOFactory.VwdConfigBO();
                vwdConfigBO.DeserializeCurrentConfig(strConfigXML);

                Agilent.LCDrivers.Vwd.BusinessObjects.VwdMethodBO vwdMethodBO = MethodBOFactory.VwdMethodBO(vwdConfigBO.Config);

                // Each setting group sits in its own try block so one unreadable value is traced
                // under its section label and the following groups still run; properties set
                // before the throw stay set, the rest keep what the factory gave them.
                try
                {
                    // Stop time 0 and -1 both select stopping with the longest time; any other
                    // value is taken as an explicit stop time. Example: Stoptime 0 gives
                    // StopWithLongestTime, Stoptime 12.5 gives StopAtTimeValue with 12.5.
                    if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == 0.0)
                    {
                        vwdMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopWithLongestTime;
                    }
                    else if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == -1.0)
                    {
                        vwdMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopWithLongestTime;
                    }
                    else
                    {
                        vwdMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopAtTimeValue;
                        vwdMethodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                    }
                    // Checked after the Stoptime branch, so it overrides it: with Stoptime 12.5
                    // and StoptimeAsPump 1 the mode ends as StopWithLongestTime while
                    // StopTimeValue still holds 12.5.
                    if (Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == 1.0)
                    {
                        vwdMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopWithLongestTime;
                    }
                }
                catch (Exception e)
                {
                    trace.TraceError("Stoptime");
                    trace.TraceException(e);
                }
                try
                {
                    // Post time 0 turns post time off; any other value switches it on and copies
                    // the number, e.g. 3 gives PostTimeOn with value 3.
                    if (Convert.ToDouble(obj(1).ndr("Posttime").Value) == 0.0)
                    {
                        vwdMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.PostTimeOff;
                    }
                    else
                    {
                        vwdMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.PostTimeOn;
                        vwdMethodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception e)
                {
                    trace.TraceError("Posttime");
                    trace.TraceException(e);
                }
                try
                {
                    // Signal A is always configured as used, with its wavelength from the stored
                    // Wavelength; ID and UseSignal are assigned before the conversion, so they
                    // remain set even if the wavelength fails to convert.
                    vwdMethodBO.Method.Signals.Signal.ID = Agilent.LCDrivers.Vwd.BusinessObjects.SignalIDEnum.A;
                    vwdMethodBO.Method.Signals.Signal.UseSignal = true;
                    vwdMethodBO.Method.Signals.Signal.Wavelength = MyConvert.ToDouble(obj(1).ndr("Wavelength").Value);
                }
                catch (Exception e)
                {
                    trace.TraceError("Signals");
                    trace.TraceException(e);
                }
                try
                {
                    // Store is treated as a bit field: bit 0x2 turns on raw signal acquisition and
                    // bit 0x4, in the next block, raw reference acquisition. Example: Store 6 sets
                    // both, 2 only the raw signal, 4 only the raw reference, 0 or 1 neither.
                    vwdMethodBO.Method.AcquireRawSignal = (Convert.ToInt32(obj(1).ndr("Store").Value) & 0x2) == 0 ? false : true;
                }
                catch (Exception e)
                {
                    trace.TraceError("AuxTraces - Signal w/o Reference");
                    trace.TraceException(e);
                }
                try
                {
                    // Store is read again in a separate try block, so a conversion failure is
                    // reported under each label independently.
                    vwdMethodBO.Method.AcquireRawReference = (Convert.ToInt32(obj(1).ndr("Store").Value) & 0x4) == 0 ? false : true;
                }
                catch (Exception e)
                {
                    trace.TraceError("AuxTraces - Reference only");
                    trace.TraceException(e);
                }
                try
                {
                    vwdMethodBO.Method.Peakwidth = MyConvert.ToInt32(obj(1).ndr("Peakwidth").Value);
                }
                catch (Exception e)
                {
                    trace.TraceError("Peakwidth");
                    trace.TraceException(e);
                }
                try
                {
                    // The method-level scan type is fixed at 0 whatever the stored data holds;
                    // only From, To and Step are copied.
                    vwdMethodBO.Method.ScanVariables.ScanType = 0;
                    vwdMethodBO.Method.ScanVariables.WavelengthFrom = MyConvert.ToInt32(obj(1).ndr("From").Value);
                    vwdMethodBO.Method.ScanVariables.WavelengthTo = MyConvert.ToInt32(obj(1).ndr("To").Value);
                    vwdMethodBO.Method.ScanVariables.WavelengthStep = MyConvert.ToInt32(obj(1).ndr("Step").Value);
                }
                catch (Exception e)
                {
                    trace.TraceError("Spectra");
                    trace.TraceException(e);
                }
                try
                {
                    vwdMethodBO.Method.AnalogOutput.AnalogAtt = MyConvert.ToInt32(obj(1).ndr("AnalogAtt").Value);
                    vwdMethodBO.Method.AnalogOutput.AnalogZero = MyConvert.ToInt32(obj(1).ndr("AnalogZero").Value);
                }
                catch (Exception e)
                {
                    trace.TraceError("AnalogOutput");
                    trace.TraceException(e);
                }
                try
                {
                    vwdMethodBO.Method.PrepareMode.Headroom = MyConvert.ToInt32(obj(1).ndr("Headroom").Value);
                }
                catch (Exception e)
                {
                    trace.TraceError("PrepareMode");
                    trace.TraceException(e);
                }
                try
                {
                    // Only the value 1 enables a balance; 0, 2 or any other number leaves the flag
                    // false.
                    vwdMethodBO.Method.PrepareAutomation.DoPostRunBalance = MyConvert.ToInt32(obj(1).ndr("PostRunBalance").Value) == 1 ? true : false;
                    vwdMethodBO.Method.PrepareAutomation.DoPrepRunBalance = MyConvert.ToInt32(obj(1).ndr("PreRunBalance").Value) == 1 ? true : false;
                }
                catch (Exception e)
                {
                    trace.TraceError("PrepareAutomation");
                    trace.TraceException(e);
                }
                try
                {
                    // Likewise only 1 marks the UV lamp as required.
                    vwdMethodBO.Method.UVLampRequired = MyConvert.ToInt32(obj(1).ndr("UVLamp").Value) == 1 ? true : false;
                }
                catch (Exception e)
                {
                    trace.TraceError("UVLampRequired");
                    trace.TraceException(e);
                }
                try
                {
                    // Polarity is copied as an integer with no range check in this method.
                    vwdMethodBO.Method.Polarity = MyConvert.ToInt32(obj(1).ndr("Polarity").Value);
                }
                catch (Exception e)
                {
                    trace.TraceError("Polarity");
                    trace.TraceException(e);
                }
                // no autobalance
                // no Rejection

                Agilent.ChemStation.Util.DopFacade.Tab timeTable = obj(1).tab("TimeTable");
                // Rows are numbered from 1 and the bound is inclusive; with zero rows the loop
                // adds nothing. The table lookup and Rows are outside any try block, so a failure
                // there leaves Migrate before serialization.
                for (int row = 1; row <= timeTable.Rows; row++)
                {
                    try
                    {
                        // All seven columns are converted before any instruction is added, so a
                        // bad value in any column drops the whole row rather than part of it, and
                        // the catch moves on to the next row.
                        double Time = MyConvert.ToDouble(timeTable[row, "Time"]);
                        double WavelengthValue = MyConvert.ToDouble(timeTable[row, "Wavelength"]);
                        double BalanceValue = MyConvert.ToDouble(timeTable[row, "Balance"]);
                        int SpectrumMode = MyConvert.ToInt32(timeTable[row, "Spectrum"]);
                        int SpectrumFrom = MyConvert.ToInt32(timeTable[row, "From"]);
                        int SpectrumTo = MyConvert.ToInt32(timeTable[row, "To"]);
                        int SpectrumStep = MyConvert.ToInt32(timeTable[row, "Step"]);

                        // One row can yield up to three instructions sharing its Time, appended in
                        // the order signal change, balance, scan; a zero or negative column means
                        // no instruction of that kind.
                        if (WavelengthValue > 0)
                        {
                            Agilent.LCDrivers.Vwd.BusinessObjects.ChangeSignal instruction_signal =
                                (Agilent.LCDrivers.Vwd.BusinessObjects.ChangeSignal)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.Vwd.BusinessObjects.ChangeSignal));
                            instruction_signal.Time = Time;
                            instruction_signal.Signal.UseSignal = true;
                            instruction_signal.Signal.Wavelength = WavelengthValue;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_signal);
                        }
                        if (BalanceValue > 0)
                        {
                            Agilent.LCDrivers.Vwd.BusinessObjects.ChangeBalance instruction_balance =
                                (Agilent.LCDrivers.Vwd.BusinessObjects.ChangeBalance)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.Vwd.BusinessObjects.ChangeBalance));
                            instruction_balance.Time = Time;
                            instruction_balance.DoBalance = true;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_balance);
                        }
                        if (SpectrumMode > 0)
                        {
                            Agilent.LCDrivers.Vwd.BusinessObjects.ChangeScan instruction_scan =
                                (Agilent.LCDrivers.Vwd.BusinessObjects.ChangeScan)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.Vwd.BusinessObjects.ChangeScan));
                            instruction_scan.Time = Time;
                            // Spectrum is shifted down by one: Spectrum 1 gives ScanType 0,
                            // Spectrum 2 gives 1; values of 0 or below never reach this line.
                            instruction_scan.ScanVariables.ScanType = SpectrumMode - 1;
                            instruction_scan.ScanVariables.WavelengthFrom = SpectrumFrom;
                            instruction_scan.ScanVariables.WavelengthTo = SpectrumTo;
                            instruction_scan.ScanVariables.WavelengthStep = SpectrumStep;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_scan);
                        }
                    }
                    catch (Exception e)
                    {
                        trace.TraceError("TimeTable");
                        trace.TraceException(e);
                    }
                }
                // Contacts in Method seem to set the mode with 0 for the parameter contact_n
                // and in the Timetable with 1 for its parameter ContactState
                try
                {
                    // In the method, a contact value of 0 means off and any other value means
                    // closed (On).
                    vwdMethodBO.Method.ExtContacts.Contact1 = (Convert.ToDouble(obj(1).ndr("Contact_1").Value) == 0.0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On);
                    // All four contacts share one try block, so if Contact_2 fails to convert,
                    // Contact1 is already set while Contact2 to Contact4 keep their factory
                    // values.
                    vwdMethodBO.Method.ExtContacts.Contact2 = (Convert.ToDouble(obj(1).ndr("Contact_2").Value) == 0.0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On);
                    vwdMethodBO.Method.ExtContacts.Contact3 = (Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0.0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On);
                    vwdMethodBO.Method.ExtContacts.Contact4 = (Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0.0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On);
                }
                catch (Exception e)
                {
                    trace.TraceError("Contacts");
                    trace.TraceException(e);
                }

                // Contact_tt is looked up and counted outside any try block, as with TimeTable, so
                // an exception here leaves Migrate before serialization.
                Agilent.ChemStation.Util.DopFacade.Tab timeTable_Switches = obj(1).tab("Contact_tt");
                for (int row = 1; row <= timeTable_Switches.Rows; row++)
                {
                    try
                    {
                        // As in the first table, all five columns are read before anything is
                        // added, so one bad column skips the entire row.
                        double Time = MyConvert.ToDouble(timeTable_Switches[row, "Time"]);
                        double Contact1 = MyConvert.ToDouble(timeTable_Switches[row, "Contact_1"]);
                        double Contact2 = MyConvert.ToDouble(timeTable_Switches[row, "Contact_2"]);
                        double Contact3 = MyConvert.ToDouble(timeTable_Switches[row, "Contact_3"]);
                        double Contact4 = MyConvert.ToDouble(timeTable_Switches[row, "Contact_4"]);

                        // For each contact column, 0 means no change at this time, 1 produces an
                        // Off instruction and any other nonzero value an On instruction. Example:
                        // a row with Time 2, Contact_1 1 and Contact_3 2 adds Contact1 Off and
                        // Contact3 On, both at time 2. A row adds at most four instructions, in
                        // contact order.
                        if (Contact1 != 0)
                        {
                            LCDrivers.LCBaseBO.ChangeExternalContacts instruction_contact1 =
                                (LCDrivers.LCBaseBO.ChangeExternalContacts)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(LCDrivers.LCBaseBO.ChangeExternalContacts));
                            instruction_contact1.Time = Time;
                            instruction_contact1.Contact = LCDrivers.LCBaseBO.ExtContactsEnum.Contact1;
                            if (Contact1 == 1) instruction_contact1.ContactState = ExtContactsModeEnum.Off; else instruction_contact1.ContactState = ExtContactsModeEnum.On;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_contact1);
                        }
                        if (Contact2 != 0)
                        {
                            LCDrivers.LCBaseBO.ChangeExternalContacts instruction_contact2 =
                                (LCDrivers.LCBaseBO.ChangeExternalContacts)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(LCDrivers.LCBaseBO.ChangeExternalContacts));
                            instruction_contact2.Time = Time;
                            instruction_contact2.Contact = LCDrivers.LCBaseBO.ExtContactsEnum.Contact2;
                            if (Contact2 == 1) instruction_contact2.ContactState = ExtContactsModeEnum.Off; else instruction_contact2.ContactState = ExtContactsModeEnum.On;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_contact2);
                        }
                        if (Contact3 != 0)
                        {
                            LCDrivers.LCBaseBO.ChangeExternalContacts instruction_contact3 =
                                (LCDrivers.LCBaseBO.ChangeExternalContacts)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(LCDrivers.LCBaseBO.ChangeExternalContacts));
                            instruction_contact3.Time = Time;
                            instruction_contact3.Contact = LCDrivers.LCBaseBO.ExtContactsEnum.Contact3;
                            if (Contact3 == 1) instruction_contact3.ContactState = ExtContactsModeEnum.Off; else instruction_contact3.ContactState = ExtContactsModeEnum.On;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_contact3);
                        }
                        if (Contact4 != 0)
                        {
                            LCDrivers.LCBaseBO.ChangeExternalContacts instruction_contact4 =
                                (LCDrivers.LCBaseBO.ChangeExternalContacts)vwdMethodBO.Method.Timetable.CreateInstruction(typeof(LCDrivers.LCBaseBO.ChangeExternalContacts));
                            instruction_contact4.Time = Time;
                            instruction_contact4.Contact = LCDrivers.LCBaseBO.ExtContactsEnum.Contact4;
                            if (Contact4 == 1) instruction_contact4.ContactState = ExtContactsModeEnum.Off; else instruction_contact4.ContactState = ExtContactsModeEnum.On;
                            vwdMethodBO.Method.Timetable.TimetableEntry.Add(instruction_contact4);
                        }
                    }
                    catch (Exception e)
                    {
                        trace.TraceError("Contacts TimeTable");
                        trace.TraceException(e);
                    }
                }

                try
                {
                    // Reached even when earlier sections failed; the serialized method then holds
                    // only the values that were set successfully.
                    strMigratedMethod = vwdMethodBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception exc)
                {
                    // On failure the message and stack trace are shown in a modal message box
                    // captioned with the exception source, and strMigratedMethod stays empty.
                    string str = exc.Message + "\n" + exc.StackTrace;
                    MessageBox.Show(str, exc.Source);
                    return false;
                }
            }
        }
    }
}
