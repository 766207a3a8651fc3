/*
 * Rebuilds a fraction-collector method from a stored method file, whose values are read through
 * the inherited obj(1) accessors, and returns it as serialized text. Migrate deserializes the
 * instrument configuration and builds a default method object from it. It then overwrites that
 * object group by group from scalar values and from the detector, time and contact tables. Most
 * groups sit in their own try block, so a missing or malformed value is traced and leaves the
 * factory default in place. Trigger timetable entries are migrated only for trigger value 4. When
 * the stop time is off and the latest trigger change is fraction-based, a stop time is looked up
 * from master stoptime detection in the file's directory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Reads through the RegFile base; the constructor only passes the file path on, and
    /// FullPathFile is later used to locate the file's directory.
    /// </summary>
    class MigrateAfcFile : RegFile
    {
        public MigrateAfcFile(string RegFile) : base(RegFile)
        {
        }

        // Added for Trace
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");
        /// <summary>
        /// Returns true only when the finished method serializes, and false if serialization
        /// throws. Failures while reading single values are traced, and the method still returns
        /// true. strMigratedMethod starts as an empty string and stays empty on a false return.
        /// Both out arrays are assigned on every path that returns normally. Exceptions from the
        /// contact table lookup or from master stoptime detection are not caught here and propagate
        /// to the caller.
        /// </summary>
        public Boolean Migrate(string strConfigXML, ref string strMigratedMethod, 
            out IAuxTraceStorage[] auxTracesConverted, out IConversionAction[] actions)
        {
            // Every trace call below goes through this scoped tracer, so logged errors carry the
            // Migrate scope name.
            using (ScopeTracer oST = new ScopeTracer(m_TraceSource, "MigrateAfcFile::Migrate"))
            {
                // Set only when TRIGGER is 4, and it gates the whole trigger timetable migration
                // further down.
                Boolean bNeedToCreateOneTimePeakDetector = false;
                List<IConversionAction> aConversionActions = new List<IConversionAction>();
                strMigratedMethod = "";
                // The configuration must be deserialized before the method object is created,
                // because the method factory is seeded from oFCConfig.Config.
                FractionCollectorConfigBO oFCConfig = ConfigBOFactory.FractionCollectorConfigBO();
                oFCConfig.DeserializeCurrentConfig(strConfigXML);

                // Its defaults are what every field keeps when the matching read below fails.
                FractionCollectorMethodBO oFCMethodRef = MethodBOFactory.FractionCollectorMethodBO(oFCConfig.Config);

                // Apply ndr values into method reference object
                try
                {
                    // A zero stop time turns the stop time off without reading the value a second
                    // time.
                    if (MyConvert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)
                    {
                        oFCMethodRef.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                    }
                    else
                    {
                        Double dStoptime = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                        // A stored -1 also means off. Any other nonzero value, for example 12.5,
                        // switches to SpecifyNewStopTime with 12.5 as the value.
                        if (dStoptime == -1)
                        {
                            oFCMethodRef.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                        }
                        else if (dStoptime == 0)
                        {
                            oFCMethodRef.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                        }
                        else
                        {
                            oFCMethodRef.Method.StopTime.StopTimeMode = StopTimeModeEnum.SpecifyNewStopTime;
                            oFCMethodRef.Method.StopTime.StopTimeValue = dStoptime;
                        }
                    }
                }
                catch (Exception ex)
                {
                    oST.TraceError("Stoptime");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    // Same pattern as the stop time, except that any nonzero value, negative ones
                    // included, turns post time on with that value.
                    if (MyConvert.ToDouble(obj(1).ndr("Posttime").Value) == 0)
                    {
                        oFCMethodRef.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                    }
                    else
                    {
                        oFCMethodRef.Method.PostTime.PostTimeMode = PostTimeModeEnum.On;
                        oFCMethodRef.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception ex)
                {
                    oST.TraceError("Posttime");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    // Zero means no fill-volume limit. Otherwise the stored number is divided by
                    // 1000, so 5000 becomes a maximum fill volume of 5.
                    double dMaxVol = MyConvert.ToDouble(obj(1).ndr("MAXVOL").Value);
                    if (dMaxVol == 0)
                    {
                        oFCMethodRef.Method.FillVolume.Mode = FractionCollectorFillVolumeEnum.None;
                    }
                    else
                    {
                        oFCMethodRef.Method.FillVolume.Mode = FractionCollectorFillVolumeEnum.SpecifyNewFillVolume;
                        oFCMethodRef.Method.FillVolume.MaximumFillVolume = (dMaxVol / 1000);
                    }
                }
                catch (Exception ex)
                {
                    oST.TraceError("FillVolume");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    // Both values are read before any assignment, so if PEAKDURATION fails the
                    // trigger mode also keeps its default.
                    double dTrigger = MyConvert.ToDouble(obj(1).ndr("TRIGGER").Value);
                    double dPeakDuration = MyConvert.ToDouble(obj(1).ndr("PEAKDURATION").Value);
                    //For a condition that TIME-MODE is first but PEAK-MODE is enabled.
                    if (dTrigger == 0)
                    {
                        // Values 0 and 4 and any unlisted value all map to OnTheTrackPeaks, and
                        // only 1 maps to SinglePeaks.
                        oFCMethodRef.Method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.OnTheTrackPeaks;
                    }
                    else if (dTrigger == 1)
                    {
                        oFCMethodRef.Method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.SinglePeaks;
                    }
                    else if (dTrigger == 4)
                    {
                        // Value 4 is the only case that later migrates the TIMETABLE trigger
                        // changes.
                        bNeedToCreateOneTimePeakDetector = true;
                        oFCMethodRef.Method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.OnTheTrackPeaks;
                    }
                    else
                    {
                        //Time Mode is not supported, we will initialize with OnTheTrack.
                        oFCMethodRef.Method.FractionTriggerMode.Mode = FractionCollectorTriggerModeEnum.OnTheTrackPeaks;
                    }
                    // Stored whatever trigger mode was chosen, including the on-the-track modes.
                    oFCMethodRef.Method.FractionTriggerMode.MaximumPeakDuration = (dPeakDuration);
                }
                catch (Exception ex)
                {
                    oST.TraceError("FractionTriggerMode");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    // Only zero disables peak detection. Any other value selects the per-detector
                    // settings migrated from DETTABLE below.
                    double dPeakDetection = MyConvert.ToDouble(obj(1).ndr("PEAKDETECTION").Value);
                    if (dPeakDetection == 0)
                    {
                        oFCMethodRef.Method.PeakDetectorMode = PeakDetectorModeEnum.None;
                    }
                    else
                    {
                        oFCMethodRef.Method.PeakDetectorMode = PeakDetectorModeEnum.UseRespectiveDetectorSettings;
                    }
                }
                catch (Exception ex)
                {
                    oST.TraceError("PeakDetectorMode");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    // Convert.ToBoolean on a double is true for any nonzero value, so a stored 2
                    // enables recovery just as 1 does. The same holds for the three flags below.
                    oFCMethodRef.Method.RecoveryOnTheTrack = Convert.ToBoolean(MyConvert.ToDouble(obj(1).ndr("RECOV_ON_TRACK").Value));
                }
                catch (Exception ex)
                {
                    oST.TraceError("RecoveryOnTheTrack");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    oFCMethodRef.Method.RinseNeedleAtStartOfCollection = Convert.ToBoolean(MyConvert.ToDouble(obj(1).ndr("RINSEANALYSIS").Value));
                }
                catch (Exception ex)
                {
                    oST.TraceError("RinseAnalysis");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    oFCMethodRef.Method.RinseNeedleBetweenCollection = Convert.ToBoolean(MyConvert.ToDouble(obj(1).ndr("RINSEFRACTIONS").Value));
                }
                catch (Exception ex)
                {
                    oST.TraceError("RinseNeeedle");
                    oST.TraceException(ex);//Write into log file.
                }

                try
                {
                    oFCMethodRef.Method.UseMassBasedFractionCollection = Convert.ToBoolean(MyConvert.ToDouble(obj(1).ndr("USE_MSD").Value));
                }
                catch (Exception ex)
                {
                    oST.TraceError("Mass");
                    oST.TraceException(ex);//Write into log file.
                }

                // The array always has one slot, assigned before the try so the out parameter is
                // set even if the read fails. The slot stays null unless the thermostat check
                // below passes.
                auxTracesConverted = new AuxTraceStorageHelper[1];
                try
                {
                    // The installed flag is trusted only when the configuration marks it as
                    // specified.
                    if (oFCConfig.Config.IsThermostatInstalledSpecified == true &&
                        oFCConfig.Config.IsThermostatInstalled == true)
                    {
                        // A sample-tray entry is produced either way, and STORETEMP only decides
                        // its boolean argument.
                        if (Convert.ToBoolean(MyConvert.ToDouble(obj(1).ndr("STORETEMP").Value)))
                        {
                            auxTracesConverted[0] = new AuxTraceStorageHelper(ExternalTemperatureNode.SampleTray, true);
                        }
                        else
                        {
                            auxTracesConverted[0] = new AuxTraceStorageHelper(ExternalTemperatureNode.SampleTray, false);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    oST.TraceError("AuxTraces");
                    oST.TraceException(Ex);//Write into log file.
                }

                //Detector Table
                try
                {
                    //REMOVE ALL PEAKDETECTORS
                    oFCMethodRef.Method.PeakDetectors.PeakDetector.Clear();
                    //ADD NEW PEAKDETECTORS
                    Tab tabDetector = obj(1).tab("DETTABLE");
                    // Counts detectors per type so that repeated types get increasing ordinals.
                    Dictionary<DetectorTypeEnum, Int32> detectorUsageDictionary = new Dictionary<DetectorTypeEnum, int>();
                    // Table rows are 1-based. An exception in any row ends the loop, and only the
                    // detectors added before it stay in the method.
                    for (int i = 1; i <= tabDetector.Rows; i++)
                    {
                        // Every cell below is fetched again through obj(1).tab("DETTABLE") rather
                        // than through tabDetector.
                        PeakDetectorMethodType oPeakDetector = oFCMethodRef.Method.PeakDetectors.CreateNewPeakDetector(null, oFCMethodRef.Method.PeakDetectors.PeakDetector.Count);
                        oPeakDetector.DownSlope = MyConvert.ToDouble(obj(1).tab("DETTABLE")[i, "DownSlope"]);
                        oPeakDetector.Threshold = MyConvert.ToDouble(obj(1).tab("DETTABLE")[i, "Threshold"]);
                        oPeakDetector.UpperThreshold = MyConvert.ToDouble(obj(1).tab("DETTABLE")[i, "UpThreshold"]);
                        oPeakDetector.UpSlope = MyConvert.ToDouble(obj(1).tab("DETTABLE")[i, "UpSlope"]);
                        // Mode values outside 0 to 3 match no case and leave whatever mode the new
                        // detector was created with.
                        Int32 iMode = MyConvert.ToInt32(obj(1).tab("DETTABLE")[i, "Mode"]);
                        switch (iMode)
                        {
                            case 0:
                                oPeakDetector.Mode = PeakDetectionModeEnum.FinalSlope;
                                break;
                            case 1:
                                oPeakDetector.Mode = PeakDetectionModeEnum.InitialSlope;
                                break;
                            case 2:
                                oPeakDetector.Mode = PeakDetectionModeEnum.Width;
                                break;
                            case 3:
                                oPeakDetector.Mode = PeakDetectionModeEnum.Apex;
                                break;
                        }

                        // An empty or null detector name skips the type match, and the detector
                        // keeps its created type, which is still counted below.
                        string strDetectorType = (string)obj(1).tab("DETTABLE")[i, "Detector"];
                        if (!String.IsNullOrEmpty(strDetectorType))
                        {
                            // Matching is by substring after uppercasing and runs in this order. A
                            // name containing both "DAD" and "MWD" therefore becomes DAD, and a
                            // name matching none keeps its created type.
                            strDetectorType = strDetectorType.ToUpper();
                            if (strDetectorType.Contains("DAD"))
                            {
                                oPeakDetector.DetectorType = DetectorTypeEnum.DAD;
                            }
                            else if (strDetectorType.Contains("MWD"))
                            {
                                oPeakDetector.DetectorType = DetectorTypeEnum.MWD;
                            }
                            else if (strDetectorType.Contains("FLD"))
                            {
                                oPeakDetector.DetectorType = DetectorTypeEnum.FLD;
                            }
                            else if (strDetectorType.Contains("VWD"))
                            {
                                oPeakDetector.DetectorType = DetectorTypeEnum.VWD;
                            }
                            else if (strDetectorType.Contains("RID"))
                            {
                                oPeakDetector.DetectorType = DetectorTypeEnum.RID;
                            }
                            else if (strDetectorType.Contains("UIB"))
                            {
                                oPeakDetector.DetectorType = DetectorTypeEnum.UIB;
                            }
                        }
                        // Ordinals start at 1 for each type. For example, rows DAD, MWD, DAD get
                        // ordinals 1, 1 and 2.
                        if (detectorUsageDictionary.ContainsKey(oPeakDetector.DetectorType))
                        {
                            detectorUsageDictionary[oPeakDetector.DetectorType] = detectorUsageDictionary[oPeakDetector.DetectorType] + 1;
                        }
                        else
                        {
                            detectorUsageDictionary[oPeakDetector.DetectorType] = 1;
                        }
                        oPeakDetector.DetectorOrdinal = detectorUsageDictionary[oPeakDetector.DetectorType];

                        // Added in table order, so the method's detector list follows the row
                        // order of DETTABLE.
                        oFCMethodRef.Method.PeakDetectors.PeakDetector.Add(oPeakDetector);
                    }
                }
                catch (Exception ex)
                {
                    oST.TraceError("DetectorTable");
                    oST.TraceException(ex);//Write into log file.
                }

                //Timetable
                try
                {
                    //A: ChangeTriggerMode
                    if (bNeedToCreateOneTimePeakDetector == true)
                    {
                        // Runs only for trigger value 4. A failure in the table lookup itself is
                        // caught by the outer Timetable handler.
                        Tab tabTimeTable = obj(1).tab("TIMETABLE");
                        for (int i = 1; i <= tabTimeTable.Rows; i++)
                        {
                            Double dTime;
                            //ExceptionSafe: empty cells or invalid cell
                            try
                            {
                                // A row whose Time cell can't be read is skipped entirely, with no
                                // needle or trigger entry.
                                dTime = MyConvert.ToDouble(tabTimeTable[i, "Time"]);
                            }
                            catch { continue; }

                            Int32 iTriggerMode;
                            Double dPeakDuration;
                            Int32 iNumberOfFractions;
                            Double dTimeSlice;
                            //ExceptionSafe: empty cells or invalid cell
                            try
                            {
                                // These four cells share one try, so a failure in any of them
                                // resets all four to -10000, even those already read.
                                iTriggerMode = MyConvert.ToInt32(tabTimeTable[i, "TriggerMode"]);
                                dPeakDuration = MyConvert.ToDouble(tabTimeTable[i, "PeakDuration"]);
                                iNumberOfFractions = MyConvert.ToInt32(tabTimeTable[i, "NumFractions"]);
                                dTimeSlice = MyConvert.ToDouble(tabTimeTable[i, "TimeDuration"]);
                            }
                            catch
                            {
                                //ExceptionSafe: Macro Log can't fill in any invalid table cell.
                                //In this case, the default value for these variables must be properly
                                //assigned in order to pass additional condition checks.
                                iTriggerMode = -10000;
                                // -10000 is the marker for "not read" that the conditions below
                                // test against.
                                dPeakDuration = -10000.0;
                                iNumberOfFractions = -10000;
                                dTimeSlice = -10000.0;
                            }

                            Double dNeedle_Adj;
                            try
                            {
                                // Read in its own try, so a missing needle value doesn't affect
                                // the trigger fields.
                                dNeedle_Adj = MyConvert.ToDouble(tabTimeTable[i, "NeedleAdj"]);
                            }
                            catch
                            {
                                dNeedle_Adj = -10000.0;
                            }

                            // A needle adjustment entry is added only when the cell was read, and
                            // it goes in before any trigger entry for the same time.
                            if (dNeedle_Adj != -10000)
                            {
                                ChangeContactControlAdjustment instructionReference =
                                    (ChangeContactControlAdjustment)oFCMethodRef.Method.Timetable.CreateInstruction(typeof(ChangeContactControlAdjustment));
                                instructionReference.Time = dTime;
                                instructionReference.ContactControlAdjustment = dNeedle_Adj;
                                oFCMethodRef.Method.Timetable.TimetableEntry.Add(instructionReference);
                            }

                            // All four fields are reset together on failure, so this is true
                            // exactly when all four cells were read and not every one of them
                            // holds -10000.
                            if ((iTriggerMode != -10000) ||
                                (dPeakDuration != -10000) ||
                                (iNumberOfFractions != -10000) ||
                                (dTimeSlice != -10000))
                            {
                                ChangeTriggerMode instructionReference =
                                    (ChangeTriggerMode)oFCMethodRef.Method.Timetable.CreateInstruction(typeof(ChangeTriggerMode));
                                instructionReference.Time = dTime;
                                // Trigger modes other than 0, 1 and 2 leave Mode at whatever
                                // CreateInstruction set, but the entry is still added with its
                                // time.
                                if (iTriggerMode == 0)
                                {
                                    //OnTheTrack
                                    instructionReference.Mode = MethodTriggerModeEnum.Peak_Based;
                                }
                                else if (iTriggerMode == 1)
                                {
                                    //SinglePeak
                                    instructionReference.Mode = MethodTriggerModeEnum.SinglePeaks;
                                    if (dPeakDuration != -10000)
                                    {
                                        instructionReference.MaximumPeakDuration = dPeakDuration;
                                    }
                                }
                                else if (iTriggerMode == 2)
                                {
                                    //Time
                                    if (iNumberOfFractions != -10000)
                                    {
                                        // NumberOfFractions is checked first. Because of the
                                        // shared reset above, it is usually set whenever this
                                        // branch is reached, so Fractions is chosen over
                                        // Timeslices.
                                        instructionReference.Mode = MethodTriggerModeEnum.Fractions;
                                        instructionReference.NumberOfFractions = iNumberOfFractions;
                                    }
                                    else if (dTimeSlice != -10000)
                                    {
                                        instructionReference.Mode = MethodTriggerModeEnum.Timeslices;
                                        instructionReference.Timeslices = dTimeSlice;
                                    }
                                }
                                // Entries are appended in row order, and the stop-time step below
                                // relies on their Time values, not their position.
                                oFCMethodRef.Method.Timetable.TimetableEntry.Add(instructionReference);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    oST.TraceError("Timetable");
                    oST.TraceException(ex);//Write into log file.
                }

                // Runs after the timetable so that trigger entries from this migration are
                // visible. It is not inside a try, so exceptions here leave Migrate.
                if (oFCMethodRef.Method.StopTime.StopTimeMode == StopTimeModeEnum.Off)
                {
                    ChangeTriggerMode oChangeTriggerMethod = null;
                    // Finds the trigger change with the largest time. With equal times the earlier
                    // entry wins, since the comparison is strictly greater.
                    foreach (TimeTableEntryBaseType oBaseType in oFCMethodRef.Method.Timetable.TimetableEntry)
                    {
                        if (oBaseType is ChangeTriggerMode)
                        {
                            if (oChangeTriggerMethod == null)
                            {
                                oChangeTriggerMethod = (ChangeTriggerMode)oBaseType;
                            }
                            else if (oBaseType.Time > oChangeTriggerMethod.Time)
                            {
                                oChangeTriggerMethod = (ChangeTriggerMode)oBaseType;
                            }
                        }
                    }
                    // Master stoptime is looked up only when that latest change is fraction-based.
                    // With no trigger entries, nothing changes.
                    if (oChangeTriggerMethod != null && oChangeTriggerMethod.Mode == MethodTriggerModeEnum.Fractions)
                    {
                        MasterStoptimeDetection oMSTDetection = new MasterStoptimeDetection();
                        Double dMSTValue = 0.0;
                        // Searches the directory that holds this file. If detection reports
                        // failure, the stop time stays off and no action is recorded.
                        if (oMSTDetection.DetectMasterStoptime(Path.GetDirectoryName(FullPathFile), out dMSTValue))
                        {

                            // A detected value of 0 keeps the stop time off, but the conversion
                            // action is still recorded because detection succeeded.
                            if (dMSTValue == 0)
                            {
                                oFCMethodRef.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                            }
                            else
                            {
                                oFCMethodRef.Method.StopTime.StopTimeMode = StopTimeModeEnum.SpecifyNewStopTime;
                                oFCMethodRef.Method.StopTime.StopTimeValue = dMSTValue;
                            }
                            // This is the only conversion action Migrate can produce, so actions
                            // is empty unless master stoptime was found.
                            aConversionActions.Add(new ConversionMethodResolutionAction
                                (EConversionMethodResolutionInfo.eInformationMstFoundAndMigrated, LC1200DriverAddOn.Properties.Resources.STR_MASTERSTOPTIME_MIGRATED));
                        }
                    }
                }

                // Migrate Contact_Relay
                try
                {
                    // All four contacts share one try. If Contact_3 fails, Contacts 1 and 2 keep
                    // their migrated state and Contacts 3 and 4 keep their defaults. Zero means
                    // off and any other value means on.
                    oFCMethodRef.Method.ExtContacts.Contact1 = Convert.ToDouble(obj(1).ndr("Contact_1").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
                    oFCMethodRef.Method.ExtContacts.Contact2 = Convert.ToDouble(obj(1).ndr("Contact_2").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
                    oFCMethodRef.Method.ExtContacts.Contact3 = Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
                    oFCMethodRef.Method.ExtContacts.Contact4 = Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
                }
                catch (Exception ex)
                {
                    oST.TraceError("Contacts");
                    oST.TraceException(ex);//Write into log file.
                }

                // Create instruction changecontact
                Tab tabContact = obj(1).tab("Contact_tt");
                // The tab lookup is outside any try, so a failure there escapes Migrate. Each row
                // has its own try, so one bad row is logged and the rest still migrate.
                for (int i = 1; i <= tabContact.Rows; i++)
                {
                    //ExceptionSafe: empty cells or invalid cell
                    try
                    {
                        // All five cells are read before any entry is created, so a read failure
                        // adds nothing for that row.
                        Double dTime = MyConvert.ToDouble(tabContact[i, "Time"]);
                        Double dContact_1 = MyConvert.ToDouble(tabContact[i, "Contact_1"]);
                        Double dContact_2 = MyConvert.ToDouble(tabContact[i, "Contact_2"]);
                        Double dContact_3 = MyConvert.ToDouble(tabContact[i, "Contact_3"]);
                        Double dContact_4 = MyConvert.ToDouble(tabContact[i, "Contact_4"]);

                        // In this table, 0 means no change and creates no entry. A value of 1
                        // switches the contact off, and any other value, for example 2, switches
                        // it on.
                        if (dContact_1 != 0)
                        {
                            ChangeExternalContacts instructionReference =
                                (ChangeExternalContacts)oFCMethodRef.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            instructionReference.Time = dTime;
                            instructionReference.Contact = ExtContactsEnum.Contact1;
                            if (dContact_1 == 1)
                                instructionReference.ContactState = ExtContactsModeEnum.Off;
                            else
                                instructionReference.ContactState = ExtContactsModeEnum.On;
                            oFCMethodRef.Method.Timetable.TimetableEntry.Add(instructionReference);
                        }

                        if (dContact_2 != 0)
                        {
                            ChangeExternalContacts instructionReference =
                                (ChangeExternalContacts)oFCMethodRef.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            instructionReference.Time = dTime;
                            instructionReference.Contact = ExtContactsEnum.Contact2;
                            if (dContact_2 == 1)
                                instructionReference.ContactState = ExtContactsModeEnum.Off;
                            else
                                instructionReference.ContactState = ExtContactsModeEnum.On;
                            oFCMethodRef.Method.Timetable.TimetableEntry.Add(instructionReference);
                        }

                        if (dContact_3 != 0)
                        {
                            ChangeExternalContacts instructionReference =
                                (ChangeExternalContacts)oFCMethodRef.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            instructionReference.Time = dTime;
                            instructionReference.Contact = ExtContactsEnum.Contact3;
                            if (dContact_3 == 1)
                                instructionReference.ContactState = ExtContactsModeEnum.Off;
                            else
                                instructionReference.ContactState = ExtContactsModeEnum.On;
                            oFCMethodRef.Method.Timetable.TimetableEntry.Add(instructionReference);
                        }

                        if (dContact_4 != 0)
                        {
                            ChangeExternalContacts instructionReference =
                                (ChangeExternalContacts)oFCMethodRef.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            instructionReference.Time = dTime;
                            instructionReference.Contact = ExtContactsEnum.Contact4;
                            if (dContact_4 == 1)
                                instructionReference.ContactState = ExtContactsModeEnum.Off;
                            else
                                instructionReference.ContactState = ExtContactsModeEnum.On;
                            oFCMethodRef.Method.Timetable.TimetableEntry.Add(instructionReference);
                        }
                    }
                    catch (Exception ex)
                    {
                        oST.TraceError("Contacts TimeTable");
                        oST.TraceException(ex);//Write into log file.
                    }

                }//for (int i = 1; i <= tabContact.Rows; i++) ends

                // Assigned before serialization, so the actions are returned even when
                // serialization fails.
                actions = aConversionActions.ToArray();

                try
                {
                    // Serializes whatever state the method reached, including defaults left by
                    // failed reads.
                    strMigratedMethod = oFCMethodRef.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception Ex)
                {
                    // Serialization errors are shown to the user in a message box, not traced, and
                    // Migrate returns false.
                    string temp = Ex.Message + "\n" + Ex.StackTrace;
                    MessageBox.Show(temp, Ex.Source);
                    return false;
                }
            }
        } // End of Migrate
    }
}
