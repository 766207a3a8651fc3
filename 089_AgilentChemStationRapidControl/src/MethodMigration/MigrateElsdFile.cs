/*
 * Converts a saved ELSD ChemStation method file into the driver's ELSD method business object and
 * returns that object serialized as text. The constructor only stores the file path. Migrate
 * builds an empty method object from the supplied configuration XML and reads the file through the
 * ChemStation XML loader. It then copies stop and post time, autozero options, noise filter,
 * sampling time, gain, offset, temperature, the not-ready monitors and the event timetable across,
 * one guarded group at a time. Failures in a group are written to a static trace source shared by
 * every instance.
 */
using System;
using System.IO;

using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Each instance is tied to one file path given at construction; Migrate can be called on it
    /// with different configuration XML and rebuilds the method object from scratch each time.
    /// </summary>
    class MigrateElsdFile : RegFile
    {

        /// <summary>
        /// Path of the ChemStation method file; set only by the constructor and read only by the
        /// StreamReader in Migrate.
        /// </summary>
        private string MthFile = "";
        /// <summary>
        /// Only stores the path; the file is not opened or checked until Migrate runs, so a bad
        /// path surfaces there as a false result.
        /// </summary>
        public MigrateElsdFile(string MethodFile)
        {
            this.MthFile = MethodFile;
        }

        /// <summary>
        /// Builds a new driver method from the saved file in MthFile and returns its serialized
        /// form in strMigratedMethod. Each field group is converted in its own try block, so one
        /// bad field is traced and skipped while the rest still carry over. Returns false when the
        /// file cannot be read or parsed, or when the final serialization fails. A field that
        /// failed to convert does not change the result.
        /// </summary>
        public bool Migrate(string strConfigXML, ref string strMigratedMethod)
        {
            //Create a new scope tracer
            using (ScopeTracer scope = new ScopeTracer(m_TraceSource, "MigrateElsdFile::Migrate"))
            {
                // Cleared before any work so every false return hands the caller an empty string
                // rather than whatever value came in through the ref parameter.
                strMigratedMethod = "";
                //Get the ELSD config and method BO
                ElsdConfigBO _elsdConfigBO = ConfigBOFactory.ElsdConfigBO();
                // Runs outside every try block, so an exception while reading the configuration
                // XML leaves Migrate as an exception instead of a false result.
                _elsdConfigBO.DeserializeCurrentConfig(strConfigXML);
                // Built from the configuration just deserialized, so it must come after the line
                // above.
                ElsdMethodBO _elsdMethodBO = MethodBOFactory.ElsdMethodBO(_elsdConfigBO.Config);
                //Elsd ChemStation loader
                Agilent.Elsd.CommonClasses.Method _elsdMthMethod = new Agilent.Elsd.CommonClasses.Method();
                // A file that cannot be read or parsed returns false, so the caller reports the
                // method as not converted. The blocks below trace their own error if a field is
                // unusable.
                try
                {
                    // Deserialize takes its target as a ref object, so the typed loader is held in
                    // an object variable and cast back after the call.
                    object _elsdMethod = _elsdMthMethod;
                    StreamReader sReader = new StreamReader(MthFile);
                    // The whole file is read into one string because the serializer works on text,
                    // not on a stream.
                    string sMethModel = sReader.ReadToEnd();
                    sReader.Close();
                    Agilent.Elsd.CommonClasses.XMLSettingsSerializer xmlSerializerClass = new Agilent.Elsd.CommonClasses.XMLSettingsSerializer();
                    // A false result means the text could not be mapped onto the loader, and
                    // migration stops before any field is copied.
                    if (!xmlSerializerClass.Deserialize(sMethModel, ref _elsdMethod, 0))
                    {
                        return false;
                    }
                    // Taken from the ref variable rather than the first instance, because the
                    // deserializer may have replaced the object it was given.
                    _elsdMthMethod = (Agilent.Elsd.CommonClasses.Method)_elsdMethod;
                }
                catch
                {
                    // Catches a missing file, I/O errors and a failed cast alike; nothing is
                    // traced on this path.
                    return false;
                }
                try
                {
                    //Stoptime
                    if ((int)_elsdMthMethod.m_MethodParams.UseMasterStoptime.dValue == 0)
                    {
                        _elsdMethodBO.Method.Stoptime.StopTimeMode = StopTimeModeEnum.NoStop;
                    }
                    else
                    {
                        _elsdMethodBO.Method.Stoptime.StopTimeMode = StopTimeModeEnum.StopTime;
                        // The stop time value is copied only when the mode is StopTime; in NoStop
                        // mode the method object keeps the value it was created with.
                        _elsdMethodBO.Method.Stoptime.StopTimeValue = _elsdMthMethod.m_MethodParams.Stoptime.dValue;
                    }
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Stoptime");
                    scope.TraceException(Exc);
                }
                try
                {
                    //Posttime
                    if ((int)_elsdMthMethod.m_MethodParams.UsePosttime.dValue == 0)
                    {
                        // Same truncation rule as the stop time flag; a post time value is copied
                        // only when post time is enabled.
                        _elsdMethodBO.Method.Posttime.PostTimeMode = PostTimeMode.NoPostTime;
                    }
                    else
                    {
                        _elsdMethodBO.Method.Posttime.PostTimeMode = PostTimeMode.PostTime;
                        _elsdMethodBO.Method.Posttime.PostTimeValue = _elsdMthMethod.m_MethodParams.Posttime.dValue;
                    }
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Posttime");
                    scope.TraceException(Exc);
                }
                try
                {
                    //Autozero befor run
                    if ((int)_elsdMthMethod.m_MethodParams.Autozero.dValue == 0)
                    {
                        _elsdMethodBO.Method.AutozeroBeforeRun = false;
                    }
                    else
                    {
                        _elsdMethodBO.Method.AutozeroBeforeRun = true; ;
                    }
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Autozero Before Run");
                    scope.TraceException(Exc);
                }

                try
                {
                    //Autozero after gainchange
                    _elsdMethodBO.Method.AutozeroAfterGainChange = AutozeroAfterGainChangeEnumType.OFF;
                    // The two flags are checked in order after OFF is set, so the last true one
                    // wins: Append=1 and Autozero=1 gives AUTOZERO, Append=1 alone gives APPEND,
                    // and both 0 leaves OFF.
                    if ((int)_elsdMthMethod.m_MethodParams.AfterGainAppend.dValue != 0)
                    {
                        _elsdMethodBO.Method.AutozeroAfterGainChange = AutozeroAfterGainChangeEnumType.APPEND;
                    }
                    if ((int)_elsdMthMethod.m_MethodParams.AfterGainAutozero.dValue != 0)
                    {
                        _elsdMethodBO.Method.AutozeroAfterGainChange = AutozeroAfterGainChangeEnumType.AUTOZERO;
                    }
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Autozero After Gainchange");
                    scope.TraceException(Exc);
                }
                try
                {
                    //Filter
                    UInt32 uiFilter = (UInt32)(_elsdMthMethod.m_MethodParams.Filter.dValue * 1000);
                    // The filter is scaled by 1000 and truncated so fractional settings become
                    // exact integers. For example 0.5 becomes 500 and maps to HZT5, and 2.0
                    // becomes 2000 and maps to HZ2. A value such as 1.5 becomes 1500, matches no
                    // case, and leaves NoiseFilter unchanged without any trace.
                    switch (uiFilter)
                    {
                        case 0:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.OFF;
                            break;
                        case 500:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZT5;
                            break;
                        case 1000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ1;
                            break;
                        case 2000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ2;
                            break;
                        case 3000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ3;
                            break;
                        case 4000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ4;
                            break;
                        case 5000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ5;
                            break;
                        case 6000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ6;
                            break;
                        case 7000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ7;
                            break;
                        case 8000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ8;
                            break;
                        case 9000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ9;
                            break;
                        case 10000:
                            _elsdMethodBO.Method.NoiseFilter = NoiseFilterEnumType.HZ10;
                            break;
                    }
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Noise Filter");
                    scope.TraceException(Exc);
                }
                try
                {
                    //Sampling time
                    UInt32 uiSamplingTime = (UInt32)_elsdMthMethod.m_MethodParams.SamplingTime.dValue;
                    // Sampling time is truncated to a whole number before matching, so 100.9 maps
                    // to S100. A value not in the list, such as 250, leaves SampleTime as created
                    // and is not traced.
                    switch (uiSamplingTime)
                    {
                        case 33:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S33;
                            break;
                        case 50:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S50;
                            break;
                        case 100:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S100;
                            break;
                        case 200:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S200;
                            break;
                        case 300:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S300;
                            break;
                        case 400:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S400;
                            break;
                        case 500:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S500;
                            break;
                        case 600:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S600;
                            break;
                        case 800:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S800;
                            break;
                        case 1000:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S1000;
                            break;
                        case 1500:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S1500;
                            break;
                        case 2000:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S2000;
                            break;
                        case 3000:
                            _elsdMethodBO.Method.SampleTime = SampleTimeEnumType.S3000;
                            break;
                    }
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Sampling Time");
                    scope.TraceException(Exc);
                }
                try
                {
                    // Gain, Offset, Temperature
                    _elsdMethodBO.Method.Offset = _elsdMthMethod.m_MethodParams.Offset.dValue;
                    // The three values are copied without range checks here. If a setter throws,
                    // the assignments after it in this block are skipped and one trace entry
                    // covers all three.
                    _elsdMethodBO.Method.Gain = _elsdMthMethod.m_MethodParams.Gain.dValue;
                    _elsdMethodBO.Method.Temperature = _elsdMthMethod.m_MethodParams.Temp.dValue;
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Offset, Gain and Temp");
                    scope.TraceException(Exc);
                }
                try
                {
                    //Monitor Pressure
                    if ((int)_elsdMthMethod.m_MethodParams.MonitorPressure.dValue == 0)
                    {
                        _elsdMethodBO.Method.PressureNotReady.Enable = false;
                    }
                    else
                    {
                        _elsdMethodBO.Method.PressureNotReady.Enable = true; ;
                    }
                    // The pressure value and its allowed deviation are copied whether or not
                    // monitoring is enabled, so a disabled monitor still carries the stored
                    // limits.
                    _elsdMethodBO.Method.PressureNotReady.Value = _elsdMthMethod.m_MethodParams.MonitorPressureValue.dValue;
                    _elsdMethodBO.Method.PressureNotReady.MaxDeviation = _elsdMthMethod.m_MethodParams.MonitorPressureLimit.dValue;
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Pressure Range");
                    scope.TraceException(Exc);
                }
                try
                {
                    //Monitor Temp
                    if ((int)_elsdMthMethod.m_MethodParams.MonitorTemp.dValue == 0)
                    {
                        _elsdMethodBO.Method.TemperatureNotReady.Enable = false;
                    }
                    else
                    {
                        _elsdMethodBO.Method.TemperatureNotReady.Enable = true; ;
                    }
                    // Only MonitorTempValue is carried over, and it becomes the allowed deviation
                    // of the temperature not-ready check.
                    _elsdMethodBO.Method.TemperatureNotReady.MaxDeviation = _elsdMthMethod.m_MethodParams.MonitorTempValue.dValue;
                }
                catch (Exception Exc)
                {
                    scope.TraceError("Temp Range");
                    scope.TraceException(Exc);
                }
                // Walks the first dimension of the event table. Each row can produce up to four
                // instructions, for filter, temperature, gain and offset, all at that row's time
                // and added in that order. The try is per row, so a failure drops only the rest of
                // that row, and instructions already added from it stay in the timetable.
                for (int iRow = 0; iRow < _elsdMthMethod.m_TimeTable.EventsTable.GetLength(0); iRow++)
                {
                    try
                    {
                        ChangeNoiseFilterType changeNoiseFilterType;
                        bool bSkip = false;

                        // CreateInstruction only builds the instruction; it becomes part of the
                        // method only when it is added to TimetableEntry below.
                        changeNoiseFilterType = (ChangeNoiseFilterType)_elsdMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeNoiseFilterType));
                        changeNoiseFilterType.Time = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Time.dValue;
                        // Uses the same scale-and-truncate mapping as the method-level filter; an
                        // unlisted value leaves the instruction's NoiseFilter at whatever
                        // CreateInstruction gave it, and it is still added.
                        UInt32 uiChangeFilter = (UInt32)(_elsdMthMethod.m_TimeTable.EventsTable[iRow].Filter.dValue * 1000);
                        switch (uiChangeFilter)
                        {
                            case 0:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.OFF;
                                break;
                            case 500:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZT5;
                                break;
                            case 1000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ1;
                                break;
                            case 2000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ2;
                                break;
                            case 3000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ3;
                                break;
                            case 4000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ4;
                                break;
                            case 5000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ5;
                                break;
                            case 6000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ6;
                                break;
                            case 7000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ7;
                                break;
                            case 8000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ8;
                                break;
                            case 9000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ9;
                                break;
                            case 10000:
                                changeNoiseFilterType.NoiseFilter = NoiseFilterEnumType.HZ10;
                                break;
                        }
                        // Reduce the numbers of commands in the timetable
                        if ((iRow > 0) && (_elsdMthMethod.m_TimeTable.EventsTable[iRow].Filter.dValue == _elsdMthMethod.m_TimeTable.EventsTable[iRow - 1].Filter.dValue))
                        {
                            bSkip = true;
                        }
                        // The null check guards the cast result of CreateInstruction; a skipped
                        // instruction is simply discarded.
                        if ((changeNoiseFilterType != null) && (!bSkip))
                        {
                            _elsdMethodBO.Method.Timetable.TimetableEntry.Add(changeNoiseFilterType);
                        }
                        // Reset so each column's skip decision depends only on its own comparison,
                        // not on the previous column's.
                        bSkip = false;
                        ChangeTemperatureType changeTemperatureType;

                        changeTemperatureType = (ChangeTemperatureType)_elsdMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeTemperatureType));
                        changeTemperatureType.Time = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Time.dValue;
                        changeTemperatureType.Temperature = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Temperature.dValue;
                        // Temperature follows the same rule: an entry is added only when the value
                        // differs from the row before.
                        if ((iRow > 0) && (_elsdMthMethod.m_TimeTable.EventsTable[iRow].Temperature.dValue == _elsdMthMethod.m_TimeTable.EventsTable[iRow - 1].Temperature.dValue))
                        {
                            bSkip = true;
                        }
                        if ((changeTemperatureType != null) && (!bSkip))
                        {
                            _elsdMethodBO.Method.Timetable.TimetableEntry.Add(changeTemperatureType);
                        }
                        bSkip = false;
                        ChangeGainType changeGainType;

                        changeGainType = (ChangeGainType)_elsdMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeGainType));
                        changeGainType.Time = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Time.dValue;
                        changeGainType.Gain = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Gain.dValue;
                        // Gain is deduplicated the same way, by comparing the raw stored values of
                        // adjacent rows.
                        if ((iRow > 0) && (_elsdMthMethod.m_TimeTable.EventsTable[iRow].Gain.dValue == _elsdMthMethod.m_TimeTable.EventsTable[iRow - 1].Gain.dValue))
                        {
                            bSkip = true;
                        }
                        if ((changeGainType != null) && (!bSkip))
                        {
                            _elsdMethodBO.Method.Timetable.TimetableEntry.Add(changeGainType);
                        }
                        bSkip = false;
                        ChangeOffsetType changeOffsetType;

                        changeOffsetType = (ChangeOffsetType)_elsdMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeOffsetType));
                        changeOffsetType.Time = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Time.dValue;
                        changeOffsetType.Offset = _elsdMthMethod.m_TimeTable.EventsTable[iRow].Offset.dValue;
                        // Offset is the last column of the row; no reset follows because the next
                        // row declares a fresh bSkip.
                        if ((iRow > 0) && (_elsdMthMethod.m_TimeTable.EventsTable[iRow].Offset.dValue == _elsdMthMethod.m_TimeTable.EventsTable[iRow - 1].Offset.dValue))
                        {
                            bSkip = true;
                        }
                        if ((changeOffsetType != null) && (!bSkip))
                        {
                            _elsdMethodBO.Method.Timetable.TimetableEntry.Add(changeOffsetType);
                        }
                    }
                    catch (Exception Exc)
                    {
                        scope.TraceError("TimeTable");
                        scope.TraceException(Exc);
                    }
                }
                try
                {
                    // Serializes whatever was copied, so groups that failed and were traced above
                    // still leave a true result with their fields unchanged.
                    strMigratedMethod = _elsdMethodBO.SerializeCurrentMethod();

                    return true;
                }
                catch (Exception Exc)
                {
                    // The message and the stack trace are joined so the dialog shows where
                    // serialization failed.
                    string sErrorMessage = Exc.Message + "\n" + Exc.StackTrace;
                    // Shows a modal Windows Forms dialog captioned with the exception source
                    // instead of tracing it. This blocks the calling thread until the user closes
                    // it.
                    System.Windows.Forms.MessageBox.Show(sErrorMessage, Exc.Source);

                    return false;
                }
            }
        }

        /// <summary>
        /// Static, so every instance and every call writes to the same named source; which
        /// listeners receive the output depends on how a source with this name is configured.
        /// </summary>
        protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("IxdaVio.MethodMigration");
    }
}
