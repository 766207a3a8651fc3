/*
 * Converts a sampler method stored in the file given to the constructor into sampler method and
 * pretreatment business objects, then returns both as serialized strings. It reads single values
 * through the inherited obj(1).ndr lookup and tables through obj(1).tab. Migrate is the only entry
 * point and fills the method section by section, each in its own try block, so one unreadable
 * value is traced and the later sections still import. Only when the stored injection mode is 3
 * does it also walk the program table and turn each row into a pretreatment instruction. The
 * private PlatePos helpers decode packed plate-position integers from those values into location
 * text such as P2-C-05.
 */
using System;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.Util.DopFacade;

using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /// <summary>
    /// Keeps no state of its own besides what the base class holds for the file. Each Migrate call
    /// builds fresh business objects, so only the static trace source is shared between calls and
    /// instances.
    /// </summary>
    class MigrateWlsFile : RegFile
    {
        /// <summary>
        /// Shared by every instance. Migrate wraps its whole run in a ScopeTracer on this source
        /// and reports each failed section through it.
        /// </summary>
        protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("IxdaVio.MethodMigration");

        const int PLATEPOS_MAX_LENGTH = 20;
        /// <summary>
        /// Packed value meaning no position. PlatePosUIGetString turns it into an empty string
        /// rather than "invalid".
        /// </summary>
        const int PLATEPOS_BLANKRUN   = -1;
        /// <summary>
        /// Returned by PlatePosGetNumber when a plate, row or column is zero, negative or above its
        /// maximum.
        /// </summary>
        const int PLATEPOS_INVALID    = -999;
        /// <summary>
        /// Added to the zero-based column remainder so decoded columns start at 1.
        /// </summary>
        const int OFFSET_PLATECOL     = 1;
        const int OFFSET_PLATEROW     = 64;
        /// <summary>
        /// Weight of the plate number in a packed position: plate * 4096 + (row - 1) * 64 + (column
        /// - 1). For example, plate 2, row 3, column 5 packs to 8192 + 128 + 4 = 8324.
        /// </summary>
        const int OFFSET_PLATENUM     = 4096;
        /// <summary>
        /// Also used as the modulus that separates the column from the row in PlatePosGetColumn.
        /// </summary>
        const int MAX_PLATECOL        = 64;
        /// <summary>
        /// Also used as the row stride: rows sit 64 apart inside a plate's 4096-value block, and 64
        /// rows of 64 columns exactly fill that block.
        /// </summary>
        const int MAX_PLATEROW        = 64;
        /// <summary>
        /// Plate numbers decode only in 1..99. A quotient above 99 decodes as plate 0, which the
        /// callers treat as a value that is not a plate position.
        /// </summary>
        const int MAX_PLATENUM        = 99;
        
        /*
            PlatePosUIGetString()
            formats short message or longer with "P"+platenum prepended for string display

            parameters:
            nPlatePosNumber
            bShortString
                false => "P" + plate number + position string
                true  => position string only

            returns: string
        */
        string PlatePosUIGetString(int nPlatePosNumber, bool bShortString)
        {
            // Gives "P2-C-05" in long form or "C-05" in short form: the row becomes a letter
            // counted from 'A' and the column is padded to two digits. Values that decode to plate
            // 0 are not plate positions. For those, -1 gives an empty string, other negatives give
            // "invalid", and non-negative values are printed as plain numbers, so 12 gives "12".
            int nPlateNum;
            string ret = "";

            // Plate 0 here covers every value below 4096, all negatives, and everything from 100 *
            // 4096 upward.
            nPlateNum = PlatePosGetPlateNum(nPlatePosNumber);

            // The first else pairs with the bShortString test and the second with the plate test,
            // as the indentation shows. Worked case 8324: plate 2, row 3 so 'A' + 2 = 'C', column
            // 5, giving "P2-C-05" or "C-05".
            if (nPlateNum > 0)
                if (bShortString)
                    ret = String.Format("{0}-{1:00}", (char)('A' + (PlatePosGetRow(nPlatePosNumber) - 1)), PlatePosGetColumn(nPlatePosNumber));
                else
                    ret = String.Format("P{0:D}-{1}-{2:00}", nPlateNum, (char)('A' + (PlatePosGetRow(nPlatePosNumber) - 1)), PlatePosGetColumn(nPlatePosNumber));
            else
                if (nPlatePosNumber == PLATEPOS_BLANKRUN)
                    ret = "";
                else
                    if (nPlatePosNumber < 0)
                        ret = "invalid";
                    else
                        ret = nPlatePosNumber.ToString();

            return ret;
        }

        /// <summary>
        /// Integer division by 4096 gives the plate. Results above 99 or below 0 are clamped to 0,
        /// so callers can treat 0 as "no plate".
        /// </summary>
        int PlatePosGetPlateNum(int nPlatePosNumber)
        {
            int nPlate = 0;
            
            // The assignment inside the condition stores the quotient and tests it in one step.
            // For example, 409600 / 4096 = 100, which exceeds 99 and becomes 0.
            if ((nPlate = nPlatePosNumber / OFFSET_PLATENUM) > MAX_PLATENUM)
                nPlate = 0;
            
            // Division truncates toward zero, so values from -4095 to 4095 already give 0. Only
            // -4096 or below reaches here, for example -5000 / 4096 = -1.
            if (nPlate < 0)
                nPlate = 0;
	
            return nPlate;
        }


        /// <summary>
        /// Returns the 1-based column, or 0 when the plate part is outside 1..99. For 8324, the
        /// in-plate remainder is 8324 % 4096 = 132, and 1 + 132 % 64 = 5.
        /// </summary>
        int PlatePosGetColumn(int nPlatePosNumber)
        {
            int nPlate = 0, nCol = 0;
            if ((nPlate = nPlatePosNumber / OFFSET_PLATENUM) > 0 && nPlate <= MAX_PLATENUM)
            { // valid platenum, so extract
                // Drops the plate part, leaving only (row - 1) * 64 + (column - 1).
                nPlatePosNumber %= OFFSET_PLATENUM;
                nCol = OFFSET_PLATECOL + nPlatePosNumber % MAX_PLATECOL;
            }

            // Real columns start at 1, so a returned 0 marks a value that is not a plate position.
            return nCol;
        }

        /// <summary>
        /// Returns the 1-based row the same way, or 0 when the value is not on a plate. For 8324,
        /// the remainder 132 gives 1 + 132 / 64 = 3.
        /// </summary>
        int PlatePosGetRow(int nPlatePosNumber)
        {
            int nPlate = 0, nRow = 0;
            if ((nPlate = nPlatePosNumber / OFFSET_PLATENUM) > 0 && nPlate <= MAX_PLATENUM)
            { // valid platenum, so extract
                nPlatePosNumber %= OFFSET_PLATENUM;
                nRow = 1 + (nPlatePosNumber / MAX_PLATEROW);
            }

            return nRow;
        }

        /// <summary>
        /// Inverse of the three decoders: packs 1-based coordinates into one integer, or returns
        /// -999 when any coordinate is zero, negative or above its maximum. Plate 99, row 64,
        /// column 64 gives the largest value, 99 * 4096 + 63 * 64 + 63 = 409599.
        /// </summary>
        int PlatePosGetNumber(int nPlate, int nRow, int nCol)
        {
            int nPlatePosNumber;
            // The range check runs on the 1-based values. The pre-decrements below then make row
            // and column zero-based, so row 3, column 5 contribute 2 * 64 + 4.
            if (nPlate > MAX_PLATENUM || nRow > MAX_PLATEROW || nCol > MAX_PLATECOL ||            // out of range
                nPlate <= 0 || nRow <= 0 || nCol <= 0)   // incomplete coordinates
                nPlatePosNumber = PLATEPOS_INVALID;
            else
                nPlatePosNumber = (nPlate * OFFSET_PLATENUM) +
                                    ((--nRow) * MAX_PLATEROW) +
                                    (--nCol);
            return nPlatePosNumber;
        }
        //************************************************

        public MigrateWlsFile(string RegFile)
            : base(RegFile)
        {
        }

        /// <summary>
        /// Returns true with strMigratedMethod holding the serialized sampler method and
        /// strMigratedPretreatment holding the serialized pretreatment, or an empty string when the
        /// injection mode is not 3. It returns false after showing a message box if either
        /// serialization throws. strConfigXML supplies the configuration the business objects are
        /// built for. Values that fail to read or convert are traced and skipped per section, so a
        /// true result does not mean every stored value was imported.
        /// </summary>
        public bool Migrate(string strConfigXML, ref string strMigratedMethod, ref string strMigratedPretreatment, out Agilent.ChemStation.RapidControl.MethodConverter.IAuxTraceStorage[] auxTracesConverted)
        {
            // The tracer lives for the whole call, and every catch below reports through it before
            // moving on.
            using (ScopeTracer ourScopeTracer = new ScopeTracer(m_TraceSource, "MigrateWlsFile::Migrate"))
            {
            // Both outputs are cleared first, so a failed serialization never hands back text left
            // over from an earlier call.
            strMigratedMethod = "";
            strMigratedPretreatment = "";

            // Set only by InjectMode 3. It decides both whether the program table is converted and
            // whether a pretreatment is serialized.
            bool bInitTable = false;

            // The method and pretreatment objects are created from the deserialized configuration,
            // so the configuration must be deserialized before either factory call.
            SamplerConfigBO xSamplerConfig = ConfigBOFactory.SamplerConfigBO();
            xSamplerConfig.DeserializeCurrentConfig(strConfigXML);
            SamplerMethodBO xSamplerMethod = MethodBOFactory.SamplerMethodBO(xSamplerConfig.Config);
            SamplerPretreatmentBO xSamplerPretreatment = MethodBOFactory.SamplerPretreatmentBO(xSamplerConfig.Config);

            // The array is allocated before any read, so the out parameter is always assigned. If
            // reading StoreTemp throws, its single element stays null.
            auxTracesConverted = new AuxTraceStorageHelper[1];

            // Import aux trace
            try
            {
                // StoreTemp equal to 1 enables the first aux trace. Any other number disables it.
                if (Convert.ToInt32(obj(1).ndr("StoreTemp").Value) == 1)
                {
                    auxTracesConverted[0] = new AuxTraceStorageHelper(0, true);
                }
                else
                {
                    auxTracesConverted[0] = new AuxTraceStorageHelper(0, false);
                }
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("AuxTraces");
                ourScopeTracer.TraceException(ex);
            }

            //Import Stoptime
            try
            {
                // Stoptime 0 and -1 both switch the stop time off. Any other value, for example
                // 12.5, sets stop time mode Set with that value.
                if (MyConvert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)
                {
                    xSamplerMethod.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                }
                else if (MyConvert.ToDouble(obj(1).ndr("Stoptime").Value) == -1)
                {
                    xSamplerMethod.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                }
                else
                {
                    xSamplerMethod.Method.StopTime.StopTimeMode = StopTimeModeEnum.Set;
                    xSamplerMethod.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
                }

                // This check comes after the Stoptime checks, so StoptimeAsPump = 1 replaces a set
                // stop time with Off. Both reads share one try, so a failure reading Stoptime
                // skips this check as well.
                if (Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == 1)
                {
                    xSamplerMethod.Method.StopTime.StopTimeMode = StopTimeModeEnum.Off;
                }
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("Stoptime");
                ourScopeTracer.TraceException(ex);
            }

            //Import Posttime
            try
            {
                // Posttime 0 switches the post time off. Any other value is set as given.
                if (MyConvert.ToDouble(obj(1).ndr("Posttime").Value) == 0)
                {
                    xSamplerMethod.Method.PostTime.PostTimeMode = PostTimeModeEnum.Off;
                }
                else
                {
                    xSamplerMethod.Method.PostTime.PostTimeMode = PostTimeModeEnum.Set;
                    xSamplerMethod.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
                }
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("Posttime");
                ourScopeTracer.TraceException(ex);
            }

            //Import Injection
            int nMode;
            // nMode is reused by the overlap section below. The volume is set before the mode is
            // read, so a bad InjectMode keeps the volume but leaves the injection mode and
            // bInitTable unchanged.
            try
            {
                xSamplerMethod.Method.Injection.InjectionVolume = MyConvert.ToDouble(obj(1).ndr("InjVolume").Value);
                nMode = Convert.ToInt32(obj(1).ndr("InjectMode").Value);
                // Modes other than 1, 2 and 3 leave the injection mode as the factory created it.
                switch (nMode)
                {
                    case 1:
                        xSamplerMethod.Method.Injection.InjectionMode = InjectionModeEnum.Standard;
                        break;
                    case 2:
                        xSamplerMethod.Method.Injection.InjectionMode = InjectionModeEnum.ExtendedWash;
                        // WashMode 0 takes WashVial as text unchanged, plus a wash time. Any other
                        // WashMode reads WashVial as a packed plate position and uses a cycle
                        // count instead of a time; for example, 4096 decodes to P1-A-01.
                        if (Convert.ToInt32(obj(1).ndr("WashMode").Value) == 0)
                        {
                            xSamplerMethod.Method.Injection.NeedleWash.NeedleWashLocation = NeedleWashLocationEnum.External;
                            xSamplerMethod.Method.Injection.NeedleWash.UIWashPosition = Convert.ToString(obj(1).ndr("WashVial").Value);
                            xSamplerMethod.Method.Injection.NeedleWash.WashTime = MyConvert.ToDouble(obj(1).ndr("WashTime").Value);
                        }
                        else
                        {
                            xSamplerMethod.Method.Injection.NeedleWash.NeedleWashLocation = NeedleWashLocationEnum.External1;
                            xSamplerMethod.Method.Injection.NeedleWash.WashCycles = MyConvert.ToInt32(obj(1).ndr("WashRepeat").Value);
                            // In long form a value below 4096, such as 7, comes back as the plain
                            // text "7".
                            xSamplerMethod.Method.Injection.NeedleWash.UIWashPosition = PlatePosUIGetString(MyConvert.ToInt32(obj(1).ndr("WashVial").Value), false);
                        }
                        break;
                    case 3:
                        // Marks the program table for conversion after the method sections.
                        bInitTable = true;
                        xSamplerMethod.Method.Injection.InjectionMode = InjectionModeEnum.Standard; //for init, overlapped overrides this
                        break;
                }
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("Injection");
                ourScopeTracer.TraceException(ex);
            }

            //Import HighThroughput
            try
            {
                // Overlap is turned on only for OVLP_Mode 1 or 2. With OVLP_Enable 1 and any other
                // mode, OverlapEnabled is left untouched. OVLP_Time is read only for the
                // time-based start.
                if (Convert.ToInt32(obj(1).ndr("OVLP_Enable").Value) == 1)
                {
                    nMode = Convert.ToInt32(obj(1).ndr("OVLP_Mode").Value);
                    switch (nMode)
                    {
                        case 1:
                            xSamplerMethod.Method.HighThroughput.OverlappedInjection.OverlapEnabled = true;
                            xSamplerMethod.Method.HighThroughput.OverlappedInjection.OverlapStartMode = OverlapStartModeEnum.WhenSampleIsFlushedOut;
                            break;
                        case 2:
                            xSamplerMethod.Method.HighThroughput.OverlappedInjection.OverlapEnabled = true;
                            xSamplerMethod.Method.HighThroughput.OverlappedInjection.OverlapStartMode = OverlapStartModeEnum.AfterPeriodOfTime;
                            xSamplerMethod.Method.HighThroughput.OverlappedInjection.WaitTime = MyConvert.ToDouble(obj(1).ndr("OVLP_Time").Value);
                            break;
                    }
                }
                else
                {
                    xSamplerMethod.Method.HighThroughput.OverlappedInjection.OverlapEnabled = false;

                }
                // Any nonzero SwitchBypass enables switching the valve to bypass after injection.
                if (Convert.ToInt32(obj(1).ndr("SwitchBypass").Value) == 0)
                {
                    xSamplerMethod.Method.HighThroughput.ValveToBypassAfterInjectionEnabled = false;
                }
                else
                {
                    xSamplerMethod.Method.HighThroughput.ValveToBypassAfterInjectionEnabled = true;
                }
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("HighThroughput");
                ourScopeTracer.TraceException(ex);
            }

            //Import Rinse Valve
            try
            {
                // Any nonzero Enable_Rinse enables the purge kit. The four rinse speeds and
                // volumes are copied even when the kit is off.
                if (Convert.ToInt32(obj(1).ndr("Enable_Rinse").Value) == 0)
                {
                    xSamplerMethod.Method.RinseValve.InjectorPurgeKitEnabled = false;
                }
                else
                {
                    xSamplerMethod.Method.RinseValve.InjectorPurgeKitEnabled = true;
                }
                xSamplerMethod.Method.RinseValve.RinseDrawSpeed = MyConvert.ToDouble(obj(1).ndr("DSpR").Value);
                xSamplerMethod.Method.RinseValve.RinseEjectSpeed = MyConvert.ToDouble(obj(1).ndr("ESpR").Value);
                xSamplerMethod.Method.RinseValve.RinseVolume = MyConvert.ToDouble(obj(1).ndr("RVol").Value);
                xSamplerMethod.Method.RinseValve.RinseVolume2 = MyConvert.ToDouble(obj(1).ndr("RVl2").Value);
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("RinseValve");
                ourScopeTracer.TraceException(ex);
            }

            //Import Valveswitching
            try
            {
                // A positive HTLC_ENABLE ignores the stored co_time values and sets a fixed
                // scheme: switches 1 and 2 enabled at 0.01 and 0.02, switches 3 and 4 disabled,
                // and two valve movements.
                if (MyConvert.ToInt32(obj(1).ndr("HTLC_ENABLE").Value) > 0)
                {
                    xSamplerMethod.Method.ValveSwitching.ValveSwitchTime1.SwitchTime = 0.01;
                    xSamplerMethod.Method.ValveSwitching.ValveSwitchTime2.SwitchTime = 0.02;
                    xSamplerMethod.Method.ValveSwitching.ValveSwitchTime1.SwitchTimeEnabled = true;
                    xSamplerMethod.Method.ValveSwitching.ValveSwitchTime2.SwitchTimeEnabled = true;
                    xSamplerMethod.Method.ValveSwitching.ValveSwitchTime3.SwitchTimeEnabled = false;
                    xSamplerMethod.Method.ValveSwitching.ValveSwitchTime4.SwitchTimeEnabled = false;
                    xSamplerMethod.Method.ValveSwitching.ValveMovements = 2;
                }
                else
                {
                    xSamplerMethod.Method.ValveSwitching.ValveMovements = MyConvert.ToInt32(obj(1).ndr("").Value);

                    // Each co_time above 0 is copied and enabled. A value of 0 or less only
                    // disables that switch and leaves its time as it was. A read failure in any
                    // switch stops the switches after it, because all four share one try.
                    if (MyConvert.ToDouble(obj(1).ndr("co_time1").Value) > 0)
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime1.SwitchTime = MyConvert.ToDouble(obj(1).ndr("co_time1").Value);
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime1.SwitchTimeEnabled = true;
                    }
                    else
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime1.SwitchTimeEnabled = false;
                    }

                    if (MyConvert.ToDouble(obj(1).ndr("co_time2").Value) > 0)
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime2.SwitchTime = MyConvert.ToDouble(obj(1).ndr("co_time2").Value);
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime2.SwitchTimeEnabled = true;
                    }
                    else
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime2.SwitchTimeEnabled = false;
                    }
                    if (MyConvert.ToDouble(obj(1).ndr("co_time3").Value) > 0)
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime3.SwitchTime = MyConvert.ToDouble(obj(1).ndr("co_time3").Value);
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime3.SwitchTimeEnabled = true;
                    }
                    else
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime3.SwitchTimeEnabled = false;
                    }
                    if (MyConvert.ToDouble(obj(1).ndr("co_time4").Value) > 0)
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime4.SwitchTime = MyConvert.ToDouble(obj(1).ndr("co_time4").Value);
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime4.SwitchTimeEnabled = true;
                    }
                    else
                    {
                        xSamplerMethod.Method.ValveSwitching.ValveSwitchTime4.SwitchTimeEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("ValveSwitching");
                ourScopeTracer.TraceException(ex);
            }

            //Import Auxiliary
            try
            {
                // DTCTDrawPos must equal exactly 1 to enable draw position detection. BypassAfter
                // sets the sample flush-out factor, and Equilibration sets the wait after drawing.
                xSamplerMethod.Method.Auxiliary.DrawSpeed = MyConvert.ToDouble(obj(1).ndr("DrawSpeed").Value);
                xSamplerMethod.Method.Auxiliary.EjectSpeed = MyConvert.ToDouble(obj(1).ndr("EjectSpeed").Value);
                xSamplerMethod.Method.Auxiliary.DrawPositionOffset = MyConvert.ToDouble(obj(1).ndr("DrawPosition").Value);
                if (MyConvert.ToDouble(obj(1).ndr("DTCTDrawPos").Value) == 1)
                {
                    xSamplerMethod.Method.Auxiliary.DrawPositionDetectionEnabled = true;
                }
                else
                {
                    xSamplerMethod.Method.Auxiliary.DrawPositionDetectionEnabled = false;
                }
                xSamplerMethod.Method.Auxiliary.SampleFlushOutFactor = MyConvert.ToDouble(obj(1).ndr("BypassAfter").Value);
                xSamplerMethod.Method.Auxiliary.WaitTimeAfterDrawing = MyConvert.ToDouble(obj(1).ndr("Equilibration").Value);
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("Auxiliary");
                ourScopeTracer.TraceException(ex);
            }

            //Convert Pretreatment, depending on InjectMode
            if (bInitTable)
            {
                // This lookup is outside any try, so an exception here leaves Migrate through the
                // using block instead of being traced.
                Tab tbProgram = obj(1).tab("ProgTable");

                // Rows are 1-based and the bound is inclusive. Each row is converted in its own
                // try, so a failing row is traced and dropped while later rows still import in
                // table order.
                for (int i = 1; i <= tbProgram.Rows; i++)
                {
                    try
                    {

                        // All five parameters are parsed as both int and double up front. If any
                        // of these conversions throws, the whole row is skipped, even for
                        // functions that never use that column.
                        int nFunc = MyConvert.ToInt32(tbProgram[i, "Function"]);
                        int nParam0Int = MyConvert.ToInt32(tbProgram[i, "Param_0"]);
                        double dParam0Dbl = MyConvert.ToDouble(tbProgram[i, "Param_0"]);
                        int nParam1Int = MyConvert.ToInt32(tbProgram[i, "Param_1"]);
                        double dParam1Dbl = MyConvert.ToDouble(tbProgram[i, "Param_1"]);
                        int nParam2Int = MyConvert.ToInt32(tbProgram[i, "Param_2"]);
                        double dParam2Dbl = MyConvert.ToDouble(tbProgram[i, "Param_2"]);
                        int nParam3Int = MyConvert.ToInt32(tbProgram[i, "Param_3"]);
                        double dParam3Dbl = MyConvert.ToDouble(tbProgram[i, "Param_3"]);
                        int nParam4Int = MyConvert.ToInt32(tbProgram[i, "Param_4"]);
                        double dParam4Dbl = MyConvert.ToDouble(tbProgram[i, "Param_4"]);

                        // Function codes with no case below, such as 14 or 15, add no instruction.
                        switch (nFunc)
                        {
                            case 0: //Draw
                                // Each instruction is added to the pretreatment only at the end of
                                // its case, so an exception partway through a case loses that
                                // row's instruction.
                                InstructionDraw XDraw = (InstructionDraw)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionDraw));
                                // Volume starts at Max. Param_0 -0.01 keeps Max, -0.02 selects
                                // Default, and any value of 0 or more is used as given, so 5 gives
                                // UserDefined 5. Other negatives stay at Max.
                                XDraw.Volume.VolumeMode = VolumeModeEnum.Max;
                                if (dParam0Dbl == -0.01)
                                {
                                    XDraw.Volume.VolumeMode = VolumeModeEnum.Max;
                                }
                                if (dParam0Dbl == -0.02)
                                {
                                    XDraw.Volume.VolumeMode = VolumeModeEnum.Default;
                                }
                                if (dParam0Dbl >= 0)
                                {
                                    XDraw.Volume.VolumeMode = VolumeModeEnum.UserDefined;
                                    XDraw.Volume.VolumeValue = dParam0Dbl;
                                }
                                // Param_1 picks the source and Param_2 qualifies it as a tray
                                // number, a packed plate position turned into text, or a vial
                                // number. Param_1 values with no case leave the source as created.
                                switch (nParam1Int)
                                {
                                    case 0: //CurrentSampler
                                        XDraw.Source = DrawSourceEnum.CurrentSampler;
                                        break;
                                    case 1: //Tray
                                        XDraw.Source = DrawSourceEnum.Tray;
                                        XDraw.TrayPlus.Tray = nParam2Int;
                                        break;
                                    case 2: //Sampler
                                        XDraw.Source = DrawSourceEnum.Sampler;
                                        XDraw.SamplerPosition.UILocationString = PlatePosUIGetString(nParam2Int, false);
                                        break;
                                    case 3: //Metering Device
                                        XDraw.Source = DrawSourceEnum.MeteringDevice;
                                        break;
                                    case 4: //External
                                        XDraw.Source = DrawSourceEnum.External;
                                        break;
                                    case 5: //Vial
                                        XDraw.Source = DrawSourceEnum.Vial;
                                        XDraw.VialPlus.VialNumber = nParam2Int;
                                        break;
                                }
                                // Speed starts at Maximum. Param_3 0.5 gives Standard, and
                                // anything above 0.6 is kept as a user value, for example 0.8. Any
                                // other value, including 0.3, stays Maximum.
                                XDraw.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                if (dParam3Dbl == 0.6)
                                {
                                    XDraw.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                }
                                if (dParam3Dbl == 0.5)
                                {
                                    XDraw.Speed.SpeedMode = SpeedModeEnum.Standard;
                                }
                                if (dParam3Dbl > 0.6)
                                {
                                    XDraw.Speed.SpeedMode = SpeedModeEnum.UserDefined;
                                    XDraw.Speed.SpeedValue = dParam3Dbl;
                                }
                                // The offset is automatic unless Param_4 is above -10.1, in which
                                // case Param_4 becomes the needle offset; for example, 0 gives
                                // SpecifyNeedleOffset 0. -10.1 and anything below it stay
                                // automatic.
                                XDraw.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                if (dParam4Dbl == -10.1)
                                {
                                    XDraw.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                }
                                if (dParam4Dbl > -10.1)
                                {
                                    XDraw.Offset.OffsetMode = OffsetEnum.SpecifyNeedleOffset;
                                    XDraw.Offset.OffsetValue = dParam4Dbl;
                                }
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XDraw);
                                break;

                            case 1: //Eject
                                // Uses the same volume, speed and offset rules as Draw. The only
                                // change in the source mapping is that Param_1 4 gives the WasteEx
                                // destination.
                                InstructionEject XEject = (InstructionEject)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionEject));
                                XEject.Volume.VolumeMode = VolumeModeEnum.Max;
                                if (dParam0Dbl == -0.01)
                                {
                                    XEject.Volume.VolumeMode = VolumeModeEnum.Max;
                                }
                                if (dParam0Dbl == -0.02)
                                {
                                    XEject.Volume.VolumeMode = VolumeModeEnum.Default;
                                }
                                if (dParam0Dbl >= 0)
                                {
                                    XEject.Volume.VolumeMode = VolumeModeEnum.UserDefined;
                                    XEject.Volume.VolumeValue = dParam0Dbl;
                                }
                                switch (nParam1Int)
                                {
                                    case 0: //CurrentSampler
                                        XEject.Source = EjectDestinationEnum.CurrentSampler;
                                        break;
                                    case 1: //Tray
                                        XEject.Source = EjectDestinationEnum.Tray;
                                        XEject.TrayPlus.Tray = nParam2Int;
                                        break;
                                    case 2: //Sampler
                                        XEject.Source = EjectDestinationEnum.Sampler;
                                        XEject.SamplerPosition.UILocationString = PlatePosUIGetString(nParam2Int, false);
                                        break;
                                    case 3: //Metering Device
                                        XEject.Source = EjectDestinationEnum.MeteringDevice;
                                        break;
                                    case 4: //External
                                        XEject.Source = EjectDestinationEnum.WasteEx;
                                        break;
                                    case 5: //Vial
                                        XEject.Source = EjectDestinationEnum.Vial;
                                        XEject.VialPlus.VialNumber = nParam2Int;
                                        break;
                                }
                                XEject.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                if (dParam3Dbl == 0.6)
                                {
                                    XEject.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                }
                                if (dParam3Dbl == 0.5)
                                {
                                    XEject.Speed.SpeedMode = SpeedModeEnum.Standard;
                                }
                                if (dParam3Dbl > 0.6)
                                {
                                    XEject.Speed.SpeedMode = SpeedModeEnum.UserDefined;
                                    XEject.Speed.SpeedValue = dParam3Dbl;
                                }
                                XEject.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                if (dParam4Dbl == -10.1)
                                {
                                    XEject.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                }
                                if (dParam4Dbl > -10.1)
                                {
                                    XEject.Offset.OffsetMode = OffsetEnum.SpecifyNeedleOffset;
                                    XEject.Offset.OffsetValue = dParam4Dbl;
                                }
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XEject);
                                break;

                            case 2: //Mix
                                // Volume, source and speed follow Draw, with Param_1 4 giving
                                // WashEx. Param_4 is read as the repetition count instead of a
                                // needle offset.
                                InstructionMix XMix = (InstructionMix)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionMix));
                                XMix.Volume.VolumeMode = VolumeModeEnum.Max;
                                if (dParam0Dbl == -0.01)
                                {
                                    XMix.Volume.VolumeMode = VolumeModeEnum.Max;
                                }
                                if (dParam0Dbl == -0.02)
                                {
                                    XMix.Volume.VolumeMode = VolumeModeEnum.Default;
                                }
                                if (dParam0Dbl >= 0)
                                {
                                    XMix.Volume.VolumeMode = VolumeModeEnum.UserDefined;
                                    XMix.Volume.VolumeValue = dParam0Dbl;
                                }
                                switch (nParam1Int)
                                {
                                    case 0: //CurrentSampler
                                        XMix.Source = MixSourceEnum.CurrentSampler;
                                        break;
                                    case 1: //Tray
                                        XMix.Source = MixSourceEnum.Tray;
                                        XMix.TrayPlus.Tray = nParam2Int;
                                        break;
                                    case 2: //Sampler
                                        XMix.Source = MixSourceEnum.Sampler;
                                        XMix.SamplerPosition.UILocationString = PlatePosUIGetString(nParam2Int, false);
                                        break;
                                    case 3: //Metering Device
                                        XMix.Source = MixSourceEnum.MeteringDevice;
                                        break;
                                    case 4: //External
                                        XMix.Source = MixSourceEnum.WashEx;
                                        break;
                                    case 5: //Vial
                                        XMix.Source = MixSourceEnum.Vial;
                                        XMix.VialPlus.VialNumber = nParam2Int;
                                        break;
                                }
                                XMix.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                if (dParam3Dbl == 0.6)
                                {
                                    XMix.Speed.SpeedMode = SpeedModeEnum.Maximum;
                                }
                                if (dParam3Dbl == 0.5)
                                {
                                    XMix.Speed.SpeedMode = SpeedModeEnum.Standard;
                                }
                                if (dParam3Dbl > 0.6)
                                {
                                    XMix.Speed.SpeedMode = SpeedModeEnum.UserDefined;
                                    XMix.Speed.SpeedValue = dParam3Dbl;
                                }
                                XMix.Repetitions = nParam4Int;
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XMix);
                                break;

                            case 3: //Inject
                                // Inject takes no parameters from the row.
                                InstructionInject XInject = (InstructionInject)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionInject));
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XInject);
                                break;
                            case 4: //Wait
                                InstructionWait XWait = (InstructionWait)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionWait));
                                // Param_0, read as a double, is the wait time.
                                XWait.WaitTime = dParam0Dbl;
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XWait);
                                break;

                            case 5: //Valve
                                // Param_0 0, 1 and 2 set only the valve function. Param_0 3 also
                                // takes a time from Param_3 and a source from Param_1, which has
                                // no case 4 here. Other Param_0 values still add the instruction,
                                // with its function as created.
                                InstructionValve XValve = (InstructionValve)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionValve));
                                switch (nParam0Int)
                                {
                                    case 0: //Injection
                                        XValve.ValveFunc = ValveFuncEnum.Injection;
                                        break;
                                    case 1: //Continue
                                        XValve.ValveFunc = ValveFuncEnum.Continue;
                                        break;
                                    case 2: //Back To Bypass
                                        XValve.ValveFunc = ValveFuncEnum.BackToBypass;
                                        break;
                                    case 3: //Mainpass
                                        XValve.ValveFunc = ValveFuncEnum.Mainpass;
                                        XValve.Time = dParam3Dbl;
                                        switch (nParam1Int)
                                        {
                                            case 0: //CurrentSampler
                                                XValve.Source = ValveSourceEnum.CurrentSampler;
                                                break;
                                            case 1: //Tray
                                                XValve.Source = ValveSourceEnum.Tray;
                                                XValve.TrayPlus.Tray = nParam2Int;
                                                break;
                                            case 2: //Sampler
                                                XValve.Source = ValveSourceEnum.Sampler;
                                                XValve.SamplerPosition.UILocationString = PlatePosUIGetString(nParam2Int, false);
                                                break;
                                            case 3: //Metering Device
                                                XValve.Source = ValveSourceEnum.MeteringDevice;
                                                break;
                                            case 5: //Vial
                                                XValve.Source = ValveSourceEnum.Vial;
                                                XValve.VialPlus.VialNumber = nParam2Int;
                                                break;
                                        }
                                        // The needle offset applies only when Param_1 is not 3 or
                                        // 4, using the -10.1 rule from Draw. A source value with
                                        // no case, such as 6, still gets an offset.
                                        if (nParam1Int != 3 && nParam1Int != 4)
                                        {
                                            XValve.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                            if (dParam4Dbl == -10.1)
                                            {
                                                XValve.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                            }
                                            if (dParam4Dbl > -10.1)
                                            {
                                                XValve.Offset.OffsetMode = OffsetEnum.SpecifyNeedleOffset;
                                                XValve.Offset.OffsetValue = dParam4Dbl;
                                            }
                                        }
                                        break;
                                }
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XValve);
                                break;

                            case 6: //Wash/Needle
                                // Param_0 3 makes a wash instruction. Every other Param_0 makes a
                                // needle instruction.
                                if (nParam0Int == 3) //Wash
                                {
                                    InstructionWash XWash = (InstructionWash)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionWash));
                                    // Param_1 0 uses the current sampler, 1 a mainpass wash
                                    // lasting Param_3, and 2 an external wash with Param_3 as the
                                    // cycle count. For the external wash, the location string is
                                    // set only when Param_2 is above 0.
                                    switch (nParam1Int)
                                    {
                                        case 0: //CurrentSampler
                                            XWash.WashSource = WashSourceEnum.CurrentSampler;
                                            break;
                                        case 1: //Mainpass
                                            XWash.WashSource = WashSourceEnum.Mainpass;
                                            XWash.Time = dParam3Dbl;
                                            break;
                                        case 2: //External
                                            XWash.WashSource = WashSourceEnum.External;
                                            if (nParam2Int > 0)
                                            {
                                                XWash.SamplerPosition.UILocationString = PlatePosUIGetString(nParam2Int, false);
                                            }
                                            XWash.Cycles = nParam3Int;
                                            break;
                                    }
                                    xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XWash);
                                }
                                else //Needle
                                {
                                    InstructionNeedle XNeedle = (InstructionNeedle)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionNeedle));
                                    // Param_0 0 makes an injection, and 2 reads the target from
                                    // Param_1. Param_0 1, and any value with no case, add the
                                    // needle instruction as created.
                                    switch (nParam0Int)
                                    {
                                        case 0:  //Injection
                                            XNeedle.NeedleFunc = NeedleFuncEnum.Injection;
                                            break;
                                        case 1:  //Continue
                                            //no Needle_ns
                                            break;
                                        case 2:  //Back To Bypass
                                            // Param_1 1, 2 and 5 exchange to a tray, a decoded
                                            // plate position or a vial taken from Param_2. Param_1
                                            // 3 is a metering-device exchange, 4 falls back to
                                            // Injection, and 0 sets no function.
                                            switch (nParam1Int)
                                            {
                                                case 0: //CurrentSampler
                                                    break;
                                                case 1: //Tray
                                                    XNeedle.NeedleFunc = NeedleFuncEnum.SamplerExchange;
                                                    XNeedle.Source = NeedleDestinationEnum.Tray;
                                                    XNeedle.TrayPlus.Tray = nParam2Int;
                                                    break;
                                                case 2: //Sampler
                                                    XNeedle.NeedleFunc = NeedleFuncEnum.SamplerExchange;
                                                    XNeedle.Source = NeedleDestinationEnum.Sampler;
                                                    XNeedle.SamplerPosition.UILocationString = PlatePosUIGetString(nParam2Int, false);
                                                    break;
                                                case 3: //Metering Device
                                                    XNeedle.NeedleFunc = NeedleFuncEnum.MeteringDeviceExchange;
                                                    break;
                                                case 4: //External
                                                    XNeedle.NeedleFunc = NeedleFuncEnum.Injection;
                                                    break;
                                                case 5: //Vial
                                                    XNeedle.NeedleFunc = NeedleFuncEnum.SamplerExchange;
                                                    XNeedle.Source = NeedleDestinationEnum.Vial;
                                                    XNeedle.VialPlus.VialNumber = nParam2Int;
                                                    break;
                                            }
                                            // The offset is set for every Param_1 except 3 and 4,
                                            // including 0, using the -10.1 rule.
                                            if (nParam1Int != 3 && nParam1Int != 4)
                                            {
                                                XNeedle.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                                if (dParam4Dbl == -10.1)
                                                {
                                                    XNeedle.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                                }
                                                if (dParam4Dbl > -10.1)
                                                {
                                                    XNeedle.Offset.OffsetMode = OffsetEnum.SpecifyNeedleOffset;
                                                    XNeedle.Offset.OffsetValue = dParam4Dbl;
                                                }
                                            }
                                            break;
                                    }
                                    xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XNeedle);
                                }
                                break;

                            case 7: //Remote
                                    // Param_0 0 to 5 map to Start, Prepare, Ready, Shutdown,
                                    // Stoptime and NotReadyOut. Other values add the remote
                                    // instruction with its line as created.
                                    InstructionRemote XRemote = (InstructionRemote)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionRemote));
                                    switch (nParam0Int)
                                    {
                                        case 0: //Start
                                            XRemote.Line = RemoteLineEnum.Start;
                                            break;
                                        case 1: //Prepare
                                            XRemote.Line = RemoteLineEnum.Prepare;
                                            break;
                                        case 2: //Ready
                                            XRemote.Line = RemoteLineEnum.Ready;
                                            break;
                                        case 3: //Shutdown
                                            XRemote.Line = RemoteLineEnum.Shutdown;
                                            break;
                                        case 4: //Stoptime
                                            XRemote.Line = RemoteLineEnum.Stoptime;
                                            break;
                                        case 5: //Not Ready
                                            XRemote.Line = RemoteLineEnum.NotReadyOut;
                                            break;

                                    }
                                    xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XRemote);
                                break;

                            case 8: //Wait For...
                                InstructionWaitFor XWaitFor = (InstructionWaitFor)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionWaitFor));
                                // Param_0 maps 0 to Start, 1 to Ready, 2 to NotReadyOut and 3 to
                                // Shutdown. The timeout from Param_3 is set whatever the line.
                                switch (nParam0Int)
                                {
                                    case 0: //Start
                                        XWaitFor.Line = RemoteLineEnum.Start;
                                        break;
                                    case 1: //Prepare
                                        XWaitFor.Line = RemoteLineEnum.Ready;
                                        break;
                                    case 2: //Ready
                                        XWaitFor.Line = RemoteLineEnum.NotReadyOut;
                                        break;
                                    case 3: //Stoptime
                                        XWaitFor.Line = RemoteLineEnum.Shutdown;
                                        break;
                                }
                                XWaitFor.Timeout = dParam3Dbl;
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XWaitFor);
                                break;

                            case 9: //Repeat
                                // Param_0 gives the repetition count. Repeat and End Repeat rows
                                // are copied in table order, and this loop does not check that
                                // they pair up.
                                InstructionRepeat XRepeat = (InstructionRepeat)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionRepeat));
                                XRepeat.Repetitions = nParam0Int;
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XRepeat);
                                break;

                            case 10: //End Repeat
                                InstructionRepeatEnd XRepeatEnd = (InstructionRepeatEnd)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionRepeatEnd));
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XRepeatEnd);
                                break;

                            case 11: //Comment
                                InstructionComment XComment = (InstructionComment)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionComment));
                                // The comment text is the Command column after its first four
                                // characters, so a nine-character command keeps its last five. A
                                // command of four characters or fewer leaves the comment unset.
                                string strParam0 = Convert.ToString(tbProgram[i, "Command"]);
                                if (strParam0.Length > 4)
                                {
                                    XComment.Comment = Convert.ToString(tbProgram[i, "Command"]).Substring(4);
                                }
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XComment);
                                break;

                            case 12: //External Contacts
                                InstructionExtContacts XExtCont = (InstructionExtContacts)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionExtContacts));
                                // Param_0 is the contact number. Param_1 0 gives Off and any other
                                // value gives Close.
                                XExtCont.Contact = nParam0Int;
                                if (nParam1Int == 0)
                                {
                                    XExtCont.ContactMode = ExtContactsModeEnum.Off;
                                }
                                else
                                {
                                    XExtCont.ContactMode = ExtContactsModeEnum.Close;
                                }
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XExtCont);
                                break;

                            case 13: //Output
                                InstructionOutput XOut = (InstructionOutput)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionOutput));
                                // The output value comes from Param_1, not Param_0.
                                XOut.OutputValue = nParam1Int;
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XOut);
                                break;

                            case 16: //Shuttle, not supported, as this has become a method parameter
                                // The shuttle row becomes a wash instruction with a Shuttle
                                // source, its time from Param_3, and the -10.1 offset rule applied
                                // to Param_4.
                                InstructionWash XShuttle = (InstructionWash)xSamplerPretreatment.Pretreatment.CreateInstruction(typeof(InstructionWash));
                                XShuttle.WashSource = WashSourceEnum.Shuttle;
                                XShuttle.Time = dParam3Dbl;
                                XShuttle.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                if (dParam4Dbl == -10.1)
                                {
                                    XShuttle.Offset.OffsetMode = OffsetEnum.AutomaticNeedleOffset;
                                }
                                if (dParam4Dbl > -10.1)
                                {
                                    XShuttle.Offset.OffsetMode = OffsetEnum.SpecifyNeedleOffset;
                                    XShuttle.Offset.OffsetValue = dParam4Dbl;
                                }
                                xSamplerPretreatment.Pretreatment.PretreatmentInstruction.Add(XShuttle);
                                break;
                        }
                    }

                    catch (Exception ex)
                    {
                        // Only the failing row is lost. The loop continues with the next row.
                        ourScopeTracer.TraceError("Pretreatment");
                        ourScopeTracer.TraceException(ex);
                    }
                }
            }

            //Import Contacts
            try
            {
                // Each method-level contact is Off when its stored value is 0 and Close otherwise.
                // The timetable below maps differently: there 0 means no entry and 1 means Off.
                xSamplerMethod.Method.ExtContacts.Contact1 = Convert.ToDouble(obj(1).ndr("Contact_1").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.Close;
                xSamplerMethod.Method.ExtContacts.Contact2 = Convert.ToDouble(obj(1).ndr("Contact_2").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.Close;
                xSamplerMethod.Method.ExtContacts.Contact3 = Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.Close;
                xSamplerMethod.Method.ExtContacts.Contact4 = Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0 ? ExtContactsModeEnum.Off : ExtContactsModeEnum.Close;
            }
            catch (Exception ex)
            {
                ourScopeTracer.TraceError("Contacts");
                ourScopeTracer.TraceException(ex);
            }

            //Import Contacts Timetable
            Tab tbContacts = obj(1).tab("Contact_tt");
            // The table lookup just above runs outside any try, so a failure there leaves Migrate.
            // Rows are 1-based with an inclusive bound, and each row has its own try.
            for (int i = 1; i <= tbContacts.Rows; i++)
            {
                try
                {
                    // One row can add up to four timetable entries, all at the same time.
                    double dTime = MyConvert.ToDouble(tbContacts[i, "Time"]);
                    double dContact_1 = MyConvert.ToDouble(tbContacts[i, "Contact_1"]);
                    double dContact_2 = MyConvert.ToDouble(tbContacts[i, "Contact_2"]);
                    double dContact_3 = MyConvert.ToDouble(tbContacts[i, "Contact_3"]);
                    double dContact_4 = MyConvert.ToDouble(tbContacts[i, "Contact_4"]);

                    // A contact value of 0 adds nothing, 1 adds an Off entry, and any other
                    // nonzero value adds a Close entry. For example, a row at 2.5 with contacts 1,
                    // 0, 2, 0 yields Contact1 Off and Contact3 Close, both at 2.5.
                    if (dContact_1 != 0)
                    {
                        ChangeExternalContacts XCont1 = (ChangeExternalContacts)xSamplerMethod.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                        XCont1.Time = dTime;
                        XCont1.Contact = ExtContactsEnum.Contact1;
                        if (dContact_1 == 1)
                        {
                            XCont1.ContactState = ExtContactsModeEnum.Off;
                        }
                        else
                        {
                            XCont1.ContactState = ExtContactsModeEnum.Close;
                        }
                        xSamplerMethod.Method.Timetable.TimetableEntry.Add(XCont1);
                    }
                    if (dContact_2 != 0)
                    {
                        ChangeExternalContacts XCont2 = (ChangeExternalContacts)xSamplerMethod.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                        XCont2.Time = dTime;
                        XCont2.Contact = ExtContactsEnum.Contact2;
                        if (dContact_2 == 1)
                        {
                            XCont2.ContactState = ExtContactsModeEnum.Off;
                        }
                        else
                        {
                            XCont2.ContactState = ExtContactsModeEnum.Close;
                        }
                        xSamplerMethod.Method.Timetable.TimetableEntry.Add(XCont2);
                    }
                    if (dContact_3 != 0)
                    {
                        ChangeExternalContacts XCont3 = (ChangeExternalContacts)xSamplerMethod.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                        XCont3.Time = dTime;
                        XCont3.Contact = ExtContactsEnum.Contact3;
                        if (dContact_3 == 1)
                        {
                            XCont3.ContactState = ExtContactsModeEnum.Off;
                        }
                        else
                        {
                            XCont3.ContactState = ExtContactsModeEnum.Close;
                        }
                        xSamplerMethod.Method.Timetable.TimetableEntry.Add(XCont3);
                    }
                    if (dContact_4 != 0)
                    {
                        ChangeExternalContacts XCont4 = (ChangeExternalContacts)xSamplerMethod.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
                        XCont4.Time = dTime;
                        XCont4.Contact = ExtContactsEnum.Contact4;
                        if (dContact_4 == 1)
                        {
                            XCont4.ContactState = ExtContactsModeEnum.Off;
                        }
                        else
                        {
                            XCont4.ContactState = ExtContactsModeEnum.Close;
                        }
                        xSamplerMethod.Method.Timetable.TimetableEntry.Add(XCont4);
                    }
                }

                catch (Exception ex)
                {
                    // A failing row drops any of its contacts not yet added, and the next row is
                    // still read.
                    ourScopeTracer.TraceError("Contacts TimeTable");
                    ourScopeTracer.TraceException(ex);
                }
            }



            //Serialize mig methods
            try
            {
                // If this throws, the exception message and stack trace are shown in a message box
                // and false is returned, with strMigratedPretreatment still empty.
                strMigratedMethod = xSamplerMethod.SerializeCurrentMethod();
            }
            catch (Exception ex)
            {
                String exmsg = ex.Message + "\n" + ex.StackTrace;
                System.Windows.Forms.MessageBox.Show(exmsg, ex.Source);
                return (false);
            }
            try
            {
                // The pretreatment is serialized only when the program table was converted.
                // Otherwise the empty string is kept.
                if (bInitTable)
                {
                    strMigratedPretreatment = xSamplerPretreatment.SerializeCurrentPretreatment();
                }
                else
                {
                    strMigratedPretreatment = "";
                }
                // Reached only when both serializations succeed.
                return (true);
            }
            catch (Exception ex)
            {
                // On this path strMigratedMethod already holds the serialized method, even though
                // false is returned.
                String exmsg = ex.Message + "\n" + ex.StackTrace;
                System.Windows.Forms.MessageBox.Show(exmsg, ex.Source);
                return (false);
            }

            }
        }
    }
}
