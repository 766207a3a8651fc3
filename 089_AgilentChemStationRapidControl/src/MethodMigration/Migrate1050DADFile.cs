/*
 * Reads a line-based text method file of keyword=value entries and timed "at" entries and turns it
 * into a serialized DAD method. The constructor only stores the file path. Migrate deserializes
 * the supplied configuration XML and builds a DadMethodBO from it. It then splits every line into
 * up to six string fields, converts each field to both a double and an Int32, and copies the
 * values into method settings or timetable instructions chosen by the line's leading keyword. A
 * read or parse exception is traced and ends the scan early, yet the partly filled method is still
 * serialized; only a serialization failure makes Migrate return false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Agilent.ChemStation.RapidControl;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;


using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;


namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Each instance is bound to one file path, and every Migrate call reopens and rereads that
    /// file from its first line.
    /// </summary>
    class Migrate1050DADFile
    {
        /// <summary>
        /// Shared by all instances; Migrate hands it to the scope tracer that wraps its whole body,
        /// and read errors are reported through that tracer.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");
       

        /// <summary>
        /// Path of the text method file; set once by the constructor and only read by Migrate.
        /// </summary>
        private String MthFile = "";

        /// <summary>
        /// The path is not checked here. A missing or unreadable file only shows up when Migrate
        /// opens it, and that exception is not caught inside Migrate.
        /// </summary>
        public Migrate1050DADFile(String RegFile)
        {
            this.MthFile = RegFile;
        }

        /// <summary>
        /// On success strMigratedMethod holds the serialized method and the result is true;
        /// auxTracesConverted is always null. Exceptions from deserializing the configuration or
        /// opening the file escape to the caller, while errors during the line scan are only
        /// traced.
        /// </summary>
        public bool Migrate(String strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
        {
            //
            //  retrieve a deserialized DadConfigBO initialized to the ConverterModule config
            //  and then populate the DadMethodBO from the old disk file
            //
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "Migrate1050DADFile::Migrate"))
            { 
                
                // Both outputs are cleared first, so a false result or an escaping exception
                // leaves strMigratedMethod empty instead of holding a value from the caller.
                strMigratedMethod = "";
                auxTracesConverted = null;

                DadConfigBO    dadConfig = ConfigBOFactory.DadConfigBO();
                // Runs outside the try block, so malformed configuration XML throws out of Migrate
                // before the file is touched.
                dadConfig.DeserializeCurrentConfig(strConfigXML);

                // The method object takes its shape and defaults from the configuration; any
                // setting the file never mentions keeps that default in the serialized result.
                DadMethodBO dadMethodBO = MethodBOFactory.DadMethodBO(dadConfig.Config);

                // Opened outside the try, so the finally that closes it only applies once the scan
                // has started.
                StreamReader str = new StreamReader(this.MthFile);

                Boolean first = true;

                //  initialize the signal IDs
                dadMethodBO.Method.Signals.Signal[0].ID = SignalIDEnum.A;
                dadMethodBO.Method.Signals.Signal[1].ID = SignalIDEnum.B;
                dadMethodBO.Method.Signals.Signal[2].ID = SignalIDEnum.C;
                dadMethodBO.Method.Signals.Signal[3].ID = SignalIDEnum.D;
                // Slots 0 to 4 are indexed directly, so the factory's signal array must hold at
                // least five entries or an IndexOutOfRangeException escapes before any line is
                // read. Later blocks rely on slot index 0..4 matching ID A..E.
                dadMethodBO.Method.Signals.Signal[4].ID = SignalIDEnum.E;


                // En holds the first value field of a line and v1..v5 the following ones; which
                // separators produce them depends on the branch below.
                string En = "";
                string v1 = "";
                string v2 = "";
                string v3 = "";
                string v4 = "";
                string v5 = "";
                String line = "";

                try
                {
                    // One pass over the file; every line goes through a split branch, then through
                    // all the keyword checks below, so a line can only affect the settings whose
                    // prefix it starts with.
                    while ((line = str.ReadLine()) != null)
                    {
                        // Reset per line because the plain key=value branch only assigns En and
                        // v1; without this, v2..v5 would carry leftovers from an earlier "at" or
                        // Signal line into the checks below.
                        En = "";
                        v1 = "";
                        v2 = "";
                        v3 = "";
                        v4 = "";
                        v5 = "";

                        // Also catches SignalA..SignalE. Example "SignalA=254,4,360,100":
                        // En="254", v1="4", v2="360", v3="100". Fields are not trimmed, so a space
                        // after a comma stays at the start of the next field, and v3 keeps
                        // everything after the third comma.
                        if (line.StartsWith("Signal", StringComparison.InvariantCultureIgnoreCase))
                        {
                            int pos = line.IndexOf('=');
                            En = line.Substring(pos + 1);
                            pos = En.IndexOf(',');
                            v1 = En.Substring(pos + 1);
                            // The pos > 0 guard matters when no comma exists: IndexOf gives -1,
                            // Substring(0) copies the whole text into the next field and En stays
                            // intact. So "SignalA=254" yields "254" in En, v1, v2 and v3 alike.
                            if (pos > 0) En = En.Remove(pos);
                            pos = v1.IndexOf(',');
                            v2 = v1.Substring(pos + 1);
                            if (pos > 0) v1 = v1.Remove(pos);
                            pos = v2.IndexOf(',');
                            v3 = v2.Substring(pos + 1);
                            if (pos > 0) v2 = v2.Remove(pos);
                        }
                        else if (line.StartsWith("at", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Example "at 2.5 SignalA=254,4,360,100": En="2.5", v1="SignalA",
                            // v2="254", v3="4", v4="360", v5="100". The first split is on the
                            // space after "at", the second on the space after the time, the third
                            // on '=' and the rest on commas; every field after the first is
                            // TrimStart-ed.
                            int pos = line.IndexOf(' ');
                            En = line.Substring(pos + 1).TrimStart();
                            pos = En.IndexOf(' ');
                            v1 = En.Substring(pos + 1).TrimStart();
                            if (pos > 0) En = En.Remove(pos);
                            pos = v1.IndexOf('=');
                            v2 = v1.Substring(pos + 1).TrimStart();
                            if (pos > 0) v1 = v1.Remove(pos);
                            pos = v2.IndexOf(',');
                            v3 = v2.Substring(pos + 1).TrimStart();
                            if (pos > 0) v2 = v2.Remove(pos);
                            pos = v3.IndexOf(',');
                            v4 = v3.Substring(pos + 1).TrimStart();
                            if (pos > 0) v3 = v3.Remove(pos);
                            pos = v4.IndexOf(',');
                            v5 = v4.Substring(pos + 1).TrimStart();
                            if (pos > 0) v4 = v4.Remove(pos);
                        }
                        else
                        { 
                            // Only the first comma is used and En is never cut, so
                            // "StopTime=system,10" gives En="system,10" and v1="10"; without a
                            // comma v1 repeats En. Without an '=' both start from the whole line.
                            int pos = line.IndexOf('=');
                            En = line.Substring(pos + 1);
                            pos = En.IndexOf(',');
                            v1 = En.Substring(pos + 1);
                        }

                        double  E0 = 0.0;
                        Int32   I0 = 0;

                        double  value1 = 0.0;
                        Int32   i1 = 0;

                        double  value2 = 0.0;
                        Int32   i2 = 0;

                        double  value3 = 0.0;
                        Int32   i3 = 0;

                        double  value4 = 0.0;
                        Int32   i4 = 0;

                        double  value5 = 0.0;
                        Int32   i5 = 0;


                        // Each field is parsed twice, as double for measured values and as Int32
                        // for mode numbers. Any conversion that throws leaves 0, so a non-numeric
                        // field or one still carrying commas becomes 0 instead of aborting the
                        // line.
                        try { E0 = (double)MyConvert.ToDouble(En); }
                        catch { E0 = 0.0; }
                        try { I0 = MyConvert.ToInt32(En); }
                        catch { I0 = 0; }

                        try { value1 = (double)MyConvert.ToDouble(v1); }
                        catch { value1 = 0.0; }
                        try { i1 = MyConvert.ToInt32(v1); }
                        catch { i1 = 0; }

                        try { value2 = (double)MyConvert.ToDouble(v2); }
                        catch { value2 = 0.0; }
                        try { i2 = MyConvert.ToInt32(v2); }
                        catch { i2 = 0; }

                        try { value3 = (double)MyConvert.ToDouble(v3); }
                        catch { value3 = 0.0; }
                        try { i3 = MyConvert.ToInt32(v3); }
                        catch { i3 = 0; }

                        try { value4 = (double)MyConvert.ToDouble(v4); }
                        catch { value4 = 0.0; }
                        try { i4 = MyConvert.ToInt32(v4); }
                        catch { i4 = 0; }

                        try { value5 = (double)MyConvert.ToDouble(v5); }
                        catch { value5 = 0.0; }
                        try { i5 = MyConvert.ToInt32(v5); }
                        catch { i5 = 0; }

                        // "StopTime=nolimit" gives mode None; "StopTime=system,10" gives mode
                        // System with value 10 taken from v1; any other text, such as
                        // "StopTime=5", gives mode System with the number in En, here 5. A
                        // non-numeric word other than these two converts to 0.
                        if (line.StartsWith("StopTime", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string    eintrag = En;
                            double value = E0;
                            if (eintrag.StartsWith("nolimit", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.None;
                            else if (eintrag.StartsWith("system", StringComparison.InvariantCultureIgnoreCase))
                            {
                                dadMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.System;
                                dadMethodBO.Method.StopTime.StopTimeValue = value1;
                            }
                            else
                            {
                                dadMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.System;
                                dadMethodBO.Method.StopTime.StopTimeValue = value;
                            }
                        }

                        // "PostTime=off" switches the post time off; anything else switches it on
                        // with En's number, so "PostTime=3" gives 3 and an unparsable value gives
                        // 0.
                        if (line.StartsWith("PostTime", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string eintrag = En;
                            double value = E0;
                            if (eintrag.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                            else
                            {
                                dadMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.On;
                                dadMethodBO.Method.PostTime.PostTimeValue = value;
                            }
                        }

                        // Goes through the plain key=value split, so En is the untrimmed remainder
                        // after '='; only text starting with "on" enables slot 0, and anything
                        // else, including an empty value, disables it.
                        if (line.StartsWith("RawDataA", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[0].UseSignal = true;
                            else dadMethodBO.Method.Signals.Signal[0].UseSignal = false;
                        }

                        // Uses the Signal split: wavelength from the first field, bandwidth from
                        // the second, reference wavelength and bandwidth from the third and
                        // fourth. The reference is turned off only when the third field is " off"
                        // with the space kept after the comma, since that split never trims;
                        // otherwise reference use is on and the converted numbers are copied.
                        if (line.StartsWith("SignalA", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.Signals.Signal[0].Wavelength = E0;
                            dadMethodBO.Method.Signals.Signal[0].Bandwidth = value1;
                            if (v2.StartsWith(" off", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[0].UseReference = false;
                            else
                            {
                                dadMethodBO.Method.Signals.Signal[0].UseReference = true;
                                dadMethodBO.Method.Signals.Signal[0].RefWavelength = value2;
                                dadMethodBO.Method.Signals.Signal[0].RefBandwidth = value3;
                            }
                        }

                        // Same rule as RawDataA, for slot 1 (signal B).
                        if (line.StartsWith("RawDataB", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[1].UseSignal = true;
                            else dadMethodBO.Method.Signals.Signal[1].UseSignal = false;
                        }

                        // Same field layout and " off" test as SignalA, writing slot 1.
                        if (line.StartsWith("SignalB", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.Signals.Signal[1].Wavelength = E0;
                            dadMethodBO.Method.Signals.Signal[1].Bandwidth = value1;
                            if (v2.StartsWith(" off", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[1].UseReference = false;
                            else
                            {
                                dadMethodBO.Method.Signals.Signal[1].UseReference = true;
                                dadMethodBO.Method.Signals.Signal[1].RefWavelength = value2;
                                dadMethodBO.Method.Signals.Signal[1].RefBandwidth = value3;
                            }
                        }

                        if (line.StartsWith("RawDataC", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[2].UseSignal = true;
                            else dadMethodBO.Method.Signals.Signal[2].UseSignal = false;
                        }

                        // Same field layout and " off" test as SignalA, writing slot 2.
                        if (line.StartsWith("SignalC", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.Signals.Signal[2].Wavelength = E0;
                            dadMethodBO.Method.Signals.Signal[2].Bandwidth = value1;
                            if (v2.StartsWith(" off", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[2].UseReference = false;
                            else
                            {
                                dadMethodBO.Method.Signals.Signal[2].UseReference = true;
                                dadMethodBO.Method.Signals.Signal[2].RefWavelength = value2;
                                dadMethodBO.Method.Signals.Signal[2].RefBandwidth = value3;
                            }
                        }

                        if (line.StartsWith("RawDataD", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[3].UseSignal = true;
                            else dadMethodBO.Method.Signals.Signal[3].UseSignal = false;
                        }

                        // Same field layout and " off" test as SignalA, writing slot 3.
                        if (line.StartsWith("SignalD", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.Signals.Signal[3].Wavelength = E0;
                            dadMethodBO.Method.Signals.Signal[3].Bandwidth = value1;
                            if (v2.StartsWith(" off", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[3].UseReference = false;
                            else
                            {
                                dadMethodBO.Method.Signals.Signal[3].UseReference = true;
                                dadMethodBO.Method.Signals.Signal[3].RefWavelength = value2;
                                dadMethodBO.Method.Signals.Signal[3].RefBandwidth = value3;
                            }
                        }

                        if (line.StartsWith("RawDataE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[4].UseSignal = true;
                            else dadMethodBO.Method.Signals.Signal[4].UseSignal = false;
                        }

                        // Same field layout and " off" test as SignalA, writing slot 4.
                        if (line.StartsWith("SignalE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.Signals.Signal[4].Wavelength = E0;
                            dadMethodBO.Method.Signals.Signal[4].Bandwidth = value1;
                            if (v2.StartsWith(" off", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Signals.Signal[4].UseReference = false;
                            else
                            {
                                dadMethodBO.Method.Signals.Signal[4].UseReference = true;
                                dadMethodBO.Method.Signals.Signal[4].RefWavelength = value2;
                                dadMethodBO.Method.Signals.Signal[4].RefBandwidth = value3;
                            }
                        }


                        // Mode numbers 0..5 map to the acquisition modes in order and any other
                        // number to Off. A value whose conversion throws leaves I0 at 0, which
                        // selects SpectraPerAll, not Off.
                        if (line.StartsWith("StoreSpectra", StringComparison.InvariantCultureIgnoreCase))
                        {
                            switch (I0)
                            {
                                case 0:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpectraPerAll;
                                    break;

                                case 1:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpectraPerPeak;
                                    break;

                                case 2:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpectraOnApex;
                                    break;

                                case 3:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                                    break;

                                case 4:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                                    break;

                                case 5:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                                    break;


                                default:
                                    dadMethodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.Off;
                                    break;
                            }

                        }

                        // These three settings take En's number directly; a value that cannot be
                        // converted is stored as 0.
                        if (line.StartsWith("SpectraFrom", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.SpectraAcquisition.SpectraRangeFrom = E0;
                        }

                        if (line.StartsWith("SpectraTo", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.SpectraAcquisition.SpectraRangeTo = E0;
                        }

                        if (line.StartsWith("Threshold", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dadMethodBO.Method.SpectraAcquisition.SpectraThreshold = E0;
                        }

                        // The file's peak width labels become indices 0..7. The checks are
                        // independent ifs, and no label is a prefix of another, so at most one
                        // matches; an unlisted label leaves the configured default in place.
                        if (line.StartsWith("Peakwidth", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("<0.01", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 0;
                            if (En.StartsWith(">0.01", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 1;
                            if (En.StartsWith(">0.03", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 2;
                            if (En.StartsWith(">0.05", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 3;
                            if (En.StartsWith(">0.1", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 4;
                            if (En.StartsWith(">0.2", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 5;
                            if (En.StartsWith(">0.4", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 6;
                            if (En.StartsWith(">0.85", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.Peakwidth = 7;
                        }



                        // "PrerunAutobalance" does not start with "Autobalance", so the two
                        // settings never overwrite each other; each is true only when its value
                        // starts with "on".
                        if (line.StartsWith("Autobalance", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.PrepareAutomation.DoPostRunBalance = true;
                            else dadMethodBO.Method.PrepareAutomation.DoPostRunBalance = false;
                        }

                        if (line.StartsWith("PrerunAutobalance", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("on", StringComparison.InvariantCultureIgnoreCase)) dadMethodBO.Method.PrepareAutomation.DoPrepRunBalance = true;
                            else dadMethodBO.Method.PrepareAutomation.DoPrepRunBalance = false;
                        }

                        // Only a value starting with "off" opens the contact; any other text,
                        // including an empty one, sets it On.
                        if (line.StartsWith("Contact1", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) 
                                dadMethodBO.Method.ExtContacts.Contact1 = ExtContactsModeEnum.Off;
                            else 
                                dadMethodBO.Method.ExtContacts.Contact1 = ExtContactsModeEnum.On;
                        }

                        if (line.StartsWith("Contact2", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (En.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) 
                                dadMethodBO.Method.ExtContacts.Contact2 = ExtContactsModeEnum.Off;
                            else 
                                dadMethodBO.Method.ExtContacts.Contact2 = ExtContactsModeEnum.On;
                        }




                        // Handles timed entries after the top-level keyword checks have run on the
                        // same line. The keyword in v1 picks the instruction type, E0 supplies its
                        // time, and entries are appended in file order with no sorting here. An
                        // "at" line whose keyword matches none of the checks below adds nothing.
                        if (line.StartsWith("at", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (first) first = false;

                            double time = E0;

                            // For "at 1.0 Threshold=5", v2 is "5", so the instruction gets time
                            // 1.0 and threshold 5.
                            if (v1.StartsWith("Threshold", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeThreshold tte = (ChangeThreshold)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeThreshold));
                                tte.Time = time;
                                tte.Threshold = value2;
                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // With the example "at 2.5 SignalA=254,4,360,100", the instruction
                            // gets time 2.5, wavelength 254, bandwidth 4, reference 360 and
                            // reference bandwidth 100. The signal is always switched on. Because
                            // this split trims, the reference test checks v4 for "off" with no
                            // leading space.
                            if (v1.StartsWith("SignalA", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeSignal tte = (ChangeSignal)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
                                tte.Time = time;
                                tte.Signal.ID = SignalIDEnum.A;
                                tte.Signal.UseSignal = true;
                                tte.Signal.Wavelength = value2;
                                tte.Signal.Bandwidth = value3;

                                if (v4.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) tte.Signal.UseReference = false;
                                else
                                {
                                    tte.Signal.UseReference = true;
                                    tte.Signal.RefWavelength = value4;
                                    tte.Signal.RefBandwidth = value5;
                                }
                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // Same mapping as the timed SignalA entry, for signal B.
                            if (v1.StartsWith("SignalB", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeSignal tte = (ChangeSignal)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
                                tte.Time = time;
                                tte.Signal.ID = SignalIDEnum.B;
                                tte.Signal.UseSignal = true;
                                tte.Signal.Wavelength = value2;
                                tte.Signal.Bandwidth = value3;

                                if (v4.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) tte.Signal.UseReference = false;
                                else
                                {
                                    tte.Signal.UseReference = true;
                                    tte.Signal.RefWavelength = value4;
                                    tte.Signal.RefBandwidth = value5;
                                }
                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // Same mapping as the timed SignalA entry, for signal C.
                            if (v1.StartsWith("SignalC", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeSignal tte = (ChangeSignal)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
                                tte.Time = time;
                                tte.Signal.ID = SignalIDEnum.C;
                                tte.Signal.UseSignal = true;
                                tte.Signal.Wavelength = value2;
                                tte.Signal.Bandwidth = value3;

                                if (v4.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) tte.Signal.UseReference = false;
                                else
                                {
                                    tte.Signal.UseReference = true;
                                    tte.Signal.RefWavelength = value4;
                                    tte.Signal.RefBandwidth = value5;
                                }
                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // Same mapping as the timed SignalA entry, for signal D.
                            if (v1.StartsWith("SignalD", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeSignal tte = (ChangeSignal)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
                                tte.Time = time;
                                tte.Signal.ID = SignalIDEnum.D;
                                tte.Signal.UseSignal = true;
                                tte.Signal.Wavelength = value2;
                                tte.Signal.Bandwidth = value3;

                                if (v4.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) tte.Signal.UseReference = false;
                                else
                                {
                                    tte.Signal.UseReference = true;
                                    tte.Signal.RefWavelength = value4;
                                    tte.Signal.RefBandwidth = value5;
                                }
                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // Same mapping as the timed SignalA entry, for signal E.
                            if (v1.StartsWith("SignalE", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeSignal tte = (ChangeSignal)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
                                tte.Time = time;
                                tte.Signal.ID = SignalIDEnum.E;
                                tte.Signal.UseSignal = true;
                                tte.Signal.Wavelength = value2;
                                tte.Signal.Bandwidth = value3;

                                if (v4.StartsWith("off", StringComparison.InvariantCultureIgnoreCase)) tte.Signal.UseReference = false;
                                else
                                {
                                    tte.Signal.UseReference = true;
                                    tte.Signal.RefWavelength = value4;
                                    tte.Signal.RefBandwidth = value5;
                                }
                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }


                            // The eight file labels collapse onto fewer detector widths: ">0.01",
                            // ">0.03" and ">0.05" all give the 0.0625 minute value, while ">0.1"
                            // and ">0.2" give 0.25 minutes. An unlisted label leaves the
                            // instruction's value as created.
                            if (v1.StartsWith("PeakDetPeakwidth", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangePeakDetectorPeakwidth tte = (ChangePeakDetectorPeakwidth)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakDetectorPeakwidth));

                                tte.Time = time;
                                if (v2.StartsWith("<0.01", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.LessThan001;
                                if (v2.StartsWith(">0.01", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_0_0625_MIN;
                                if (v2.StartsWith(">0.03", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_0_0625_MIN;
                                if (v2.StartsWith(">0.05", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_0_0625_MIN;
                                if (v2.StartsWith(">0.1", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_0_25_MIN;
                                if (v2.StartsWith(">0.2", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_0_25_MIN;
                                if (v2.StartsWith(">0.4", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_0_5_MIN;
                                if (v2.StartsWith(">0.85", StringComparison.InvariantCultureIgnoreCase)) tte.PeakdetectorPeakwidth = PeakDetectorPeakwidthEnum.PEAKWIDTH_GT_0_5_MIN;

                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // Any "at ... Balance" line adds a balance instruction at that time;
                            // the text after '=' is ignored.
                            if (v1.StartsWith("Balance", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeBalance tte = (ChangeBalance)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeBalance));
                                tte.Time = time;
                                tte.DoBalance = true;

                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }

                            // Uses the integer form of v2 with the same 0..5 table as the
                            // top-level StoreSpectra; unconvertible text becomes 0 and thus
                            // SpectraPerAll.
                            if (v1.StartsWith("StoreSpectra", StringComparison.InvariantCultureIgnoreCase))
                            {
                                ChangeSpectraAcqMode tte = (ChangeSpectraAcqMode)dadMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeSpectraAcqMode));
                                tte.Time = time;

                                switch (i2)
                                {
                                    case 0:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.SpectraPerAll;
                                        break;

                                    case 1:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.SpectraPerPeak;
                                        break;

                                    case 2:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.SpectraOnApex;
                                        break;

                                    case 3:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                                        break;

                                    case 4:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                                        break;

                                    case 5:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                                        break;


                                    default:
                                        tte.SpectraAcqMode = SpectraAcqModeEnum.Off;
                                        break;
                                }

                                dadMethodBO.Method.Timetable.TimetableEntry.Add(tte);
                            }
                        }

                    }


                }
                catch (Exception ex)
                {
                    // Any exception inside the scan lands here and stops reading, so later lines
                    // are skipped. The method built so far is still serialized below, and the
                    // caller only sees this failure in the trace output.
                    tracer.TraceError("1050DAD");
                    tracer.TraceException(ex);

                }
                finally
                {
                    // Runs whether the scan ended at end of file or by an exception, releasing the
                    // file before serialization starts.
                    str.Close();
                }


                try
                {
                    // Serializes whatever the scan managed to fill in, so true does not mean every
                    // line of the file was applied.
                    strMigratedMethod = dadMethodBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception ex)
                {
                    // The message box blocks until it is closed, and false is returned with
                    // strMigratedMethod still empty from the reset at the top.
                    String Message = ex.Message + "\n" + ex.StackTrace;
                    MessageBox.Show(Message, ex.Source);
                    return false;
                }

            }
        }      
    }
}
