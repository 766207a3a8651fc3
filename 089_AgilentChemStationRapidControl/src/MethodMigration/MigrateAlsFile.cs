/*
 * Translates sampler settings read through the RegFile base into a sampler method object and, when
 * the injection mode asks for it, a pretreatment program, then serializes both into strings for
 * the caller. Migrate first deserializes the caller's configuration XML, uses the resulting Config
 * to create empty method and pretreatment objects, and then fills them region by region from
 * scalar entries reached through obj(1) and from its ProgTable and Contact_tt tables. Each region
 * has its own try/catch that logs through a ScopeTracer on the shared static TraceSource, so one
 * unreadable value leaves that region's remaining fields at their factory defaults while later
 * regions still run. The pretreatment table is read only after the injection region has set its
 * flag for InjectMode 3, so that order of regions must be kept.
 */
using System;
using System.Diagnostics;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using DopF = Agilent.ChemStation.Util.DopFacade;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.ChemStation.RapidControl.MethodConverter;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Gets all of its input data (obj, tab and the indexed table cells used below) from the
    /// RegFile base; it declares no instance fields of its own, only the static trace source that
    /// every instance shares.
    /// </summary>
    class MigrateAlsFile : RegFile
    {
        /// <summary>
        /// Hands the constructor string straight to the RegFile base and does nothing else, so all
        /// reading and conversion is deferred until Migrate is called.
        /// </summary>
        public MigrateAlsFile(string RegFile) : base(RegFile){}

        /// <summary>
        /// Migrate
        /// </summary>
        /// <param name="strMigratedMethod"></param>
        /// <param name="strMigratedPretreatment"></param>
        /// <returns>True: Pretreatment exists, false: no pretreatment</returns>
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, ref string strMigratedPretreatment, out IAuxTraceStorage[] auxTracesConverted)
        {
            // Returns true only when the method, and the pretreatment if one was built, both
            // serialize without throwing; whether a pretreatment exists shows in
            // strMigratedPretreatment being non-empty, not in the return value. Exceptions from
            // DeserializeCurrentConfig or from fetching the ProgTable and Contact_tt tables sit
            // outside any try and propagate to the caller. The using block disposes the
            // ScopeTracer on every exit path, including early returns and thrown exceptions.
            using (ScopeTracer oTimeTracer = new ScopeTracer(m_TraceSource, "MigrateAlsFile::Migrate"))
            {
                // Both ref outputs are cleared first, so a return of false after the method fails
                // to serialize hands back two empty strings instead of whatever the caller passed
                // in.
                strMigratedMethod = "";
                strMigratedPretreatment = "";

                // Set only by InjectMode 3 in the injection region; it gates both the ProgTable
                // loop and the pretreatment serialization at the end.
                bool bPretreatmentAvailable = false;

                // The method and pretreatment objects are built from the deserialized Config, so
                // this deserialization must run before both factory calls; if it throws, Migrate
                // exits by exception before auxTracesConverted is ever assigned.
                SamplerConfigBO oSamplerConfigBO = ConfigBOFactory.SamplerConfigBO();
                oSamplerConfigBO.DeserializeCurrentConfig(strConfigXML);

                SamplerMethodBO oSamplerMethodBO = MethodBOFactory.SamplerMethodBO(oSamplerConfigBO.Config);
                SamplerPretreatmentBO oSamplerPretreatmentBO = MethodBOFactory.SamplerPretreatmentBO(oSamplerConfigBO.Config);

                // A one-slot array created before the StoreTemp read; if that read throws, the
                // slot stays null and the caller receives an array holding a single null element.
                auxTracesConverted = new AuxTraceStorageHelper[1];

                #region AuxTracesStorageMode

                try
                {
                    // A StoreTemp value of 1 gives a helper built with (0, true); any other
                    // convertible value, such as 0 or 2, gives (0, false). A value Convert.ToInt32
                    // rejects goes to the catch and leaves the slot empty.
                    if (Convert.ToInt32(obj(1).ndr("StoreTemp").Value) == 1)
                    {
                        // Store Automatic
                        auxTracesConverted[0] = new AuxTraceStorageHelper(0, true);
                    }
                    else
                    {
                        // Do not store
                        auxTracesConverted[0] = new AuxTraceStorageHelper(0, false);
                    }
                }
                catch (Exception oException)
                {
                    // Logs the region label and then the exception, and execution carries on with
                    // the next region instead of aborting the migration.
                    oTimeTracer.TraceError("AuxTraces");
                    oTimeTracer.TraceException(oException);
                }
                #endregion

                #region StopTime
                try
                {
                    // Both 0 and -1 mean stop time off; any other value, for example 4.5, switches
                    // the mode to TimeValue and stores 4.5. The tests are exact double
                    // comparisons, so only values that convert to exactly 0 or -1 turn the stop
                    // time off.
                    if (MyConvert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)
                    {
                        // Stop Time = OFF
                        oSamplerMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                    }
                    else if (MyConvert.ToDouble(obj(1).ndr("Stoptime").Value) == -1)
                    {
                        // Stop Time = OFF
                        oSamplerMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                    }
                    else
                    {
                        // Stop Time = Val
                        oSamplerMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.TimeValue;
                        // Re-reads and converts the same Stoptime entry that was tested above, so
                        // the stored value always matches the one that chose this branch.
                        oSamplerMethodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                    }

                    // Runs after the Stoptime branch and overrides it: with Stoptime 4.5 and
                    // StoptimeAsPump 1 the mode ends as Off while StopTimeValue still holds 4.5.
                    // If this read throws, the mode already chosen above is kept, because the
                    // catch only logs.
                    if (Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == 1)
                    {
                        // Stop Time = OFF
                        oSamplerMethodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                    }
                }
                catch (Exception oException)
                {
                    oTimeTracer.TraceError("Stoptime");
                    oTimeTracer.TraceException(oException);
                }
                #endregion

                #region Posttime
                try
                {
                    // Only 0 turns the post time off; every other value, including negatives such
                    // as -1, becomes a TimeValue post time, unlike the Stoptime mapping above
                    // where -1 also means off.
                    if (MyConvert.ToDouble(obj(1).ndr("Posttime").Value) == 0)
                    {
                        // Post Time = OFF
                        oSamplerMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                    }
                    else
                    {
                        // Post Time = Val
                        oSamplerMethodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.TimeValue;
                        // Re-reads the same Posttime entry that chose this branch, so the stored
                        // value is the one that made the mode TimeValue.
                        oSamplerMethodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception oException)
                {
                    oTimeTracer.TraceError("Posttime");
                    oTimeTracer.TraceException(oException);
                }
                #endregion

                #region Injection
                try
                {
                    // The volume is assigned before InjectMode is read, so an unreadable
                    // InjectMode still leaves this volume in the method, with the injection mode
                    // at its factory default.
                    oSamplerMethodBO.Method.Injection.InjectionVolume = MyConvert.ToDouble(obj(1).ndr("InjVolume").Value);

                    int iInjMode = Convert.ToInt32(obj(1).ndr("InjectMode").Value);
                    // InjectMode values other than 1, 2 or 3, for example 0 or 4, match no case
                    // and leave the injection mode exactly as the factory created it.
                    switch (iInjMode)
                    {
                        case 1:	//Standard
                            oSamplerMethodBO.Method.Injection.InjectionMode = InjectionModeEnum.StandardInjection;
                            break;
                        case 2:	//Purge/Pump
                            // Mode 2 becomes a needle wash at a UI location taken from the
                            // WashVial entry, with a fixed single wash cycle and a wash time of 1
                            // rather than values read from the source.
                            oSamplerMethodBO.Method.Injection.InjectionMode = InjectionModeEnum.NeedleWash;
                            oSamplerMethodBO.Method.Injection.NeedleWash.NeedleWashLocation = NeedleWashLocationEnum.UI;
                            oSamplerMethodBO.Method.Injection.NeedleWash.UIWashPosition = Convert.ToString(obj(1).ndr("WashVial").Value);
                            oSamplerMethodBO.Method.Injection.NeedleWash.WashCycles = 1;
                            oSamplerMethodBO.Method.Injection.NeedleWash.WashTime = 1;
                            break;
                        case 3:	//Fast injection, ,not in LC 3000, specific injection Method: Purge
                            // Mode 3 keeps a standard injection in the method itself and moves the
                            // actual program into the pretreatment built from ProgTable further
                            // down; this flag is the only thing that enables that later step.
                            bPretreatmentAvailable = true;
                            oSamplerMethodBO.Method.Injection.InjectionMode = InjectionModeEnum.StandardInjection;
                            break;
                    }
                }
                catch (Exception oException)
                {
                    oTimeTracer.TraceError("Injection");
                    oTimeTracer.TraceException(oException);
                }
                #endregion

                #region High throughput
                try
                {
                    // OverlapMode 0 disables overlap; 1 and 2 both enable it and read OverlapTime
                    // as the wait time but pick different start modes; any other value leaves the
                    // overlap settings at their defaults. If OverlapTime fails to convert,
                    // OverlapEnabled and the start mode are already set when the catch runs.
                    switch (Convert.ToInt32(obj(1).ndr("OverlapMode").Value))
                    {
                        case 0:	//no overlap
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.OverlapEnabled = false;
                            break;
                        case 1:	//overlap, start after run, wait
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.OverlapEnabled = true;
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.OverlapStartMode = OverlapStartModeEnum.AfterPeriodOfTime;
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.WaitTime = MyConvert.ToDouble(obj(1).ndr("OverlapTime").Value);
                            break;
                        case 2:	//overlap, injection at "after sampler phase" event
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.OverlapEnabled = true;
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.OverlapStartMode = OverlapStartModeEnum.WhenSampleIsFlushedOut;
                            oSamplerMethodBO.Method.HighThroughput.OverlappedInjection.WaitTime = MyConvert.ToDouble(obj(1).ndr("OverlapTime").Value);
                            break;
                    }
                }
                catch (Exception oException)
                {
                    oTimeTracer.TraceError("HighThroughput");
                    oTimeTracer.TraceException(oException);
                }
                #endregion

                #region Auxiliary
                try
                {
                    // The three auxiliary values are set in sequence, so if DrawSpeed or
                    // EjectSpeed fails to convert, the values after it in this block keep their
                    // factory defaults.
                    oSamplerMethodBO.Method.Auxiliary.DrawSpeed = MyConvert.ToDouble(obj(1).ndr("DrawSpeed").Value);
                    oSamplerMethodBO.Method.Auxiliary.EjectSpeed = MyConvert.ToDouble(obj(1).ndr("EjectSpeed").Value);
                    oSamplerMethodBO.Method.Auxiliary.DrawPositionOffset = MyConvert.ToDouble(obj(1).ndr("DrawPosition").Value);
                }
                catch (Exception oException)
                {
                    oTimeTracer.TraceError("Auxiliary");
                    oTimeTracer.TraceException(oException);
                }
                #endregion

                #region Pretreatment (and Fast injection, as part of pretreatment)
                // Entered only when InjectMode was 3; otherwise the pretreatment object stays
                // empty and is never serialized.
                if (bPretreatmentAvailable)
                {
                    // Fetching the table is outside any try, so an exception from tab propagates
                    // straight out of Migrate and skips the contact and serialization regions.
                    DopF.Tab oTab_a = base.obj(1).tab("ProgTable");
                    // Rows are addressed from 1 through Rows inclusive; a table with zero rows
                    // adds nothing, and the still-empty pretreatment is serialized at the end
                    // because the flag is set.
                    for (int iRow = 1; iRow <= oTab_a.Rows; iRow++)
                    {
                        // Each row has its own try, so a row that fails is logged and skipped
                        // while later rows are still converted; the instruction list follows table
                        // order minus any skipped rows.
                        try
                        {
                            // Every Param column is converted both as an integer and as a double
                            // up front, and each case picks the form it needs; if any of these
                            // eleven conversions throws, the whole row is skipped, even for a
                            // function that never uses that column.
                            int iFunction = MyConvert.ToInt32(oTab_a[iRow, "Function"]);
                            int iParam_0 = MyConvert.ToInt32(oTab_a[iRow, "Param_0"]);
                            double dParam_0 = MyConvert.ToDouble(oTab_a[iRow, "Param_0"]);
                            int iParam_1 = MyConvert.ToInt32(oTab_a[iRow, "Param_1"]);
                            double dParam_1 = MyConvert.ToDouble(oTab_a[iRow, "Param_1"]);
                            int iParam_2 = MyConvert.ToInt32(oTab_a[iRow, "Param_2"]);
                            double dParam_2 = MyConvert.ToDouble(oTab_a[iRow, "Param_2"]);
                            int iParam_3 = MyConvert.ToInt32(oTab_a[iRow, "Param_3"]);
                            double dParam_3 = MyConvert.ToDouble(oTab_a[iRow, "Param_3"]);
                            int iParam_4 = MyConvert.ToInt32(oTab_a[iRow, "Param_4"]);
                            double dParam_4 = MyConvert.ToDouble(oTab_a[iRow, "Param_4"]); ;

                            // Function codes outside 0 through 14 match no case, so such a row
                            // adds no instruction and raises no error.
                            switch (iFunction)
                            {
                                case 0:	//Draw
                                    InstructionDraw oInstructionDraw = (InstructionDraw)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionDraw)));
                                    // Volume coding: the mode starts at Default, -0.1 keeps
                                    // Default, -0.2 gives Max and any value of 0 or more gives
                                    // VolumeValue with that number. A value such as -0.5 matches
                                    // none of the tests and stays Default. The tests use exact
                                    // double equality against the literals.
                                    oInstructionDraw.Volume.VolumeMode = VolumeModeEnum.Default;
                                    if (dParam_0 == -0.1)
                                    {
                                        oInstructionDraw.Volume.VolumeMode = VolumeModeEnum.Default;
                                    }
                                    if (dParam_0 == -0.2)
                                    {
                                        oInstructionDraw.Volume.VolumeMode = VolumeModeEnum.Max;
                                    }
                                    if (dParam_0 >= 0)
                                    {
                                        oInstructionDraw.Volume.VolumeMode = VolumeModeEnum.VolumeValue;
                                        oInstructionDraw.Volume.VolumeValue = dParam_0; //Need to be in mL
                                    }

                                    // Param_1 picks the draw source: 0 sample vial, 1 a vial
                                    // numbered by Param_2 as an integer, 2 a tray position whose
                                    // location text is Param_2 formatted as a double (12 becomes
                                    // "12"), 3 the wash vial, 4 a position with no location set.
                                    // Other values leave the source at its default.
                                    switch (iParam_1)
                                    {
                                        case 0: //sample vial
                                            oInstructionDraw.Source = DrawSourceEnum.SampleVial;
                                            break;
                                        case 1: //Vial
                                            oInstructionDraw.Source = DrawSourceEnum.Vial;
                                            oInstructionDraw.VialPlus.VialNumber = iParam_2; //=vial position
                                            break;
                                        case 2: //Tray
                                            oInstructionDraw.Source = DrawSourceEnum.Position;
                                            oInstructionDraw.SamplerPosition.UILocationString = dParam_2.ToString(); //=vial position
                                            break;
                                        case 3: //Wash Vial
                                            oInstructionDraw.Source = DrawSourceEnum.WashVial;
                                            break;
                                        case 4: //Position
                                            oInstructionDraw.Source = DrawSourceEnum.Position;
                                            break;
                                    }

                                    // Speed coding: 9 keeps Default, 8 gives Maximum and anything
                                    // above 9 gives SpeedValue, so 9.5 is stored as 9.5. Values
                                    // below 9 other than 8, such as 5, stay at Default.
                                    oInstructionDraw.Speed.SpeedMode = SpeedModeEnum.Default;
                                    if (dParam_3 == 9)
                                    {
                                        oInstructionDraw.Speed.SpeedMode = SpeedModeEnum.Default;
                                    }
                                    if (dParam_3 == 8)
                                    {
                                        oInstructionDraw.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                    }
                                    if (dParam_3 > 9)
                                    {
                                        oInstructionDraw.Speed.SpeedMode = SpeedModeEnum.SpeedValue;
                                        oInstructionDraw.Speed.SpeedValue = dParam_3; //Need to be in µL/min
                                    }

                                    // Offset coding: -2.6 keeps Default and any value above it
                                    // gives OffsetValue, so 0 stores an offset of 0, while -3
                                    // stays Default.
                                    oInstructionDraw.Offset.OffsetMode = OffsetEnum.Default;
                                    if (dParam_4 == -2.6)
                                    {
                                        oInstructionDraw.Offset.OffsetMode = OffsetEnum.Default;
                                    }
                                    if (dParam_4 > -2.6)
                                    {
                                        oInstructionDraw.Offset.OffsetMode = OffsetEnum.OffsetValue;
                                        oInstructionDraw.Offset.OffsetValue = dParam_4; //Need to be in mm
                                    }

                                    // Appended only after every field has been set, so a
                                    // conversion failure earlier in the case leaves no half-built
                                    // draw in the list.
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionDraw);
                                    break;

                                case 1:	//Eject
                                    InstructionEject oInstructionEject = (InstructionEject)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionEject)));
                                    oInstructionEject.Volume.VolumeMode = VolumeModeEnum.Default;
                                    // Eject uses the same volume, speed and offset coding as Draw;
                                    // only the destination table differs.
                                    if (dParam_0 == -0.1)
                                    {
                                        oInstructionEject.Volume.VolumeMode = VolumeModeEnum.Default;
                                    }
                                    if (dParam_0 == -0.2)
                                    {
                                        oInstructionEject.Volume.VolumeMode = VolumeModeEnum.Max;
                                    }
                                    if (dParam_0 >= 0)
                                    {
                                        oInstructionEject.Volume.VolumeMode = VolumeModeEnum.VolumeValue;
                                        oInstructionEject.Volume.VolumeValue = dParam_0; //Need to be in mL
                                    }

                                    // Same destination codes as the draw source, except that 4 has
                                    // no case here, so Param_1 4 leaves the eject destination at
                                    // its default.
                                    switch (iParam_1)
                                    {
                                        case 0: //sample vial
                                            oInstructionEject.Source = EjectDestinationEnum.SampleVial;
                                            break;
                                        case 1: //Vial
                                            oInstructionEject.Source = EjectDestinationEnum.Vial;
                                            oInstructionEject.VialPlus.VialNumber = iParam_2; //=vial position
                                            break;
                                        case 2: //Tray
                                            oInstructionEject.Source = EjectDestinationEnum.Position;
                                            oInstructionEject.SamplerPosition.UILocationString = dParam_2.ToString(); //=vial position
                                            break;
                                        case 3: //Wash Vial
                                            oInstructionEject.Source = EjectDestinationEnum.WashVial;
                                            break;
                                    }

                                    oInstructionEject.Speed.SpeedMode = SpeedModeEnum.Default;
                                    if (dParam_3 == 9)
                                    {
                                        oInstructionEject.Speed.SpeedMode = SpeedModeEnum.Default;
                                    }
                                    if (dParam_3 == 8)
                                    {
                                        oInstructionEject.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                    }
                                    if (dParam_3 > 9)
                                    {
                                        oInstructionEject.Speed.SpeedMode = SpeedModeEnum.SpeedValue;
                                        oInstructionEject.Speed.SpeedValue = dParam_3; //Need to be in µL/min
                                    }

                                    oInstructionEject.Offset.OffsetMode = OffsetEnum.Default;
                                    if (dParam_4 == -2.6)
                                    {
                                        oInstructionEject.Offset.OffsetMode = OffsetEnum.Default;
                                    }
                                    if (dParam_4 > -2.6)
                                    {
                                        oInstructionEject.Offset.OffsetMode = OffsetEnum.OffsetValue;
                                        oInstructionEject.Offset.OffsetValue = dParam_4; //Need to be in mm
                                    }

                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionEject);
                                    break;

                                case 2: //Mix
                                    InstructionMix oInstructionMix = (InstructionMix)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionMix)));
                                    // Mix reuses the volume and speed coding from Draw but sets no
                                    // offset, and its repetition count comes from Param_4 as an
                                    // integer.
                                    oInstructionMix.Volume.VolumeMode = VolumeModeEnum.Default;
                                    if (dParam_0 == -0.1)
                                    {
                                        oInstructionMix.Volume.VolumeMode = VolumeModeEnum.Default;
                                    }
                                    if (dParam_0 == -0.2)
                                    {
                                        oInstructionMix.Volume.VolumeMode = VolumeModeEnum.Max;
                                    }
                                    if (dParam_0 >= 0)
                                    {
                                        oInstructionMix.Volume.VolumeMode = VolumeModeEnum.VolumeValue;
                                        oInstructionMix.Volume.VolumeValue = dParam_0; //Need to be in mL
                                    }

                                    // Only codes 3 (wash vial) and 4 (position) are mapped for
                                    // mixing; sample vial, vial and tray codes 0 to 2 leave the
                                    // mix source at its default.
                                    switch (iParam_1)
                                    {
                                        case 3: //Wash Vial
                                            oInstructionMix.Source = MixSourceEnum.WashVial;
                                            break;
                                        case 4: //Position
                                            oInstructionMix.Source = MixSourceEnum.Position;
                                            break;
                                    }

                                    oInstructionMix.Speed.SpeedMode = SpeedModeEnum.Default;
                                    if (dParam_3 == 9)
                                    {
                                        oInstructionMix.Speed.SpeedMode = SpeedModeEnum.Default;
                                    }
                                    if (dParam_3 == 8)
                                    {
                                        oInstructionMix.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                    }
                                    if (dParam_3 > 9)
                                    {
                                        oInstructionMix.Speed.SpeedMode = SpeedModeEnum.SpeedValue;
                                        oInstructionMix.Speed.SpeedValue = dParam_3; //Need to be in µL/min
                                    }

                                    oInstructionMix.Repetitions = iParam_4;

                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionMix);
                                    break;

                                case 3: //Inject
                                    // The inject step takes no parameters; the row's Param values
                                    // are converted above but not used.
                                    InstructionInject oInstructionInject = (InstructionInject)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionInject)));
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionInject);
                                    break;

                                case 4:	//wait
                                    InstructionWait oInstructionWait = (InstructionWait)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionWait)));
                                    // The wait time is Param_0 taken as a double, so fractional
                                    // values such as 0.5 pass through unchanged.
                                    oInstructionWait.WaitTime = dParam_0;
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionWait);
                                    break;

                                case 5:	//valve
                                    InstructionValve oInstructionValve = (InstructionValve)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionValve)));
                                    // Param_0 codes 0 to 2 set only the valve function; code 3
                                    // also takes its time from Param_3 and its source from
                                    // Param_1. An unmapped code leaves the function at its
                                    // default, and the instruction is added in every case.
                                    switch (iParam_0)
                                    {
                                        case 0: //Load
                                            oInstructionValve.ValveFunc = ValveFuncEnum.Load;
                                            break;
                                        case 1: //Inject
                                            oInstructionValve.ValveFunc = ValveFuncEnum.Inject;
                                            break;
                                        case 2: //Toggel
                                            oInstructionValve.ValveFunc = ValveFuncEnum.ValveMainpass;
                                            break;
                                        case 3: //Time
                                            oInstructionValve.ValveFunc = ValveFuncEnum.Time;
                                            oInstructionValve.Time = dParam_3;
                                            switch (iParam_1)
                                            {
                                                case 0: //Sample Vial
                                                    oInstructionValve.Source = ValveSourceEnum.SampleVial;
                                                    break;
                                                case 1: //Vial
                                                    oInstructionValve.Source = ValveSourceEnum.Vial;
                                                    oInstructionValve.VialPlus.VialNumber = iParam_2; //=vial position
                                                    break;
                                                case 2: //Tray
                                                    oInstructionValve.Source = ValveSourceEnum.Position;
                                                    oInstructionValve.SamplerPosition.UILocationString = dParam_2.ToString();
                                                    break;
                                                case 3: //Seat Backflush
                                                    oInstructionValve.Source = ValveSourceEnum.SeatBackflush;
                                                    break;
                                                case 4: //Belt Purge
                                                    oInstructionValve.Source = ValveSourceEnum.Source_Air;
                                                    break;
                                            }
                                            break;
                                    }
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionValve);
                                    break;

                                case 6:	//needle
                                    // A needle row whose Param_0 is 3 becomes a wash instruction
                                    // instead of a needle instruction; every other Param_0 value
                                    // goes to the needle branch below.
                                    if (iParam_0 == 3)//needle wash
                                    {
                                        InstructionWash oInstructionWash = 
                                            (InstructionWash)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionWash)));
                                        // Param_1 0 means the wash vial and leaves the cycle count
                                        // at its default; any other value is written as integer
                                        // text into the tray location (15 becomes "15") and
                                        // Param_4 supplies the cycle count.
                                        if (iParam_1 == 0)//wash vial
                                        {
                                            oInstructionWash.WashSource = WashSourceEnum.WashVial;
                                        }
                                        else//not wash vial, must be valid position
                                        {
                                            oInstructionWash.WashSource = WashSourceEnum.Tray;                                            
                                            oInstructionWash.SamplerPosition.UILocationString = iParam_1.ToString();
                                            oInstructionWash.Cycles = iParam_4;
                                        }
                                        oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionWash);
                                    } 
                                    else
                                    {
                                        InstructionNeedle oInstructionNeedle = (InstructionNeedle)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionNeedle)));
                                        // Code 0 raises the needle, code 1 sets nothing, and code
                                        // 2 moves it; other codes also leave NeedleFunc unset, yet
                                        // every one of these instructions is still added below.
                                        switch (iParam_0)
                                        {                                            
                                            case 0: //Up
                                                oInstructionNeedle.NeedleFunc = NeedleFuncEnum.Up;
                                                break;

                                            case 1: //Down
                                                // will NOT be converted!!!!
                                                break;

                                            case 2: //Position - sample or t osition
                                                // Only Param_1 values 1 (vial) and 2 (tray) set a
                                                // move; any other value leaves the function and
                                                // destination unset, although the offset below is
                                                // still applied.
                                                switch (iParam_1)
                                                {
                                                    case 1: //Vial
                                                        oInstructionNeedle.NeedleFunc = NeedleFuncEnum.Move;
                                                        oInstructionNeedle.Source = NeedleDestinationEnum.Vial;
                                                        oInstructionNeedle.VialPlus.VialNumber = iParam_2; //=vial position
                                                        break;
                                                    case 2: //Tray
                                                        oInstructionNeedle.NeedleFunc = NeedleFuncEnum.Move;
                                                        oInstructionNeedle.Source = NeedleDestinationEnum.Position;
                                                        oInstructionNeedle.SamplerPosition.UILocationString = dParam_2.ToString(); //=vial position
                                                        break;
                                                }

                                                // The offset uses the same -2.6 coding as Draw and
                                                // is set only for code 2, so the Up instruction
                                                // keeps its default offset.
                                                oInstructionNeedle.Offset.OffsetMode = OffsetEnum.Default;
                                                if (dParam_4 == -2.6)
                                                {
                                                    oInstructionNeedle.Offset.OffsetMode = OffsetEnum.Default;
                                                }
                                                if (dParam_4 > -2.6)
                                                {
                                                    oInstructionNeedle.Offset.OffsetMode = OffsetEnum.OffsetValue;
                                                    oInstructionNeedle.Offset.OffsetValue = dParam_4; //Need to be in mm
                                                }
                                                break;
                                        }

                                        // Added for every non-wash needle code, including Down and
                                        // unmapped codes whose fields were left at their defaults.
                                        oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionNeedle);
                                    }
                                    break;

                                case 7:	//remote
                                    InstructionRemote oInstructionRemote = (InstructionRemote)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionRemote)));
                                    // Param_0 picks the remote line from 0 to 5; any other value
                                    // matches no case and leaves the line at its default while the
                                    // instruction is still added.
                                    switch (iParam_0)
                                    {
                                        case 0: //START
                                            oInstructionRemote.Line = RemoteLineEnum.Start;
                                            break;

                                        case 1: //READY
                                            oInstructionRemote.Line = RemoteLineEnum.ReadyThermostat;
                                            break;

                                        case 2: //POWER
                                            oInstructionRemote.Line = RemoteLineEnum.Power;
                                            break;

                                        case 3: //PREPARE
                                            oInstructionRemote.Line = RemoteLineEnum.Prepare;
                                            break;

                                        case 4: //NOT READY
                                            oInstructionRemote.Line = RemoteLineEnum.NotReady;
                                            break;

                                        case 5: //STOP
                                            oInstructionRemote.Line = RemoteLineEnum.Stop;
                                            break;
                                    }
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionRemote);
                                    break;

                                case 8:	//waitfor
                                    InstructionWaitFor oInstructionWaitFor = (InstructionWaitFor)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionWaitFor)));
                                    // Only codes 0 to 3 are mapped here, and the timeout is taken
                                    // from Param_3 for every code, even one that left the line at
                                    // its default.
                                    switch (iParam_0)
                                    {
                                        case 0: //START
                                            oInstructionWaitFor.Line = RemoteLineEnum.Start;
                                            break;
                                        case 1: //not Ready
                                            oInstructionWaitFor.Line = RemoteLineEnum.Power;
                                            break;
                                        case 2: //STOP
                                            oInstructionWaitFor.Line = RemoteLineEnum.Stop;
                                            break;
                                        case 3: //Prepare
                                            oInstructionWaitFor.Line = RemoteLineEnum.Prepare;
                                            break;
                                    }

                                    oInstructionWaitFor.Timeout = dParam_3; //Need to be in minutes
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionWaitFor);
                                    break;

                                case 9:	//repeat
                                    InstructionRepeat oInstructionRepeat = (InstructionRepeat)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionRepeat)));
                                    // The repeat count comes from Param_0; the matching end marker
                                    // is a separate row with function 10, and nothing here checks
                                    // that the two are paired.
                                    oInstructionRepeat.Repetitions = iParam_0;
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionRepeat);
                                    break;

                                case 10:	//endRepeat
                                    InstructionRepeatEnd oInstructionRepeatEnd = (InstructionRepeatEnd)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionRepeatEnd)));
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionRepeatEnd);
                                    break;

                                case 11:	//Comment
                                    InstructionComment oInstructionComment = (InstructionComment)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionComment)));
                                    // A kind of difference while ADL and RC Lib, no comment available in RC Lib
                                    string strCommand = Convert.ToString(oTab_a[iRow, "Command"]);
                                    // The comment text is the Command cell with its first four
                                    // characters removed, so a ten-character command yields its
                                    // last six; a command of four characters or fewer leaves
                                    // Comment unset but the instruction is still added.
                                    if (strCommand.Length > 4)
                                    {
                                        oInstructionComment.Comment = Convert.ToString(oTab_a[iRow, "Command"]).Substring(4);
                                    }
                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionComment);
                                    break;

                                case 12:	//Move
                                    InstructionMove oInstructionMove = (InstructionMove)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionMove)));

                                    // Both vial numbers are integers taken from Param_0 and
                                    // Param_1; no range or existence check is made here.
                                    oInstructionMove.FromVial.VialNumber = iParam_0;
                                    oInstructionMove.ToVial.VialNumber = iParam_1;

                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionMove);
                                    break;

                                case 13:	//Contact
                                    InstructionExtContacts oInstructionExtContacts = (InstructionExtContacts)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionExtContacts)));

                                    // Param_0 names the contact number, and Param_1 0 means open
                                    // while any other value, such as 1 or 2, means closed.
                                    oInstructionExtContacts.Contact = iParam_0;
                                    if (iParam_1 == 0)
                                    {
                                        oInstructionExtContacts.ContactMode = ExtContactsModeEnum.Open;
                                    }
                                    else
                                    {
                                        oInstructionExtContacts.ContactMode = ExtContactsModeEnum.Closed;
                                    }

                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionExtContacts);
                                    break;

                                case 14:	//DigitalOutput
                                    InstructionOutput oInstructionOutput = (InstructionOutput)(oSamplerPretreatmentBO.Pretreatment.CreateInstruction(typeof(InstructionOutput)));

                                    // Only Param_1 is used as the output value; Param_0 of this
                                    // row is converted above but ignored.
                                    oInstructionOutput.OutputValue = iParam_1;

                                    oSamplerPretreatmentBO.Pretreatment.PretreatmentInstruction.Add(oInstructionOutput);
                                    break;
                            }
                        }
                        catch (Exception oException)
                        {
                            // A failed row is logged under the same Pretreatment label whatever
                            // its function, and the loop continues with the next row.
                            oTimeTracer.TraceError("Pretreatment");
                            oTimeTracer.TraceException(oException);
                        }
                    }
                }
                #endregion

                #region Contact
                try
                {
                    // Initial contact states: 0 means open and any other value means closed. This
                    // differs from the Contact_tt timetable below, where 1 means open.
                    oSamplerMethodBO.Method.ExtContacts.Contact1 = Convert.ToDouble(obj(1).ndr("Contact_1").Value) == 0 ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                    oSamplerMethodBO.Method.ExtContacts.Contact2 = Convert.ToDouble(obj(1).ndr("Contact_2").Value) == 0 ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                    oSamplerMethodBO.Method.ExtContacts.Contact3 = Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0 ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                    oSamplerMethodBO.Method.ExtContacts.Contact4 = Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0 ? ExtContactsModeEnum.Open : ExtContactsModeEnum.Closed;
                }
                catch (Exception oException)
                {
                    oTimeTracer.TraceError("Contacts");
                    oTimeTracer.TraceException(oException);
                }

                // This table is fetched outside any try and regardless of the pretreatment flag,
                // so an exception here escapes Migrate before anything is serialized.
                DopF.Tab oTab_b = base.obj(1).tab("Contact_tt");
                for (int iRow = 1; iRow <= oTab_b.Rows; iRow++)
                {
                    try
                    {
                        // All five cells are converted before any entry is added, so a row with
                        // one bad cell adds nothing at all. Per contact, 0 adds no entry, 1 opens
                        // and any other nonzero value closes; a row with Time 2.5 and contacts 1,
                        // 0, 2, 0 adds External1 open and External3 closed, both at 2.5.
                        double dTime = MyConvert.ToDouble(oTab_b[iRow, "Time"]);
                        double dContact_1 = MyConvert.ToDouble(oTab_b[iRow, "Contact_1"]);
                        double dContact_2 = MyConvert.ToDouble(oTab_b[iRow, "Contact_2"]);
                        double dContact_3 = MyConvert.ToDouble(oTab_b[iRow, "Contact_3"]);
                        double dContact_4 = MyConvert.ToDouble(oTab_b[iRow, "Contact_4"]);

                        if (dContact_1 != 0)
                        {
                            // A new timetable instruction is created for each contact that
                            // changes, so one row can add up to four entries sharing the same
                            // time.
                            ChangeExternalContacts oChangeExternalContacts = (ChangeExternalContacts)oSamplerMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            oChangeExternalContacts.Time = dTime;
                            oChangeExternalContacts.Contact = ExtContactsEnum.External1;
                            if (dContact_1 == 1)
                            {
                                oChangeExternalContacts.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                oChangeExternalContacts.ContactState = ExtContactsModeEnum.Closed;
                            }
                            oSamplerMethodBO.Method.Timetable.TimetableEntry.Add(oChangeExternalContacts);
                        }
                        if (dContact_2 != 0)
                        {
                            ChangeExternalContacts oChangeExternalContacts2 = (ChangeExternalContacts)oSamplerMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            oChangeExternalContacts2.Time = dTime;
                            oChangeExternalContacts2.Contact = ExtContactsEnum.External2;
                            if (dContact_2 == 1)
                            {
                                oChangeExternalContacts2.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                oChangeExternalContacts2.ContactState = ExtContactsModeEnum.Closed;
                            }
                            oSamplerMethodBO.Method.Timetable.TimetableEntry.Add(oChangeExternalContacts2);
                        }
                        if (dContact_3 != 0)
                        {
                            ChangeExternalContacts oChangeExternalContacts3 = (ChangeExternalContacts)oSamplerMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            oChangeExternalContacts3.Time = dTime;
                            oChangeExternalContacts3.Contact = ExtContactsEnum.External3;
                            if (dContact_3 == 1)
                            {
                                oChangeExternalContacts3.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                oChangeExternalContacts3.ContactState = ExtContactsModeEnum.Closed;
                            }
                            oSamplerMethodBO.Method.Timetable.TimetableEntry.Add(oChangeExternalContacts3);
                        }
                        if (dContact_4 != 0)
                        {
                            ChangeExternalContacts oChangeExternalContacts4 = (ChangeExternalContacts)oSamplerMethodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            oChangeExternalContacts4.Time = dTime;
                            oChangeExternalContacts4.Contact = ExtContactsEnum.External4;
                            if (dContact_4 == 1)
                            {
                                oChangeExternalContacts4.ContactState = ExtContactsModeEnum.Open;
                            }
                            else
                            {
                                oChangeExternalContacts4.ContactState = ExtContactsModeEnum.Closed;
                            }
                            oSamplerMethodBO.Method.Timetable.TimetableEntry.Add(oChangeExternalContacts4);
                        }
                    }
                    catch (Exception oException)
                    {
                        oTimeTracer.TraceError("Contacts TimeTable");
                        oTimeTracer.TraceException(oException);
                    }
                }
                #endregion

                #region Return New Method & Pretreatment

                try
                {
                    // If serialization throws, the exception text and stack trace are shown in a
                    // Windows Forms message box titled with the exception source, which blocks
                    // until dismissed, and Migrate returns false with both output strings still
                    // empty.
                    strMigratedMethod = oSamplerMethodBO.SerializeCurrentMethod();
                }
                catch (Exception oException)
                {
                    string strMsg = oException.Message + "\n" + oException.StackTrace;
                    System.Windows.Forms.MessageBox.Show(strMsg, oException.Source);

                    return false;
                }

                try
                {

                    // The pretreatment is serialized only when InjectMode 3 set the flag;
                    // otherwise the output is set to empty again.
                    if (bPretreatmentAvailable)
                    {
                        strMigratedPretreatment = oSamplerPretreatmentBO.SerializeCurrentPretreatment();
                    }
                    else
                    {
                        strMigratedPretreatment = "";
                    }
                    // True means both serializations succeeded, whether or not a pretreatment was
                    // produced; callers tell the two apart by checking strMigratedPretreatment for
                    // an empty string.
                    return true;
                }
                catch (Exception oException)
                {
                    // At this point strMigratedMethod already holds the serialized method, so a
                    // false return here still leaves a usable method string in the caller's
                    // variable.
                    string strMsg = oException.Message + "\n" + oException.StackTrace;
                    System.Windows.Forms.MessageBox.Show(strMsg, oException.Source);
                    return false;
                }

                #endregion
            }
        }

        /// <summary>
        /// Static, so it is created once when the type is initialized and is shared by every
        /// MigrateAlsFile instance and every ScopeTracer that Migrate opens.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");
    }
}
