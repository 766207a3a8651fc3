/*
 * Converts a line-oriented CE method text file into a serialized CE method, starting from a method
 * object built on the given configuration XML. Migrate reads the file named at construction one
 * line at a time. It cuts each line into up to five text pieces according to its leading keyword
 * and converts those pieces to numbers. It then tests the line against known keys to set method
 * values, append steps to the replenish, precondition, postcondition and injection programs, or
 * add timetable entries. MapVial turns every vial name or code into a vial number, and flags set
 * by earlier lines steer how later lines are handled, so line order in the file matters.
 */
using System;
using System.Diagnostics;

using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.RapidControl.MethodConverter;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Summary description for MigrateCEFile
    /// </summary>
    internal class MigrateCEFile
    {
        #region members

        /// <summary>
        /// Path of the method text file. It is set once by the constructor and opened afresh by
        /// each call to Migrate, which reads it from the first line to the last.
        /// </summary>
        string MthFile = "";

        /// <summary>
        /// Trace source
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");

        #endregion
        #region construction

        /// <summary>
        /// Constructor for MigrateCEFile
        /// </summary>
        /// 
        public MigrateCEFile(string MethodFile)
        {
            // Only stores the path; nothing is opened or checked here, so a missing or unreadable
            // file first surfaces when Migrate creates its StreamReader.
            MthFile = MethodFile;
        }

        /// <summary>
        /// MapVial
        /// </summary>
        /// 
        /// <param name="Vial">
        /// Vial string
        /// </param>
        /// 
        public int MapVial(string Vial)
        {
            // The tests run top to bottom and the first matching prefix wins, ignoring case under
            // the invariant culture. Numeric codes are matched as text prefixes, not as numbers.
            // The @WASTE, @FLUSH and @USER1 tests exclude their longer names, so "@waste2" falls
            // through to a later test and returns -27, and "@USER10" skips the @USER1 test and
            // returns -5. Text that matches nothing goes to MyConvert.ToInt32, and whatever that
            // returns or throws reaches the caller. A null Vial throws NullReferenceException at
            // the first StartsWith.
            if (Vial.StartsWith("InHomeVial", StringComparison.InvariantCultureIgnoreCase)) { return -3; }
            else if (Vial.StartsWith("OutHomeVial", StringComparison.InvariantCultureIgnoreCase)) { return -4; }
            else if (Vial.StartsWith("InjectVial", StringComparison.InvariantCultureIgnoreCase)) { return -1; }
            else if (Vial.StartsWith("don't care", StringComparison.InvariantCultureIgnoreCase)) { return -2; }
            else if (Vial.StartsWith("NoVial", StringComparison.InvariantCultureIgnoreCase)) { return -2; }
            else if (Vial.StartsWith("HomeVial", StringComparison.InvariantCultureIgnoreCase)) { return -3; }
            else if (Vial.StartsWith("-10", StringComparison.InvariantCultureIgnoreCase)) { return -30; }
            else if (Vial.StartsWith("@INLET", StringComparison.InvariantCultureIgnoreCase)) { return -30; }
            else if (Vial.StartsWith("-11", StringComparison.InvariantCultureIgnoreCase)) { return -29; }
            else if (Vial.StartsWith("@OUTLET", StringComparison.InvariantCultureIgnoreCase)) { return -29; }
            else if (Vial.StartsWith("-12", StringComparison.InvariantCultureIgnoreCase)) { return -28; }
            else if (Vial.StartsWith("@WASTE", StringComparison.InvariantCultureIgnoreCase)
                && !Vial.StartsWith("@WASTE2", StringComparison.InvariantCultureIgnoreCase)
                && !Vial.StartsWith("@WASTE3", StringComparison.InvariantCultureIgnoreCase)) { return -28; }
            else if (Vial.StartsWith("-13", StringComparison.InvariantCultureIgnoreCase)) { return -25; }
            else if (Vial.StartsWith("@FLUSH", StringComparison.InvariantCultureIgnoreCase)
                && !Vial.StartsWith("@FLUSH2", StringComparison.InvariantCultureIgnoreCase)
                && !Vial.StartsWith("@FLUSH3", StringComparison.InvariantCultureIgnoreCase)) { return -25; }
            else if (Vial.StartsWith("-14", StringComparison.InvariantCultureIgnoreCase)) { return -22; }
            else if (Vial.StartsWith("@clean tubes", StringComparison.InvariantCultureIgnoreCase)) { return -22; }
            else if (Vial.StartsWith("-15", StringComparison.InvariantCultureIgnoreCase)) { return -22; }
            else if (Vial.StartsWith("@clean needle", StringComparison.InvariantCultureIgnoreCase)) { return -22; }
            else if (Vial.StartsWith("-16", StringComparison.InvariantCultureIgnoreCase)) { return -27; }
            else if (Vial.StartsWith("@WASTE2", StringComparison.InvariantCultureIgnoreCase)) { return -27; }
            else if (Vial.StartsWith("-17", StringComparison.InvariantCultureIgnoreCase)) { return -24; }
            else if (Vial.StartsWith("@FLUSH2", StringComparison.InvariantCultureIgnoreCase)) { return -24; }
            else if (Vial.StartsWith("-18", StringComparison.InvariantCultureIgnoreCase)) { return -26; }
            else if (Vial.StartsWith("@WASTE3", StringComparison.InvariantCultureIgnoreCase)) { return -26; }
            else if (Vial.StartsWith("-19", StringComparison.InvariantCultureIgnoreCase)) { return -23; }
            else if (Vial.StartsWith("@FLUSH3", StringComparison.InvariantCultureIgnoreCase)) { return -23; }
            else if (Vial.StartsWith("-20", StringComparison.InvariantCultureIgnoreCase)) { return -14; }
            else if (Vial.StartsWith("@USER1", StringComparison.InvariantCultureIgnoreCase)
                && !Vial.StartsWith("@USER10", StringComparison.InvariantCultureIgnoreCase)) { return -14; }
            else if (Vial.StartsWith("-21", StringComparison.InvariantCultureIgnoreCase)) { return -13; }
            else if (Vial.StartsWith("@USER2", StringComparison.InvariantCultureIgnoreCase)) { return -13; }
            else if (Vial.StartsWith("-22", StringComparison.InvariantCultureIgnoreCase)) { return -12; }
            else if (Vial.StartsWith("@USER3", StringComparison.InvariantCultureIgnoreCase)) { return -12; }
            else if (Vial.StartsWith("-23", StringComparison.InvariantCultureIgnoreCase)) { return -11; }
            else if (Vial.StartsWith("@USER4", StringComparison.InvariantCultureIgnoreCase)) { return -11; }
            else if (Vial.StartsWith("-24", StringComparison.InvariantCultureIgnoreCase)) { return -10; }
            else if (Vial.StartsWith("@USER5", StringComparison.InvariantCultureIgnoreCase)) { return -10; }
            else if (Vial.StartsWith("-25", StringComparison.InvariantCultureIgnoreCase)) { return -9; }
            else if (Vial.StartsWith("@USER6", StringComparison.InvariantCultureIgnoreCase)) { return -9; }
            else if (Vial.StartsWith("-26", StringComparison.InvariantCultureIgnoreCase)) { return -8; }
            else if (Vial.StartsWith("@USER7", StringComparison.InvariantCultureIgnoreCase)) { return -8; }
            else if (Vial.StartsWith("-27", StringComparison.InvariantCultureIgnoreCase)) { return -7; }
            else if (Vial.StartsWith("@USER8", StringComparison.InvariantCultureIgnoreCase)) { return -7; }
            else if (Vial.StartsWith("-28", StringComparison.InvariantCultureIgnoreCase)) { return -6; }
            else if (Vial.StartsWith("@USER9", StringComparison.InvariantCultureIgnoreCase)) { return -6; }
            else if (Vial.StartsWith("-29", StringComparison.InvariantCultureIgnoreCase)) { return -5; }
            else if (Vial.StartsWith("@USER10", StringComparison.InvariantCultureIgnoreCase)) { return -5; }
            else return LC1200DriverAddOn.MyConvert.ToInt32(Vial);
        }

        #endregion

        #region migration

        /// <summary>
        /// Export external format to xml
        /// </summary>
        /// <param name="strConfigXML">config xml string</param>
        /// <param name="strMigratedMethod">method xml string</param>
        /// <returns>result</returns>
        /// 
        
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
        {
            // The tracer scope spans the whole conversion and is disposed however the method
            // leaves: by either return, or by an exception from config loading or from opening the
            // file, which are outside the inner try blocks.
            using (ScopeTracer m_Tracer = new ScopeTracer(MigrateCEFile.m_TraceSource, "MigrateCEFile::Migrate"))
            {
                // Cleared first so the ref argument never keeps the caller's old text. It is set
                // again only at the end, to the serialized method on success or to an error text
                // on failure.
                strMigratedMethod = "";
                // Slots 0 and 2 hold the pressure storage flags and slot 1 the cassette temperature flag.
                // A slot stays null when the file has no matching line.
                auxTracesConverted = new AuxTraceStorageHelper[3];

                //Create CE config
                CEConfigBO configBO = ConfigBOFactory.CEConfigBO();
                // The configuration must be loaded before the method object is created, because
                // the method factory is given configBO.Config. A failure here is not caught inside
                // Migrate, so it propagates to the caller with all three slots of the out array
                // still null.
                configBO.DeserializeCurrentConfig(strConfigXML);
                // methodBO is the only object the loop fills. Every SysLimit substitution reads
                // the method's UpperLimit values, and each program instruction is created through
                // the program it is then added to.
                CEMethodBO methodBO = MethodBOFactory.CEMethodBO(configBO.Config);

                // The reader is opened outside the try block, so a missing or locked file throws
                // straight out of Migrate. Once it is open, the finally block below always closes
                // it.
                System.IO.StreamReader reader = new System.IO.StreamReader(MthFile);
                string strLine = "";
                // strValue1 to strValue6 hold the text pieces cut from the current line. What each
                // piece means depends on the line's keyword, as traced at the parsing branches
                // below. There is no strValue3; the pieces are strValue1, 2, 4, 5 and 6.
                string strValue1 = "";
                // dblValue1, dblValue2 and dblValue4 are the numeric forms of the first, second
                // and fourth pieces, and each falls back to 0 when conversion throws.
                double dblValue1 = 0;
                // Integer form of the first piece. Parallel and the three use flags read it, and
                // it is 0 when conversion throws.
                int lValue1 = 0;
                string strValue2 = "";
                double dblValue2 = 0;
                string strValue4 = "";
                double dblValue4 = 0;
                string strValue5 = "";
                string strValue6 = "";
                // These flags persist from line to line. The three use flags gate the cond rep,
                // cond pre and cond pst lines, and bInjectionUseTable gates the cond inj lines. A
                // flag line therefore affects only the lines after it; cond lines that come before
                // their flag is set are ignored.
                bool bReplenishUseReplenishment = false;
                bool bPreconditionUsePrecondition = false;
                bool bPostconditionUsePostcondition = false;
                bool bInjectionUseTable = false;
                bool bFirstAT = true;
                // Last voltage seen before the polarity sign is applied. It comes from the Voltage
                // line or from an at-line Voltage entry, and both entries of a timetable Polarity
                // switch are built from it.
                double cond_pre_prog_pos_polarity = 0;
                // Sign factor: 1 for positive and -1 for negative polarity. It multiplies later
                // at-line voltages and the upper-limit voltage of non-negative POWER and CURRENT
                // conditioning steps. The top-level Polarity line and timetable Polarity entries
                // change it.
                double flow = 1;

                // Any exception inside the loop ends reading at that line. It is traced, and the
                // method built so far is still serialized below and can be returned with true.
                try
                {
                    // ReadLine returns null at end of file. An empty file therefore leaves
                    // methodBO exactly as the factory created it.
                    while ((strLine = reader.ReadLine()) != null)
                    {
                        // Reset on every line so that pieces from the previous line never leak
                        // into a line that sets fewer of them, such as a key=value line, which
                        // sets only strValue1.
                        strValue1 = "";
                        strValue2 = "";
                        strValue4 = "";
                        strValue5 = "";
                        strValue6 = "";

                        // Exactly one parsing branch runs per line, chosen by prefix and ignoring
                        // case. The key tests after it all read the pieces that branch produced.
                        // Every line whose text starts with "at" is parsed here.
                        if (strLine.StartsWith("at", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // at-lines split into time, key and value. Example: "at 2.5
                            // Voltage=20" gives strValue1 "2.5", strValue2 "Voltage" and strValue4
                            // "20". When a separator is missing, IndexOf returns -1, Substring(0)
                            // keeps the whole remainder, and the i > 0 test skips the Remove.
                            int i = strLine.IndexOf(' ');
                            strValue1 = strLine.Substring(i + 1);
                            i = strValue1.IndexOf(' ');
                            strValue2 = strValue1.Substring(i + 1);
                            // strValue1 is cut only after strValue2 has been copied from it, so
                            // the rest of the text is still there for the next split.
                            if (i > 0) strValue1 = strValue1.Remove(i);
                            i = strValue2.IndexOf('=');
                            // Value after the first '='. If the key part has no '=', strValue4
                            // becomes the whole key text and strValue2 is left uncut.
                            strValue4 = strValue2.Substring(i + 1);
                            if (i > 0) strValue2 = strValue2.Remove(i);
                        }
                        else if (strLine.StartsWith("cond", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // cond-lines drop three space-separated words, then split the rest at
                            // commas. Example: "cond pre VOLTAGE 10,2.5,InjectVial,OutHomeVial" is
                            // left as "10,2.5,InjectVial,OutHomeVial" after the three cuts. The
                            // comma splits then give strValue1 "10", strValue2 "2.5", strValue4
                            // "InjectVial" and strValue5 "OutHomeVial".
                            int i = strLine.IndexOf(' ');
                            strValue1 = strLine.Substring(i + 1);
                            i = strValue1.IndexOf(' ');
                            strValue1 = strValue1.Substring(i + 1);
                            i = strValue1.IndexOf(' ');
                            strValue1 = strValue1.Substring(i + 1);
                            // Each comma split first copies the remainder into the next piece and
                            // only then trims the current piece, in the same pattern as the
                            // at-line split.
                            i = strValue1.IndexOf(',');
                            strValue2 = strValue1.Substring(i + 1);
                            if (i > 0) strValue1 = strValue1.Remove(i);
                            i = strValue2.IndexOf(',');
                            strValue4 = strValue2.Substring(i + 1);
                            if (i > 0) strValue2 = strValue2.Remove(i);
                            i = strValue4.IndexOf(',');
                            strValue5 = strValue4.Substring(i + 1);
                            if (i > 0) strValue4 = strValue4.Remove(i);
                            // When a line has fewer fields, each split that finds no comma copies
                            // the last field forward. In the example above, strValue6 also becomes
                            // "OutHomeVial". A single-field line such as "cond pre INLET 5" puts
                            // "5" into every piece.
                            i = strValue5.IndexOf(',');
                            strValue6 = strValue5.Substring(i + 1);
                            if (i > 0) strValue5 = strValue5.Remove(i);
                        }
                        else if (strLine.StartsWith("Inject", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Inject lines split after the '='. Example: "Inject=Voltage,0.1,10"
                            // gives strValue1 "Voltage", strValue2 "0.1" and strValue4 "10". The
                            // injection blocks use these as the duration and the applied value.
                            // "Inject=None" gives "None" in all three pieces.
                            int i = strLine.IndexOf('=');
                            strValue1 = strLine.Substring(i + 1);
                            i = strValue1.IndexOf(',');
                            strValue2 = strValue1.Substring(i + 1);
                            if (i > 0) strValue1 = strValue1.Remove(i);
                            i = strValue2.IndexOf(',');
                            strValue4 = strValue2.Substring(i + 1);
                            if (i > 0) strValue2 = strValue2.Remove(i);
                        }
                        else
                        {
                            // Every other line is read as key=value, and only the text after the
                            // first '=' is kept: "StopTime=5" gives "5". A line without '=' keeps
                            // the whole line, because IndexOf returns -1 and Substring(0) copies
                            // it.
                            int i = strLine.IndexOf('=');
                            strValue1 = strLine.Substring(i + 1);
                        }

                        // A failed conversion leaves 0. So, when MyConvert throws on a word such
                        // as "NoLimit" or "SysLimit", the number is 0 and the key tests below
                        // decide from the text instead.
                        try { dblValue1 = LC1200DriverAddOn.MyConvert.ToDouble(strValue1); }
                        catch { dblValue1 = 0; }
                        // A non-numeric value becomes 0 here, so Parallel falls back to sequential
                        // and the use flags switch off.
                        try { lValue1 = LC1200DriverAddOn.MyConvert.ToInt32(strValue1); }
                        catch { lValue1 = 0; }

                        // The second and fourth pieces feed durations, pressures, voltages and
                        // levels in the cond, Inject and at blocks below.
                        try { dblValue2 = LC1200DriverAddOn.MyConvert.ToDouble(strValue2); }
                        catch { dblValue2 = 0; }
                        try { LC1200DriverAddOn.MyConvert.ToInt32(strValue2); }
                        catch { }

                        try { dblValue4 = LC1200DriverAddOn.MyConvert.ToDouble(strValue4); }
                        catch { dblValue4 = 0; }
                        try { LC1200DriverAddOn.MyConvert.ToInt32(strValue4); }
                        catch { }

                        try { LC1200DriverAddOn.MyConvert.ToDouble(strValue5); }
                        catch { }
                        try { LC1200DriverAddOn.MyConvert.ToInt32(strValue5); }
                        catch { }

                        try { LC1200DriverAddOn.MyConvert.ToDouble(strValue6); }
                        catch { }
                        try { LC1200DriverAddOn.MyConvert.ToInt32(strValue6); }
                        catch { }

                        // Method : CE_SectionDetector
                        if (strLine.StartsWith("RawdataPressure", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Any value starting with "on" stores both pressure signals as on, and
                            // any other text, including an empty value, stores them as off. Each
                            // RawdataPressure line replaces both slots, so only the last one in
                            // the file counts.
                            if (strValue1.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) 
                            { 
                                // The two pressure helpers go to slots 0 and 2, so both
                                // settings are kept in the array.
                                auxTracesConverted[0] = new AuxTraceStorageHelper(14, true); //Storage for PressureAuxSignal
                                auxTracesConverted[2] = new AuxTraceStorageHelper(15, true); //Storage for PressureInterSignal
                            }
                            else
                            { 
                                auxTracesConverted[0] = new AuxTraceStorageHelper(14, false); //Storage for PressureAuxSignal
                                auxTracesConverted[2] = new AuxTraceStorageHelper(15, false); //Storage for PressureInterSignal
                            }
                        }
                        // Same on/off rule for the cassette temperature slot. Without a
                        // RawdataCassTemp line, slot 1 stays null.
                        if (strLine.StartsWith("RawdataCassTemp", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (strValue1.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) { auxTracesConverted[1] = new AuxTraceStorageHelper(25, true); } //Storage for CassetteTemperature
                            else { auxTracesConverted[1] = new AuxTraceStorageHelper(25, false); } //Storage for CassetteTemperature
                        }

                        // Method : CE_Method -> segment General
                        if (strLine.StartsWith("StopTime", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // "NoLimit" turns the stop time off. Any other value turns it on with
                            // the parsed number. Example: "StopTime=12.5" stores 12.5. A
                            // non-numeric word other than NoLimit stores 0 when conversion throws.
                            string StopTimeMode = strValue1;
                            double StopTimeValue = dblValue1;

                            if (StopTimeMode.StartsWith("NoLimit", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTimeModeOff; }
                            else
                            {
                                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTimeModeOn;
                                methodBO.Method.StopTime.StopTimeValue = StopTimeValue;
                            }
                        }

                        if (strLine.StartsWith("PostTime", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // "Off" turns the post time off. Any other value turns it on with the
                            // parsed number, or 0 if conversion throws.
                            string PostTimeMode = strValue1;
                            double PostTimeValue = dblValue1;

                            if (PostTimeMode.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.PostTimeModeOff; }
                            else
                            {
                                methodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.PostTimeModeOn;
                                methodBO.Method.PostTime.PostTimeValue = PostTimeValue;
                            }
                        }

                        if (strLine.StartsWith("HighPress", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Three modes: a value starting with "Off" turns pressure off, and one
                            // starting with "external" selects external pressure without storing a
                            // value. Anything else selects internal pressure with the parsed
                            // number. Example: "HighPress=50" gives internal pressure 50.
                            string HighPressureMode = strValue1;
                            double HighPressureValue = dblValue1;

                            if (HighPressureMode.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.Pressure.PressureMode = PressureModeEnum.PressureModeOff; }
                            else
                                if (HighPressureMode.StartsWith("external", StringComparison.InvariantCultureIgnoreCase))
                                { methodBO.Method.Pressure.PressureMode = PressureModeEnum.PressureModeExternal; }
                                else
                                {
                                    methodBO.Method.Pressure.PressureMode = PressureModeEnum.PressureModeInternal;
                                    methodBO.Method.Pressure.PressureValue = HighPressureValue;
                                }
                        }
                        if (strLine.StartsWith("Voltage", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string VoltageMode = strValue1;
                            double VoltageValue = dblValue1;

                            // "SysLimit" copies the method's own upper voltage limit. Otherwise
                            // the parsed number is used as given, without the polarity sign.
                            if (VoltageMode.StartsWith("SysLimit", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.Voltage.VoltageValue = methodBO.Method.UpperLimit.Voltage.VoltageValue; }
                            else
                            { methodBO.Method.Voltage.VoltageValue = VoltageValue; }
                            // Recorded after the SysLimit substitution, so a SysLimit voltage
                            // later drives the Polarity timetable entries with the limit value.
                            cond_pre_prog_pos_polarity = methodBO.Method.Voltage.VoltageValue;
                        }
                        if (strLine.StartsWith("Current", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string CurrentMode = strValue1;
                            double CurrentValue = dblValue1;

                            // "SysLimit" copies the method's upper current limit. Otherwise the
                            // parsed number is stored, 0 if conversion throws.
                            if (CurrentMode.StartsWith("SysLimit", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.Current.CurrentValue = methodBO.Method.UpperLimit.Current.CurrentValue; }
                            else
                            { methodBO.Method.Current.CurrentValue = CurrentValue; }
                        }
                        if (strLine.StartsWith("LowCurrent", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // "LowCurrent" does not start with "Current", so only this block
                            // handles such lines. "Off" disables the alarm, and any other value
                            // enables it with the parsed threshold.
                            string CurrentLowerLimitAlarmMode = strValue1;
                            double CurrentLowerLimitValue = dblValue1;

                            if (CurrentLowerLimitAlarmMode.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.CurrentLowerLimitAlarmModeOff; }
                            else
                            {
                                methodBO.Method.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.CurrentLowerLimitAlarmModeOn;
                                methodBO.Method.CurrentLowerLimitAlarm.CurrentLowerLimitValue = CurrentLowerLimitValue;
                            }
                        }
                        if (strLine.StartsWith("Power", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string PowerMode = strValue1;
                            // Same SysLimit rule as Voltage and Current, using the method's upper
                            // power limit.
                            double PowerValue = dblValue1;

                            if (PowerMode.StartsWith("SysLimit", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.Power.PowerValue = methodBO.Method.UpperLimit.Power.PowerValue; }
                            else
                            { methodBO.Method.Power.PowerValue = PowerValue; }
                        }
                        if (strLine.StartsWith("InletVial", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The vial text goes through MapVial. If that text is unmatched and
                            // MyConvert.ToInt32 throws on it, the outer catch ends reading at this
                            // line.
                            string strVialName = strValue1;
                            methodBO.Method.InletVial.Vialnumber = MapVial(strVialName);
                        }
                        if (strLine.StartsWith("OutletVial", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string strVialName = strValue1;
                            // Same mapping as the inlet vial. OutletVial lines are a separate key
                            // from the at-line OutletVial entries, which go to the timetable.
                            methodBO.Method.OutletVial.Vialnumber = MapVial(strVialName);
                        }
                        if (strLine.StartsWith("LiftOfs", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The offset is copied directly and becomes 0 if conversion throws.
                            double LiftOffset = dblValue1;
                            methodBO.Method.LiftOffset = LiftOffset;
                        }
                        if (strLine.StartsWith("Polarity", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string posNeg = strValue1;
                            // A value starting with "Positive" sets flow to 1 and leaves the
                            // method voltage unchanged. Any other value sets flow to -1 and
                            // negates the voltage stored so far. Example: Voltage=25 then
                            // Polarity=Negative stores -25, and a second negative line would turn
                            // it back to 25. If Polarity comes before Voltage, the Voltage line
                            // stores +25 and flow affects only the at-line entries and
                            // conditioning steps after it.
                            if (posNeg.StartsWith("Positive", StringComparison.InvariantCultureIgnoreCase))
                            { flow = 1; }
                            else
                            {
                                flow = -1;
                                methodBO.Method.Voltage.VoltageValue = flow * methodBO.Method.Voltage.VoltageValue;
                            }
                        }
                        if (strLine.StartsWith("SwitchElectric", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string strUseElectric = strValue1;
                            // A value starting with "Off" disables use of the electric setting,
                            // and any other value, including empty, enables it.
                            if (strUseElectric.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.UseElectric = false; }
                            else
                            { methodBO.Method.UseElectric = true; }
                        }
                        if (strLine.StartsWith("CapTemp", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string strCassetteTemperatureMode = strValue1;
                            double dblCassetteTemperatureValue = dblValue1;
                            // "Off" switches cassette temperature control off. Any other value
                            // switches it on with the parsed temperature, 0 if conversion throws.
                            if (strCassetteTemperatureMode.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                            { methodBO.Method.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.CassetteTemperatureModeOff; }
                            else
                            {
                                methodBO.Method.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.CassetteTemperatureModeOn;
                                methodBO.Method.CassetteTemperature.TemperatureValue = dblCassetteTemperatureValue;
                            }
                        }

                        // Method : CE_Method -> segment Replenishment
                        if (strLine.StartsWith("Parallel", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Zero selects sequential replenish execution, and any other integer
                            // selects parallel. A non-numeric value reads as 0, so it gives
                            // sequential.
                            int i = lValue1;
                            if(i == 0)
                                methodBO.Method.ReplenishExecutionMode = ReplenishExecutionModeEnum.ReplenishExecutionModeSequential;
                            else
                                methodBO.Method.ReplenishExecutionMode = ReplenishExecutionModeEnum.ReplenishExecutionModeParallel;
                        }
                        if (strLine.StartsWith("ReplenUse", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // A nonzero value enables the cond rep lines that follow. A later
                            // ReplenUse=0 stops further cond rep lines from being added but keeps
                            // the steps already appended.
                            int i = lValue1;
                            if(i == 0)
                                bReplenishUseReplenishment = false;
                            else
                                bReplenishUseReplenishment = true;
                        }
                        // Method : CE_Method -> segment Precondition
                        if (strLine.StartsWith("PreconUse", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Same rule as ReplenUse, gating the cond pre lines that follow.
                            int i = lValue1;
                            if(i == 0)
                                bPreconditionUsePrecondition = false;
                            else
                                bPreconditionUsePrecondition = true;
                        }
                        // Method : CE_Method -> segment PostCondition
                        if (strLine.StartsWith("PostconUse", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Same rule again, gating the cond pst lines that follow.
                            int i = lValue1;
                            if(i == 0)
                                bPostconditionUsePostcondition = false;
                            else
                                bPostconditionUsePostcondition = true;
                        }
                        // Method : CE_Method -> segment Injection
                        if (strLine.StartsWith("Inject=None", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Only clears table mode; no injection step is added.
                            bInjectionUseTable = false;
                        }
                        if (strLine.StartsWith("Inject=Voltage", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ProgramInstructionApplyVoltageType instruction;
                            bInjectionUseTable = false;
                            // Adds one apply-voltage step taking its voltage from the fourth piece
                            // and its duration from the second. Current and power are set to the
                            // instruction's own upper limits. Example: "Inject=Voltage,0.1,10"
                            // gives voltage 10 and duration 0.1. The voltage is used as given,
                            // without the flow sign.
                            instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                            instruction.Voltage = dblValue4;
                            instruction.Current = instruction.UpperLimit.Current;
                            instruction.Power = instruction.UpperLimit.Power;
                            instruction.Duration = dblValue2;
                            // The injection vials are fixed rather than read from the line:
                            // MapVial maps "InjectVial" to -1 and "OutHomeVial" to -4.
                            instruction.InletVial.Vialnumber = MapVial("InjectVial");
                            instruction.OutletVial.Vialnumber = MapVial("OutHomeVial");
                            // Each such line appends another step, and the assignment above clears
                            // table mode, so cond inj lines after it are ignored until an
                            // Inject=Table line.
                            methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                        }
                        if (strLine.StartsWith("Inject=Current", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ProgramInstructionApplyVoltageType instruction;
                            bInjectionUseTable = false;
                            // Mirror of the voltage injection: the fourth piece sets the current,
                            // and voltage and power take the instruction's upper limits.
                            instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                            instruction.Current = dblValue4;
                            instruction.Voltage = instruction.UpperLimit.Voltage;
                            instruction.Power = instruction.UpperLimit.Power;
                            instruction.Duration = dblValue2;
                            instruction.InletVial.Vialnumber = MapVial("InjectVial");
                            instruction.OutletVial.Vialnumber = MapVial("OutHomeVial");
                            methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                        }
                        if (strLine.StartsWith("Inject=Pressure", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ProgramInstructionApplyPressureType instruction;
                            bInjectionUseTable = false;
                            // Pressure injection: the fourth piece is the pressure and the second
                            // the duration, with the same fixed inlet and outlet vials.
                            instruction = (ProgramInstructionApplyPressureType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
                            instruction.Pressure = dblValue4;
                            instruction.Duration = dblValue2;
                            instruction.InletVial.Vialnumber = MapVial("InjectVial");
                            instruction.OutletVial.Vialnumber = MapVial("OutHomeVial");
                            methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                        }
                        if (strLine.StartsWith("Inject=Table", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Turns on handling of cond inj lines. Their steps are appended to the
                            // same injection program, after any step an earlier Inject=Voltage,
                            // Current or Pressure line added.
                            bInjectionUseTable = true;
                        }

                        // Method : CE_Method -> segment Replenishment -> instructions
                        if (bReplenishUseReplenishment && strLine.StartsWith("cond rep", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The first piece is the level and the second the vial. Example: "cond
                            // rep REPLENISH 80,5" gives level 80 and the vial number MapVial
                            // returns for "5".
                            if (strLine.StartsWith("cond rep REPLENISH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // CreateInstruction is given the type and its result is cast to
                                // that same type. The new step is not part of the program until it
                                // is added.
                                ProgramInstructionRefillVialType instruction = (ProgramInstructionRefillVialType)methodBO.Method.ReplenishProgram.CreateInstruction(typeof(ProgramInstructionRefillVialType));
                                instruction.Level = dblValue1;
                                instruction.Vial.Vialnumber = MapVial(strValue2);
                                methodBO.Method.ReplenishProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond rep EMPTY", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionEmptyVialType instruction = (ProgramInstructionEmptyVialType)methodBO.Method.ReplenishProgram.CreateInstruction(typeof(ProgramInstructionEmptyVialType));
                                // EMPTY takes a single field, the vial, from the first piece.
                                instruction.Vial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.ReplenishProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond rep WAIT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Wait lines give minutes, and the value is scaled by 60. While
                                // more than 10000 remains, one wait is added on each pass and
                                // 10000 is subtracted, then a final wait is added for any positive
                                // remainder. Example: 200 min gives 12000, which adds a wait of
                                // 10000 and then one of 2000. A zero or negative value adds
                                // nothing.
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.ReplenishProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = 10000;
                                    methodBO.Method.ReplenishProgram.ProgramInstructions.Add(instruction);
                                    tmp = tmp - 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.ReplenishProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = tmp;
                                    methodBO.Method.ReplenishProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                            if (strLine.StartsWith("cond rep FILL", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same field layout as REPLENISH, building a fill step instead of
                                // a refill step.
                                ProgramInstructionFillVialType instruction = (ProgramInstructionFillVialType)methodBO.Method.ReplenishProgram.CreateInstruction(typeof(ProgramInstructionFillVialType));
                                instruction.Level = dblValue1;
                                instruction.Vial.Vialnumber = MapVial(strValue2);
                                methodBO.Method.ReplenishProgram.ProgramInstructions.Add(instruction);
                            }
                        }
                        // Method : CE_Method -> segment Precondition -> instructions
                        if (bPreconditionUsePrecondition && strLine.StartsWith("cond pre", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The flush duration is split like the wait steps: minutes times 60,
                            // cut into pieces of 10000 and a positive remainder, each piece
                            // repeating the same vials. Example: "cond pre FLUSH
                            // 400,InjectVial,OutHomeVial" gives 24000, which becomes flushes of
                            // 10000, 10000 and 4000, each with inlet -1 and outlet -4.
                            if (strLine.StartsWith("cond pre FLUSH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionFlushType instruction = (ProgramInstructionFlushType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionFlushType));
                                    instruction.Duration = 10000;
                                    // In FLUSH lines, the inlet is the second piece and the outlet
                                    // the third one, stored in strValue4. The VOLTAGE, PRESSURE,
                                    // POWER and CURRENT lines use strValue4 and strValue5 instead.
                                    instruction.InletVial.Vialnumber = MapVial(strValue2);
                                    instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                    methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                                    tmp = tmp - 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionFlushType instruction = (ProgramInstructionFlushType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionFlushType));
                                    instruction.Duration = tmp;
                                    instruction.InletVial.Vialnumber = MapVial(strValue2);
                                    instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                    methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                            if (strLine.StartsWith("cond pre VOLTAGE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The voltage is the first piece as written and is not multiplied
                                // by flow. The duration is the second piece and the vials are the
                                // third and fourth fields, taken from the file without scaling.
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                instruction.Voltage = dblValue1;
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pre PRESSURE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same layout as VOLTAGE: pressure, duration, inlet vial, outlet
                                // vial.
                                ProgramInstructionApplyPressureType instruction = (ProgramInstructionApplyPressureType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
                                instruction.Pressure = dblValue1;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pre POWER", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                // The sign of the first piece chooses the polarity. Example: -2
                                // gives power 2 with the negative upper-limit voltage. A value of
                                // 2 gives power 2 with the upper-limit voltage times flow, so
                                // negative when flow is -1 and positive when it is 1.
                                if (dblValue1 < 0)
                                {
                                    instruction.Power = -1 * dblValue1;
                                    instruction.Voltage = -1 * instruction.UpperLimit.Voltage;
                                }
                                else
                                {
                                    instruction.Power = dblValue1;
                                    instruction.Voltage = flow * instruction.UpperLimit.Voltage;
                                }
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pre CURRENT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                // Same sign rule as POWER, applied to the current: a negative
                                // value is stored as its magnitude with the negated upper-limit
                                // voltage.
                                if (dblValue1 < 0)
                                {
                                    instruction.Current = -1 * dblValue1;
                                    instruction.Voltage = -1 * instruction.UpperLimit.Voltage;
                                }
                                else
                                {
                                    instruction.Current = dblValue1;
                                    instruction.Voltage = flow * instruction.UpperLimit.Voltage;
                                }
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pre WAIT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same minutes-times-60 splitting as the replenish wait, appended
                                // to the precondition program.
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = 10000;
                                    methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                                    tmp -= 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = tmp;
                                    methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                            if (strLine.StartsWith("cond pre INLET", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // INLET and OUTLET take one field, the vial, from the first piece.
                                ProgramInstructionLoadInletType instruction = (ProgramInstructionLoadInletType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionLoadInletType));
                                instruction.InletVial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pre OUTLET", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionLoadOutletType instruction = (ProgramInstructionLoadOutletType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionLoadOutletType));
                                instruction.OutletVial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pre HIFLUSH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // HIFLUSH uses five fields: pressure or keyword, voltage,
                                // duration, inlet and outlet. Example: "cond pre HIFLUSH
                                // internal,20,1,InjectVial,OutHomeVial" leaves the pressure at the
                                // value the new instruction has, with voltage 20 and duration 1.
                                // The duration is taken as written, unlike FLUSH, which multiplies
                                // by 60.
                                ProgramInstructionHighFlushType instruction = (ProgramInstructionHighFlushType)methodBO.Method.PreconditioningProgram.CreateInstruction(typeof(ProgramInstructionHighFlushType));
                                // The external pressure mode is set to both for every HIFLUSH
                                // step, whatever the first field says.
                                instruction.ExternalPressureMode = ExternalPressureModeEnum.ExternalPressureModeBoth;
                                if (
                                    (!strValue1.StartsWith("internal", StringComparison.InvariantCultureIgnoreCase)) &&
                                    (!strValue1.StartsWith("external", StringComparison.InvariantCultureIgnoreCase)))
                                    instruction.Pressure = dblValue1;
                                instruction.Voltage = dblValue2;
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue4;
                                instruction.InletVial.Vialnumber = MapVial(strValue5);
                                instruction.OutletVial.Vialnumber = MapVial(strValue6);
                                methodBO.Method.PreconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                        }
                        // Method : CE_Method -> segment Postcondition -> instructions
                        if (bPostconditionUsePostcondition && strLine.StartsWith("cond pst", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The postcondition lines use the same field layouts and rules as the
                            // precondition block but append to the postcondition program, and only
                            // while PostconUse is nonzero.
                            if (strLine.StartsWith("cond pst FLUSH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Minutes times 60, split into pieces of at most 10000. Example: 1
                                // min gives a single flush of 60.
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionFlushType instruction = (ProgramInstructionFlushType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionFlushType));
                                    instruction.Duration = 10000;
                                    instruction.InletVial.Vialnumber = MapVial(strValue2);
                                    instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                    methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                                    tmp = tmp - 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionFlushType instruction = (ProgramInstructionFlushType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionFlushType));
                                    instruction.Duration = tmp;
                                    instruction.InletVial.Vialnumber = MapVial(strValue2);
                                    instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                    methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                            if (strLine.StartsWith("cond pst VOLTAGE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                // The voltage is the first piece as written; flow does not apply
                                // to VOLTAGE lines.
                                instruction.Voltage = dblValue1;
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pst PRESSURE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyPressureType instruction = (ProgramInstructionApplyPressureType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
                                instruction.Pressure = dblValue1;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pst POWER", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                // Same sign rule as the precondition POWER step, using the flow
                                // value current at this line of the file.
                                if (dblValue1 < 0)
                                {
                                    instruction.Power = -1 * dblValue1;
                                    instruction.Voltage = -1 * instruction.UpperLimit.Voltage;
                                }
                                else
                                {
                                    instruction.Power = dblValue1;
                                    instruction.Voltage = flow * instruction.UpperLimit.Voltage;
                                }
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pst CURRENT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                if (dblValue1 < 0)
                                {
                                    instruction.Current = -1 * dblValue1;
                                    instruction.Voltage = -1 * instruction.UpperLimit.Voltage;
                                }
                                else
                                {
                                    instruction.Current = dblValue1;
                                    instruction.Voltage = flow * instruction.UpperLimit.Voltage;
                                }
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pst WAIT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // A zero or unparsable duration gives 0 and adds no wait step.
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = 10000;
                                    methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                                    tmp -= 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = tmp;
                                    methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                            if (strLine.StartsWith("cond pst INLET", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionLoadInletType instruction = (ProgramInstructionLoadInletType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionLoadInletType));
                                instruction.InletVial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pst OUTLET", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionLoadOutletType instruction = (ProgramInstructionLoadOutletType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionLoadOutletType));
                                instruction.OutletVial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond pst HIFLUSH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same five-field layout as the precondition HIFLUSH, with the
                                // external pressure mode always set to both.
                                ProgramInstructionHighFlushType instruction = (ProgramInstructionHighFlushType)methodBO.Method.PostconditioningProgram.CreateInstruction(typeof(ProgramInstructionHighFlushType));
                                instruction.ExternalPressureMode = ExternalPressureModeEnum.ExternalPressureModeBoth;
                                if (
                                    (!strValue1.StartsWith("internal", StringComparison.InvariantCultureIgnoreCase)) &&
                                    (!strValue1.StartsWith("external", StringComparison.InvariantCultureIgnoreCase)))
                                    instruction.Pressure = dblValue1;
                                instruction.Voltage = dblValue2;
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue4;
                                instruction.InletVial.Vialnumber = MapVial(strValue5);
                                instruction.OutletVial.Vialnumber = MapVial(strValue6);
                                methodBO.Method.PostconditioningProgram.ProgramInstructions.Add(instruction);
                            }
                        }
                        // The injection table lines repeat the precondition layouts and rules but
                        // append to the injection program, only while table mode is on.
                        if (bInjectionUseTable && strLine.StartsWith("cond inj", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (strLine.StartsWith("cond inj FLUSH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same splitting: for example, 250 min gives 15000, which becomes
                                // flushes of 10000 and 5000.
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionFlushType instruction = (ProgramInstructionFlushType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionFlushType));
                                    instruction.Duration = 10000;
                                    instruction.InletVial.Vialnumber = MapVial(strValue2);
                                    instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                    methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                                    tmp = tmp - 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionFlushType instruction = (ProgramInstructionFlushType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionFlushType));
                                    instruction.Duration = tmp;
                                    instruction.InletVial.Vialnumber = MapVial(strValue2);
                                    instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                    methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                             if (strLine.StartsWith("cond inj VOLTAGE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                instruction.Voltage = dblValue1;
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond inj PRESSURE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyPressureType instruction = (ProgramInstructionApplyPressureType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyPressureType));
                                instruction.Pressure = dblValue1;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond inj POWER", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                // flow here is whatever the most recent Polarity line set, at the
                                // top level or in the timetable, before this line was read.
                                if (dblValue1 < 0)
                                {
                                    instruction.Power = -1 * dblValue1;
                                    instruction.Voltage = -1 * instruction.UpperLimit.Voltage;
                                }
                                else
                                {
                                    instruction.Power = dblValue1;
                                    instruction.Voltage = flow * instruction.UpperLimit.Voltage;
                                }
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond inj CURRENT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionApplyVoltageType instruction = (ProgramInstructionApplyVoltageType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionApplyVoltageType));
                                if (dblValue1 < 0)
                                {
                                    instruction.Current = -1 * dblValue1;
                                    instruction.Voltage = -1 * instruction.UpperLimit.Voltage;
                                }
                                else
                                {
                                    instruction.Current = dblValue1;
                                    instruction.Voltage = flow * instruction.UpperLimit.Voltage;
                                }
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Duration = dblValue2;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                instruction.OutletVial.Vialnumber = MapVial(strValue5);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond inj WAIT", StringComparison.InvariantCultureIgnoreCase))
                            {
                                double tmp = dblValue1 * 60;
                                while (tmp > 10000)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = 10000;
                                    methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                                    tmp -= 10000;
                                }
                                if (tmp > 0)
                                {
                                    ProgramInstructionWaitType instruction = (ProgramInstructionWaitType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionWaitType));
                                    instruction.Duration = tmp;
                                    methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                                }
                            }
                            // A single vial field from the first piece, as in the other
                            // conditioning blocks.
                            if (strLine.StartsWith("cond inj INLET", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionLoadInletType instruction = (ProgramInstructionLoadInletType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionLoadInletType));
                                instruction.InletVial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond inj OUTLET", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ProgramInstructionLoadOutletType instruction = (ProgramInstructionLoadOutletType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionLoadOutletType));
                                instruction.OutletVial.Vialnumber = MapVial(strValue1);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                            if (strLine.StartsWith("cond inj HIFLUSH", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same HIFLUSH layout, with the pressure left unchanged when the
                                // first field starts with "internal" or "external".
                                ProgramInstructionHighFlushType instruction = (ProgramInstructionHighFlushType)methodBO.Method.InjectionProgram.CreateInstruction(typeof(ProgramInstructionHighFlushType));
                                instruction.ExternalPressureMode = ExternalPressureModeEnum.ExternalPressureModeBoth;
                                if (
                                    (!strValue1.StartsWith("internal", StringComparison.InvariantCultureIgnoreCase)) &&
                                    (!strValue1.StartsWith("external", StringComparison.InvariantCultureIgnoreCase)))
                                    instruction.Pressure = dblValue1;
                                instruction.Voltage = dblValue2;
                                instruction.Power = instruction.UpperLimit.Power;
                                instruction.Current = instruction.UpperLimit.Current;
                                instruction.Duration = dblValue4;
                                instruction.InletVial.Vialnumber = MapVial(strValue5);
                                instruction.OutletVial.Vialnumber = MapVial(strValue6);
                                methodBO.Method.InjectionProgram.ProgramInstructions.Add(instruction);
                            }
                        }
                        // Each at-line becomes a timetable entry at the time in the first piece.
                        // The key in strValue2 is tested by prefix in separate, independent
                        // checks.
                        if (strLine.StartsWith("at", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (bFirstAT) { bFirstAT = false; }
                            if (strValue2.StartsWith("Voltage", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // SysLimit takes the entry's own upper voltage limit. The unsigned
                                // value is remembered for Polarity entries and then multiplied by
                                // flow. Example: with flow -1, "at 3 Voltage=20" adds an entry at
                                // 3 with -20 and remembers 20.
                                ChangeVoltageType instruction = (ChangeVoltageType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeVoltageType));
                                instruction.Time = dblValue1 * 1;
                                if (strValue4.StartsWith("SysLimit", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Voltage.VoltageValue = instruction.UpperLimit.Voltage.VoltageValue; }
                                else
                                { instruction.Voltage.VoltageValue = dblValue4; }
                                cond_pre_prog_pos_polarity = instruction.Voltage.VoltageValue;
                                instruction.Voltage.VoltageValue = flow * instruction.Voltage.VoltageValue;
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("Current", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Current entries take SysLimit or the parsed number and are not
                                // affected by flow.
                                ChangeCurrentType instruction = (ChangeCurrentType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeCurrentType));
                                instruction.Time = dblValue1 * 1;
                                if (strValue4.StartsWith("SysLimit", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Current.CurrentValue = instruction.UpperLimit.Current.CurrentValue; }
                                else
                                { instruction.Current.CurrentValue = dblValue4; }
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("Power", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Power entries follow the same SysLimit rule and also ignore
                                // flow.
                                ChangePowerType instruction = (ChangePowerType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePowerType));
                                instruction.Time = dblValue1 * 1;
                                if (strValue4.StartsWith("SysLimit", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Power.PowerValue = instruction.UpperLimit.Power.PowerValue; }
                                else
                                { instruction.Power.PowerValue = dblValue4; }

                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("InletVial", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The vial text in the value piece goes through MapVial, just as
                                // in the top-level InletVial line.
                                ChangeInletVialType instruction = (ChangeInletVialType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeInletVialType));
                                instruction.Time = dblValue1 * 1;
                                instruction.InletVial.Vialnumber = MapVial(strValue4);
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("OutletVial", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Same mapping for the outlet vial entry.
                                ChangeOutletVialType instruction = (ChangeOutletVialType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeOutletVialType));
                                instruction.Time = dblValue1 * 1;
                                instruction.OutletVial.Vialnumber = MapVial(strValue4);
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("CapTemp", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeCassetteTemperatureType instruction = (ChangeCassetteTemperatureType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeCassetteTemperatureType));
                                instruction.Time = dblValue1 * 1;
                                // "Off" switches cassette temperature off at this time. Any other
                                // value switches it on with the parsed temperature.
                                if (strValue4.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.CassetteTemperatureModeOff; }
                                else
                                {
                                    instruction.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.CassetteTemperatureModeOn;
                                    instruction.CassetteTemperature.TemperatureValue = dblValue4;
                                }
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("Pressure", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangePressureType instruction = (ChangePressureType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePressureType));
                                instruction.Time = dblValue1 * 1;
                                // Three cases: "Off", "Flush", or internal pressure with the
                                // parsed value. Example: "at 4 Pressure=50" gives internal
                                // pressure 50 at time 4.
                                if (strValue4.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Pressure.PressureMode = PressureModeEnum.PressureModeOff; }
                                else 
                                    if (strValue4.StartsWith("Flush", StringComparison.InvariantCultureIgnoreCase))
                                    { instruction.Pressure.PressureMode = PressureModeEnum.PressureModeFlush; }
                                    else
                                    {
                                        instruction.Pressure.PressureMode = PressureModeEnum.PressureModeInternal;
                                        instruction.Pressure.PressureValue = dblValue4;
                                    }
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("LowCurrent", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeCurrentLowerLimitAlarmType instruction = (ChangeCurrentLowerLimitAlarmType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeCurrentLowerLimitAlarmType));
                                instruction.Time = dblValue1 * 1;
                                // Same Off/On rule as the top-level LowCurrent line, scheduled at
                                // the entry's time.
                                if (strValue4.StartsWith("Off", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.CurrentLowerLimitAlarmModeOff; }
                                else
                                {
                                    instruction.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.CurrentLowerLimitAlarmModeOn;
                                    instruction.CurrentLowerLimitAlarm.CurrentLowerLimitValue = dblValue4;
                                }
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("Polarity", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // A polarity switch becomes two voltage entries: one keeps the old
                                // polarity and one sets the new. Example: at 5 with remembered
                                // voltage 25 and flow 1, "Polarity=Negative" adds 25 at 4.99 and
                                // -25 at 5, and sets flow to -1. At time 0, the first entry stays
                                // at 0 and the second moves to 0.01.
                                double timeDrop = dblValue1;
                                double timeSet = dblValue1;

                                // round to .01, polarity switch is done in two steps
                                if (dblValue1 == 0)
                                {
                                    timeSet = timeSet + .01;
                                }
                                else
                                {
                                    timeDrop = timeDrop - .01;
                                }

                                ChangeVoltageType instruction = (ChangeVoltageType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeVoltageType));
                                instruction.Time = timeDrop;
                                // Uses flow before it is changed below, so this entry keeps the
                                // old polarity's voltage up to the switch.
                                instruction.Voltage.VoltageValue = flow * cond_pre_prog_pos_polarity;
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);

                                instruction = (ChangeVoltageType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeVoltageType));
                                instruction.Time = timeSet;

                                // Only a value starting with "Positive" gives positive polarity;
                                // any other value gives negative. The new flow stays in force for
                                // all later lines.
                                if (strValue4.StartsWith("Positive", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    flow = 1;
                                    instruction.Voltage.VoltageValue = flow * cond_pre_prog_pos_polarity;
                                }
                                else
                                {
                                    flow = -1;
                                    instruction.Voltage.VoltageValue = flow * cond_pre_prog_pos_polarity;
                                }

                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                            if (strValue2.StartsWith("highpress", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Sets only the external pressure mode. A value starting with none
                                // of inlet, outlet or both still adds an entry, carrying only its
                                // time.
                                ChangePressureType instruction = (ChangePressureType)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePressureType));
                                instruction.Time = dblValue1 * 1;
                                if (strValue4.StartsWith("inlet", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Pressure.ExternalPressureMode = ExternalPressureModeEnum.ExternalPressureModeInlet; }
                                if (strValue4.StartsWith("outlet", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Pressure.ExternalPressureMode = ExternalPressureModeEnum.ExternalPressureModeOutlet; }
                                if (strValue4.StartsWith("both", StringComparison.InvariantCultureIgnoreCase))
                                { instruction.Pressure.ExternalPressureMode = ExternalPressureModeEnum.ExternalPressureModeBoth; }
                                methodBO.Method.Timetable.TimetableEntry.Add(instruction);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // After tracing, control falls through to serialization, so a file that fails
                    // partway still yields a method from the lines read so far.
                    m_Tracer.TraceError("CE");
                    m_Tracer.TraceException(e);
                }
                finally
                {
                    // Closes the file whether the loop ended at end of file or through an
                    // exception.
                    reader.Close();
                }

                try
                {
                    // Serializes whatever methodBO holds. The result is true even when reading
                    // stopped early with a traced exception.
                    strMigratedMethod = methodBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception e)
                { 
                    // On failure, the ref string carries the message and stack trace instead of a
                    // method, and a modal message box is shown before returning false. Callers
                    // must check the return value before treating the string as a method.
                    strMigratedMethod = e.Message + "\n" + e.StackTrace;
                    System.Windows.Forms.MessageBox.Show(strMigratedMethod, e.Source);
                    return false; 
                }
            }
        }

        #endregion

    }
}
