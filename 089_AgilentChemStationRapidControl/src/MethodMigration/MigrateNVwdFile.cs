/*
 * Builds a new detector method from values read through the inherited obj(1) accessor and returns
 * it serialized. The method object is created from the driver configuration, so the configuration
 * XML must be deserialized first. Each setting group has its own try/catch that traces the error
 * and moves on, so a bad value leaves only that group as the factory-created method had it.
 * Timetable rows are appended in row order, each row adding wavelength, then balance, then scan
 * entries; contact rows are appended after all of these. The call returns true with the XML, or
 * false after showing the serialization error.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Agilent.LCDrivers.LCBaseBO;


using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.RapidControl.MethodMigration; // for tostring extension
using Agilent.ChemStation.RapidControl.Diagnostics;

using MyConvert = Agilent.ChemStation.RapidControl.LC1200DriverAddOn.MyConvert;

using Agilent.ChemStation.Util.DopFacade;


using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// The path passed to the constructor goes to RegFile; obj(1), used for every value below, is
    /// inherited from that base type.
    /// </summary>
    class MigrateNVwdFile : RegFile
    {
        /// <summary>
        /// Static, so every instance writes to the same named trace source; the catch blocks below
        /// report through the ScopeTracer built on it.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");

        /// <summary>
        /// Only hands the path to the base; nothing is read here, so any problem with the file
        /// shows up when Migrate calls obj(1).
        /// </summary>
        public MigrateNVwdFile(string RegFile): base(RegFile) { }

        //strConfigXML is the XML of the driver config
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
        {
            // The using block disposes the tracer on every exit, including the returns inside the
            // final try and any exception that escapes the unguarded steps.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource,"MigrateNVwdFile::Migrate"))
            {
                // Both outputs are set before any work, so a false return leaves strMigratedMethod
                // as "". auxTracesConverted is not assigned again anywhere below, so callers
                // always get null.
                strMigratedMethod = "";
                auxTracesConverted = null;

                // These two calls sit outside any try, so a bad configuration XML throws straight
                // out of Migrate instead of being traced and skipped.
                VwdConfigBO cfgBO = ConfigBOFactory.VwdConfigBO();
                cfgBO.DeserializeCurrentConfig(strConfigXML);

                //New BO object for new method  
                VwdMethodBO mthBO = MethodBOFactory.VwdMethodBO(cfgBO.Config);

                /*---------------------------------------------------------------------------------------*/

                #region Stop/Post Time

                //Migrate <stoptime>
                //CALC0 = as hplc.m         CALC1 = as purge.m      CALC2=as pump.m
                //In 1100 & as pump mode (CALC2) same as mode 0
                //Time(when value >0) means stop time with value set as time
                try
                {
                    // Mapping: 0 gives AsPump, -1 also gives AsPump, and any other number gives
                    // ByTime with that number as the value, e.g. 5.5 gives ByTime and 5.5.
                    if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)   //CALC0
                        mthBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.AsPump;
                    else if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == -1)  //None 
                    {
                        mthBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.AsPump;
                    }
                    else
                    {
                        mthBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.ByTime;
                        // StopTimeValue is set only in this branch; the other two branches keep
                        // whatever value the new method object already had.
                        mthBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                    }

                    // Checked after the Stoptime branches, so a 1 here forces AsPump even when
                    // Stoptime held a time. StopTimeValue set above stays in place.
                    if (Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == 1)  //As Pump is selected
                        mthBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.AsPump;
                }
                catch (Exception e)
                {
                    // Tracing the section name first lets the log show which group was skipped;
                    // execution then continues with post time.
                    tracer.TraceError("Stoptime");
                    tracer.TraceException(e);
                }
                

                //Migrate <posttime> VAL: Connected to the timeset, value 0 means post time feature off, else means post time is on with the time value
                try
                {
                    // Only exactly 0 turns post time off; any other number, including negatives,
                    // gives ByTime with that value, e.g. 3 gives ByTime and 3.
                    if (Convert.ToDouble(obj(1).ndr("Posttime").Value) == 0)    //Off
                        mthBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                    else    //ByTime
                    {
                        mthBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.ByTime;
                        mthBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                    }
                }
                catch (Exception e)
                {
                    // Any failure here leaves PostTime as the factory object had it and does not
                    // stop later groups.
                    tracer.TraceError("Posttime");
                    tracer.TraceException(e);
                }
                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region Signals

                //Migrate <signals> VAL: Wavelength and On
                try
                {
                    // The single sample signal is always switched on; only the wavelength comes
                    // from the file.
                    mthBO.Method.Signals.Signal.ID = SignalIDEnum.Sample;
                    mthBO.Method.Signals.Signal.UseSignal = true;
                    mthBO.Method.Signals.Signal.Wavelength = MyConvert.ToDouble(obj(1).ndr("Wavelength").Value);
                }
                catch (Exception e)
                {
                    // If the wavelength read fails, the ID and UseSignal assignments above it have
                    // already been applied.
                    tracer.TraceError("Signals");
                    tracer.TraceException(e);
                }                 
                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region Aux Traces

                #region 1 Acquire Raw signal, controlled by DD_UI_ACQ_SIG

                //signal NOT with its references                   
               try
               {
                    // Tests the value-2 bit of Store. Example: Store = 6 (binary 110) gives 6 & 2
                    // = 2, so true; Store = 4 gives 0, so false.
                    mthBO.Method.AcquireRawSignal = (Convert.ToInt32(obj(1).ndr("Store").Value) & 2) == 0 ? false : true;
               }
                catch (Exception e)
                {
                    // Only this flag is skipped on failure; the reference flag below is read in
                    // its own try.
                    tracer.TraceError("AuxTraces - Signal w/o Reference");
                    tracer.TraceException(e);
                }                                                                                           

                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region 2 Acquire Raw Reference, controlled by DD_UI_ACQ_REF

               //Signal references only signal's references, no signal itself. So when OFF, we have empty RAW files
               try
               {
                    // Same Store value, value-4 bit: Store = 6 gives 6 & 4 = 4, so true; Store = 2
                    // gives 0, so false.
                    mthBO.Method.AcquireRawReference = (Convert.ToInt32(obj(1).ndr("Store").Value) & 4) == 0 ? false : true;
               }
               catch (Exception e)
               {
                   tracer.TraceError("AuxTraces - Reference only");
                   tracer.TraceException(e);
               }                                                                                   

               #endregion
                #endregion

                /*---------------------------------------------------------------------------------------*/
                
                #region Peakwidth

               //Migrate <PeakWidth> VAL: values are 0-7 same as 1200 definations
                try
                {
                    // The integer is copied as read; no range check happens here.
                    mthBO.Method.Peakwidth = MyConvert.ToInt32(obj(1).ndr("Peakwidth").Value);
                }
                catch (Exception e)
                {
                    tracer.TraceError("Peakwidth");
                    tracer.TraceException(e);
                }
                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region Spectra: scantype

                try
                {
                    // All four scan fields share one try, so if e.g. From fails, ScanType is
                    // already set while From, To and Step keep their earlier values.
                    mthBO.Method.ScanVariables.ScanType = MyConvert.ToInt32(obj(1).ndr("Store").Value);
                    mthBO.Method.ScanVariables.WavelengthFrom = MyConvert.ToInt32(obj(1).ndr("From").Value);
                    mthBO.Method.ScanVariables.WavelengthTo = MyConvert.ToInt32(obj(1).ndr("To").Value);
                    mthBO.Method.ScanVariables.WavelengthStep = MyConvert.ToInt32(obj(1).ndr("Step").Value);
                    
                }
                catch (Exception e)
                {
                    tracer.TraceError("Spectra");
                    tracer.TraceException(e);
                }
                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region Analog

                //Migrate <analog>
                try
                {
                    #region Analog Output
                    //DD_UI_SPEC_ANALOG_ATT DD_UI_SPEC_ANALOG_ZERO
                    mthBO.Method.AnalogOutput.AnalogAtt = MyConvert.ToInt32(obj(1).ndr("AnalogAtt").Value);
                    // Runs only if AnalogAtt was read and set; a failure on the attenuation read
                    // skips the zero value too.
                    mthBO.Method.AnalogOutput.AnalogZero = MyConvert.ToInt32(obj(1).ndr("AnalogZero").Value);

                    #endregion
                }
                catch (Exception e)
                {
                    tracer.TraceError("AnalogOutput");
                    tracer.TraceException(e);
                }
                #endregion
               
                /*---------------------------------------------------------------------------------------*/

                #region Polarity

                //Migrate <polarity>
                //DD_UI_SPEC_POLARITY
                try
                {          
                    // Copied as an integer without mapping; any failure leaves Polarity unchanged
                    // and is traced.
                    mthBO.Method.Polarity = MyConvert.ToInt32(obj(1).ndr("Polarity").Value);

                }
                catch (Exception e)
                {
                    tracer.TraceError("Polarity");
                    tracer.TraceException(e);
                }

                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region Prepare Automation (pre and post run balance)

                //Migrate <preparatyautomation> VAL: 
               //DD_UI_SPEC_AUTO_BAL DD_UI_SPEC_AUTO_BAL_PRE    
                try
                {
                    // Only an exact 1 gives true; 0, 2 or -1 all give false. Post is set before
                    // pre, so a failed post read also skips the pre-run value.
                    mthBO.Method.PrepareAutomation.DoPostRunBalance = MyConvert.ToInt32(obj(1).ndr("PostRunBalance").Value) == 1 ? true : false;
                    mthBO.Method.PrepareAutomation.DoPrepRunBalance = MyConvert.ToInt32(obj(1).ndr("PreRunBalance").Value) == 1 ? true : false;
                }
                catch (Exception e)
                {
                    tracer.TraceError("PrepareAutomation");
                    tracer.TraceException(e);
                }
                #endregion

                /*---------------------------------------------------------------------------------------*/

                //Migrate <uvlampontge>
                //DD_UI_SPEC_UV_LAMP, the value 1 means required
                try
                {
                    // Same rule as the balance flags: 1 means required, any other integer means
                    // not required.
                    mthBO.Method.UVLampRequired = MyConvert.ToInt32(obj(1).ndr("UVLamp").Value) == 1 ? true : false;
                }
                catch (Exception e)
                {
                    tracer.TraceError("UVLampRequired");
                    tracer.TraceException(e);
                }

                /*---------------------------------------------------------------------------------------*/

                #region Migrate TimeTable ndr("TimeTable")
                //Migrate <timetable>
                Tab tab = obj(1).tab("TimeTable");
                // The tab lookup just above is outside the try, so a failure there leaves Migrate.
                // Rows are 1-based and run through Rows inclusive; zero rows adds nothing.
                for (int i = 1; i <= tab.Rows; i++)
                {
                    // One try per row: a bad row is traced and skipped, and later rows are still
                    // migrated.
                    try
                    {
                        // All seven cells are parsed before any entry is added, so a parse failure
                        // adds nothing for that row.
                        Double tmpTime=MyConvert.ToDouble(tab[i, "Time"]);
                        Double tmpWavelength = MyConvert.ToDouble(tab[i, "Wavelength"]);
                        Double tmpBalance = MyConvert.ToDouble(tab[i, "Balance"]);
                        Int32 tmpSpectrumType = MyConvert.ToInt32(tab[i, "Spectrum"]);
                        Int32 tmpFrom = MyConvert.ToInt32(tab[i, "From"]);
                        Int32 tmpTo = MyConvert.ToInt32(tab[i, "To"]);
                        Int32 tmpStep = MyConvert.ToInt32(tab[i, "Step"]);

                        #region convert to BO

                        //Add TT_CHANGE_RAW_WL
                        if (tmpWavelength > 0.0)
                        {
                            // A positive wavelength gives a signal change. Example row: Time 2,
                            // Wavelength 254, Balance 0, Spectrum 0 adds one ChangeSignal at time
                            // 2 with wavelength 254 and nothing else.
                            object instWavelengthItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
                            // If CreateInstruction returned another type, the as cast gives null
                            // and the next assignment throws; the row's catch then traces it.
                            ChangeSignal insWavelengthItem_1200 = instWavelengthItemBlock_1200 as ChangeSignal;
                            insWavelengthItem_1200.Time = tmpTime;
                            insWavelengthItem_1200.Signal.UseSignal = true;
                            insWavelengthItem_1200.Signal.Wavelength = tmpWavelength;                   
                            mthBO.Method.Timetable.TimetableEntry.Add(insWavelengthItem_1200);                            
                        }
                        //Add TT_CHANGE_AUTO_BAL
                        if (tmpBalance > 0.0)
                        {
                            // Any positive balance cell adds one balance entry with DoBalance
                            // true; the cell's own number is not carried over.
                            object instBalanceItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeBalance));
                            ChangeBalance insBalanceItem_1200 = instBalanceItemBlock_1200 as ChangeBalance;
                            insBalanceItem_1200.Time = tmpTime;
                            insBalanceItem_1200.DoBalance = true;
                            mthBO.Method.Timetable.TimetableEntry.Add(insBalanceItem_1200);                         
                        }
                        //Add TT_CHANGE_SPEC_TYPE
                        if (tmpSpectrumType > 0)
                        {
                            // A positive spectrum type adds a scan change that takes From, To and
                            // Step from the same row, e.g. Spectrum 2, From 200, To 400, Step 2.
                            object instScanItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeScan));
                            ChangeScan insScanItem_1200 = instScanItemBlock_1200 as ChangeScan;
                            insScanItem_1200.Time = tmpTime;
                            insScanItem_1200.ScanVariables.ScanType = tmpSpectrumType;
                            insScanItem_1200.ScanVariables.WavelengthFrom = tmpFrom;
                            insScanItem_1200.ScanVariables.WavelengthTo = tmpTo;
                            insScanItem_1200.ScanVariables.WavelengthStep = tmpStep;
                            // For one row the entries are added in the order signal, balance,
                            // scan, all with the same time.
                            mthBO.Method.Timetable.TimetableEntry.Add(insScanItem_1200);     
                        }                        

                        #endregion
                    }
                    catch (Exception e)
                    {
                        tracer.TraceError("TimeTable");
                        tracer.TraceException(e);
                    }

                }
                #endregion

                /*---------------------------------------------------------------------------------------*/

                #region Migrate Contacts Time Table<ndr>Contact_tt</ndr>
                //Migrate <contactsTimetable>

                try
                {
                // Sets the starting state of each contact: 0 gives Off and any other number, e.g.
                // 1 or -1, gives On. A failed read skips the contacts after it.
                mthBO.Method.ExtContacts.Contact1 = Convert.ToDouble(obj(1).ndr("Contact_1").Value)==0?ExtContactsModeEnum.Off:ExtContactsModeEnum.On;
                mthBO.Method.ExtContacts.Contact2 = Convert.ToDouble(obj(1).ndr("Contact_2").Value)==0?ExtContactsModeEnum.Off:ExtContactsModeEnum.On;
                mthBO.Method.ExtContacts.Contact3 = Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
                mthBO.Method.ExtContacts.Contact4 = Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.On;
                }
                catch(Exception e)
                {
                    // These defaults fail as one group; the contact timetable below is still
                    // processed.
                    tracer.TraceError("Contacts");
                    tracer.TraceException(e);
                }

                // As with the timetable, this lookup is outside any try, so a failure here ends
                // Migrate with an exception.
                Tab tabCont = obj(1).tab("Contact_tt");
                // Same 1-based, inclusive row loop as the timetable; these entries go after every
                // timetable entry added above.
                for (int i = 1; i <= tabCont.Rows; i++)
                {
                    try {        
                        // The five cells are parsed first, so a bad cell drops the whole row
                        // before any contact entry is added.
                        Double tmpTime = MyConvert.ToDouble(tabCont[i, "Time"]);
                        Double tmpCont1 = MyConvert.ToDouble(tabCont[i, "Contact_1"]);
                        Double tmpCont2 = MyConvert.ToDouble(tabCont[i, "Contact_2"]);
                        Double tmpCont3 = MyConvert.ToDouble(tabCont[i, "Contact_3"]);
                        Double tmpCont4 = MyConvert.ToDouble(tabCont[i, "Contact_4"]);

                        //Add TT_CHANGE_CONTACT
                        if (tmpCont1 != 0.0)
                        {
                            // A cell of 0 means no change for that contact. For a non-zero cell, 1
                            // gives Off and any other value gives On. Example row: Time 4,
                            // Contact_1 2, Contact_2 1, others 0 adds two entries at time 4:
                            // Contact1 On, then Contact2 Off.
                            object instContItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ChangeExternalContacts insContItem_1200 = instContItemBlock_1200 as ChangeExternalContacts;
                            insContItem_1200.Time = tmpTime;
                            insContItem_1200.Contact = ExtContactsEnum.Contact1;
                            // The comparison is with exactly 1.0; values such as 0.5 or 3 fall to
                            // the On branch.
                            if (tmpCont1 == 1.0)
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.Off;
                            }
                            else
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.On;
                            }

                            mthBO.Method.Timetable.TimetableEntry.Add(insContItem_1200);
                        }
                        // Contact 2 follows the same rule as contact 1: 0 skips, 1 gives Off,
                        // anything else gives On.
                        if (tmpCont2 != 0.0)
                        {
                            object instContItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ChangeExternalContacts insContItem_1200 = instContItemBlock_1200 as ChangeExternalContacts;
                            insContItem_1200.Time = tmpTime;
                            insContItem_1200.Contact = ExtContactsEnum.Contact2;
                            if (tmpCont2 == 1.0)
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.Off;
                            }
                            else
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.On;
                            }

                            mthBO.Method.Timetable.TimetableEntry.Add(insContItem_1200);
                        }
                        // Contact 3 uses the same rule; its entry is added after contacts 1 and 2
                        // for that row.
                        if (tmpCont3 != 0.0)
                        {
                            object instContItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ChangeExternalContacts insContItem_1200 = instContItemBlock_1200 as ChangeExternalContacts;
                            insContItem_1200.Time = tmpTime;
                            insContItem_1200.Contact = ExtContactsEnum.Contact3;
                            if (tmpCont3 == 1.0)
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.Off;
                            }
                            else
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.On;
                            }

                            mthBO.Method.Timetable.TimetableEntry.Add(insContItem_1200);
                        }
                        // Contact 4 uses the same rule and is always the last entry added for the
                        // row.
                        if (tmpCont4 != 0.0)
                        {
                            object instContItemBlock_1200 = mthBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                            ChangeExternalContacts insContItem_1200 = instContItemBlock_1200 as ChangeExternalContacts;
                            insContItem_1200.Time = tmpTime;
                            insContItem_1200.Contact = ExtContactsEnum.Contact4;
                            if (tmpCont4 == 1.0)
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.Off;
                            }
                            else
                            {
                                insContItem_1200.ContactState = ExtContactsModeEnum.On;
                            }

                            mthBO.Method.Timetable.TimetableEntry.Add(insContItem_1200);
                        }
                    }
                    catch (Exception e)
                    {
                        tracer.TraceError("Contacts TimeTable");
                        tracer.TraceException(e);
                    }                    
                }
                #endregion

                /*---------------------------------------------------------------------------------------*/

                // write out config pars here...
                try
                {
                    // Serialization covers everything set above; groups that failed appear with
                    // the values the factory object had.
                    strMigratedMethod = mthBO.SerializeCurrentMethod();
                    return true;
                }
                catch (Exception e)
                {
                    // On failure the message and stack trace appear in a modal message box titled
                    // with the exception source. Migrate then returns false, leaving
                    // strMigratedMethod as "".
                    string strErrString = e.Message + "\n" + e.StackTrace;
                    MessageBox.Show(strErrString, e.Source);

                    return false;
                }
            }
        }

    }

    
}
