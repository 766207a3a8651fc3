/*
 * Turns the rows of an FIA table into lists of COSY command strings for the sampler firmware: one
 * list per table row, then a closing list. FiaCosyListBuilder walks the table with a row index.
 * GetFirstCosyList resets it to row 0 and must run first. Each GetNextCosyList call then advances
 * one row until the index reaches RowCount, at which point the closing list is returned instead.
 * The nested FiaCosyCommandBuilder formats every command and holds the current list number, which
 * New() increments, so each command carries the number of the list it belongs to. Lists are
 * chained by running the next list number, and numbered sync events coordinate the steps.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class FiaCosyListBuilder
    {
        #region Fields

        InjectionParams mInjectionParams;

        SamplerConfig mSamplerConfig;

        FiaTable mFiaTable;

        /// <summary>
        /// Table row that the list being built belongs to. GetFirstCosyList sets it to 0,
        /// GetNextCosyList advances it, and it equals RowCount once the closing list has been
        /// produced.
        /// </summary>
        int mCurrentFiaTableRowIndex;

        readonly FiaCosyCommandBuilder mCmdBuilder;

        /// <summary>
        /// Count handed out through DecrementInjPerRow. GetFirstCosyList loads it from row 0, while
        /// GetNextCosyList loads it from the previous row rather than the row being built.
        /// </summary>
        int mRemainingInjPerRow;

        #endregion

        #region Constructor

        public FiaCosyListBuilder(
            SamplerModuleAccess samplerModuleAccess,
            SamplerConfig samplerConfig,
            FiaTable fiaTable,
            InjectionParams currentInjection)
        {
            mSamplerConfig = samplerConfig;
            mCmdBuilder = new FiaCosyCommandBuilder(samplerModuleAccess, samplerConfig);
            mFiaTable = fiaTable;
            mInjectionParams = currentInjection;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the first cosy list from the samplers point of view
        /// </summary>
        public List<string> GetFirstCosyList(InjectionModeEnum injectionMode)
        {
            // Only the row index restarts here; the command builder's list number is not reset, so
            // a second call on the same instance numbers its lists after those already issued.
            mCurrentFiaTableRowIndex = 0;

            var cosyList = new List<string>();

            // List 99 is created and given row 0's wait time before New() below opens list 100;
            // WaitList hard-codes 99 instead of using the current number.
            cosyList.Add(mCmdBuilder.WaitList(mFiaTable[0]));
            cosyList.Add(mCmdBuilder.New());
            // Inside list 100, sync events 101 and 99 are cleared before any step that later waits
            // on them.
            cosyList.Add(mCmdBuilder.ClearSync(101));
            cosyList.Add(mCmdBuilder.ClearSync(99));
            
            cosyList.Add(mCmdBuilder.SetSample(mFiaTable[0]));
            // Row 0's first injection takes the FirstInjection/SendSync(302) path instead of
            // WaitSync(99)/Inject.
            AddInjectionToCosyList(cosyList, injectionMode, true);

            var injectionsPerRow = mFiaTable[0].InjectionPerVial;
            mRemainingInjPerRow = injectionsPerRow;

            // The first injection is already in the list, so one fewer remains. For example,
            // InjectionPerVial 3 leaves 2, giving REPT 100,2, one injection block and ERPT. A
            // value of 2 leaves 1, giving one block with no repeat. A value of 1 leaves 0 and adds
            // nothing more.
            --injectionsPerRow;

            if (injectionsPerRow > 1)
                cosyList.Add(mCmdBuilder.Repeat(injectionsPerRow));
            if (injectionsPerRow > 0)
                AddInjectionToCosyList(cosyList, injectionMode, false);
            if (injectionsPerRow > 1)
                cosyList.Add(mCmdBuilder.EndRepeat());

            cosyList.Add(mCmdBuilder.NextCosy());

            // This comes after NextCosy, so list 100 ends by waiting for and clearing sync event
            // 100, which GetLastCosyList sends.
            cosyList.Add(mCmdBuilder.WaitSync(100));
            
            return cosyList;
        }

        /// <summary>
        /// Creates the next cosy list
        /// </summary>
        public List<string> GetNextCosyList(InjectionModeEnum injectionMode)
        {
            ++mCurrentFiaTableRowIndex;

            // Once the row past the last one is reached, the closing list is returned instead of
            // another injection list.
            if (mCurrentFiaTableRowIndex == mFiaTable.RowCount)
                return GetLastCosyList();

            var cosyList = new List<string>();

            AddDeleteOldCosyList(cosyList);

            cosyList.Add(mCmdBuilder.New());

            cosyList.Add(mCmdBuilder.SetSample(mFiaTable[mCurrentFiaTableRowIndex]));

            // Taken from the previous row (index - 1), unlike injectionsPerRow below, which uses
            // the current row.
            mRemainingInjPerRow = mFiaTable[mCurrentFiaTableRowIndex - 1].InjectionPerVial;
            int injectionsPerRow = mFiaTable[mCurrentFiaTableRowIndex].InjectionPerVial;

            // Unlike the first list, no injection is removed from the count here: all
            // InjectionPerVial injections go through the repeat. For example, 3 gives REPT n,3
            // around one block, while 1 or less adds one block without a repeat.
            if (injectionsPerRow > 1)
                cosyList.Add(mCmdBuilder.Repeat(injectionsPerRow));

            AddInjectionToCosyList(cosyList, injectionMode, false);

            if (injectionsPerRow > 1)
                cosyList.Add(mCmdBuilder.EndRepeat());

            cosyList.Add(mCmdBuilder.NextCosy());
            
            return cosyList;
        }

        /// <summary>
        /// Counts down the current row's remaining injections and returns the new count; nothing
        /// stops it from going below zero.
        /// </summary>
        internal int DecrementInjPerRow()
        {
            mRemainingInjPerRow--;
            return mRemainingInjPerRow;
        }

        /// <summary>
        /// Closing list: opens one more list number, waits for and clears sync 99, sends sync 100
        /// (awaited at the end of list 100), then issues the REMO:PULS stop command.
        /// </summary>
        private List<string> GetLastCosyList()
        {
            var cosyList = new List<string>();

            AddDeleteOldCosyList(cosyList);

            cosyList.Add(mCmdBuilder.New());
            cosyList.Add(mCmdBuilder.WaitSync(99));
            cosyList.Add(mCmdBuilder.SendSync(100));
            cosyList.Add(mCmdBuilder.StopPuls());

            return cosyList;
        }

        private void AddDeleteOldCosyList(List<string> cosyList)
        {
            // The list for row r is number 100 + r, so from row 5 on, the list four rows back is
            // deleted. For example, row 5 deletes 101 and row 6 deletes 102; list 100 is never
            // deleted here.
            if (mCurrentFiaTableRowIndex > 4)
                cosyList.Add(mCmdBuilder.Del(100 + mCurrentFiaTableRowIndex - 4));
        }

        /// <summary>
        /// Prepare is added here only for non-ALS samplers; on ALS it is added inside
        /// HandleInjectionMode, so each block gets exactly one Prepare either way. Every block ends
        /// with Wait.
        /// </summary>
        private void AddInjectionToCosyList(List<string> cosyList, InjectionModeEnum injectionMode, bool bFirstInj)
        {
            if (!mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                // Only repeat injections first wait for the row's valve wait time; the first
                // injection gets its delay inside FirstInjection.
                if (!bFirstInj) cosyList.Add(mCmdBuilder.WaitValve(mFiaTable[mCurrentFiaTableRowIndex]));
                cosyList.Add(mCmdBuilder.Prepare());
            }
            HandleInjectionMode(cosyList, injectionMode);
            
            if (bFirstInj)
            {
                cosyList.Add(mCmdBuilder.Event());
                cosyList.Add(mCmdBuilder.FirstInjection(mFiaTable[0]));
                cosyList.Add(mCmdBuilder.SendSync(302));
            }
            else
            {
                // Later injections wait for and clear sync 99 before the event and inject
                // commands.
                cosyList.Add(mCmdBuilder.WaitSync(99));
                cosyList.Add(mCmdBuilder.Event());
                cosyList.Add(mCmdBuilder.Inject());
            }
            cosyList.Add(mCmdBuilder.Wait());
        }

        private void HandleInjectionMode(List<string> cosyList, InjectionModeEnum injectionMode)
        {
            // With pretreatment, the injector program replaces the vial fetch, draw, wash and
            // needle steps entirely; on ALS, Prepare is still added first.
            if (mInjectionParams.UsePretreatment)
            {
                if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    cosyList.Add(mCmdBuilder.Prepare());
                }
                cosyList.Add(mCmdBuilder.InjectorProgram());
                return;
            }

            if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                // GetVial returns an empty string when the row's location cannot be converted, and
                // that empty entry still goes into the list. Both GetVial variants name sync 101,
                // which the WaitSync(101) below waits for.
                cosyList.Add(mCmdBuilder.GetVial(mFiaTable[mCurrentFiaTableRowIndex]));
                cosyList.Add(mCmdBuilder.Prepare());
                cosyList.Add(mCmdBuilder.WaitSync(101));
            }

            cosyList.Add(mCmdBuilder.Draw());

            // Wash is added only in DrawWash mode; other modes go straight from draw to needle
            // down.
            if (injectionMode == InjectionModeEnum.DrawWash)
                cosyList.Add(mCmdBuilder.Wash());

            cosyList.Add(mCmdBuilder.NeedleDown());
        }

        #endregion

        #region FiaCosyCommandBuilder

        /// <summary>
        /// Formats single COSY command strings. Most embed mCosyListNumber, so they belong to
        /// whichever list New() opened last; WaitList and Del take their list number from
        /// elsewhere.
        /// </summary>
        private class FiaCosyCommandBuilder
        {
            SamplerConfig mSamplerConfig;

            readonly SamplerModuleAccess mSamplerModuleAccess;

            public FiaCosyCommandBuilder(SamplerModuleAccess samplerModuleAccess, SamplerConfig samplerConfig)
            {
                mSamplerConfig = samplerConfig;
                mSamplerModuleAccess = samplerModuleAccess;
            }

            /// <summary>
            /// Starts at 99 so the first New() opens list 100. It is only ever incremented, so
            /// numbers keep rising for the lifetime of the builder.
            /// </summary>
            int mCosyListNumber = 99;

            #region Methods

            public string WaitList(FiaTableRow row)
            {
                // The wait time passes through GetWaittime and is printed with two decimals; for
                // example, 0.5 on Leonardo gives "COSY:NEW 99; COSY:WAIT 99,30.00".
                return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:NEW {0}; COSY:WAIT {0},{1:f2}",
                                        99, //pump list index, use 99 for sampler
                                        GetWaittime(row.WaitTime));
            }

            public string New()
            {
                // Incremented before formatting, so the returned command opens the new number and
                // all following commands use it.
                ++mCosyListNumber;

                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:NEW {0}",
                                    mCosyListNumber);
            }

            public string Event()
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:EVNT {0},{0}",
                                    mCosyListNumber);
            }

            public string Repeat(int numberOfRepetitions)
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:REPT {0},{1}",
                                    mCosyListNumber,
                                    numberOfRepetitions);
            }

            public string EndRepeat()
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ERPT {0}",
                                    mCosyListNumber);
            }

            public string Draw()
            {
                // The ALS and non-ALS variants differ only in the parameters passed in the DRAW
                // command; the same split appears in Wash, Inject and Prepare.
                if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:ISEQ {0}, 'DRAW -0.1,9,0,-2.6'",
                                         mCosyListNumber);
                }

                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ISEQ {0}, 'DRAW -0.01,0.6,0,-10.1'",
                                    mCosyListNumber);
            }

            public string Wash()
            {
                if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:ISEQ {0}, 'WASH 0,1,25'",
                                        mCosyListNumber);
                }

                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ISEQ {0}, 'WASH'",
                                    mCosyListNumber);
            }

            public string Inject()
            {
                if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:ISEQ {0}, 'INJT 302'",
                                        mCosyListNumber);
                }

                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ISEQ {0}, 'INJT'",
                                    mCosyListNumber);
            }

            public string InjectorProgram()
            {
                // Clears, runs and syncs on event 3300 inside the current list; no row data is
                // used.
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:CLR {0},3300; COSY:RUN {0},33,3300; COSY:SYNC {0},3300",
                                    mCosyListNumber);
            }

            public string Wait()
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:RUN {0},{1},{2}",
                                    mCosyListNumber,
                                    99, //Pump list index, use 99 for sampler cosy lists
                                    99); // local wait index, use 99 for sampler cosy line wait event
            }

            public string NextCosy()
            {
                // Runs the following list number: for example, list 100 gives COSY:RUN 100,101.
                // This relies on the next list being opened by the next New().
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:RUN {0},{1}",
                                    mCosyListNumber,
                                    mCosyListNumber + 1);
            }

            public string StopPuls()
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ISEQ {0},'REMO:PULS 8,10'",
                                    mCosyListNumber);
            }

            public string WaitSync(int waitForCosyIndex)
            {
                // Sync followed by clear of the same event in the current list; for example, list
                // 100 with 99 gives "COSY:SYNC 100,99; COSY:CLR 100,99".
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:SYNC {0},{1}; COSY:CLR {0},{1}",
                                    mCosyListNumber,
                                    waitForCosyIndex);
            }

            public string SendSync(int syncEventNumber)
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:SEND {0},{1}",
                                    mCosyListNumber,
                                    syncEventNumber);
            }

            public string ClearSync(int syncEventNumber)
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:CLR {0},{1}",
                                    mCosyListNumber,
                                    syncEventNumber);
            }

            /// <summary>
            /// Creates the cosy constructs needed to get the vial from the given position.
            /// </summary>
            /// <param name="row">The fitertable row</param>
            /// <returns>The command string</returns>
            public string GetVial(FiaTableRow row)
            {
                var trayLocationType =
                    SamplerConfig.LocationStringToTrayLocationType(row.InjectionLocation);

                // A location that cannot be converted yields an empty string rather than an
                // exception.
                if (trayLocationType == null)
                {
                    return string.Empty;
                }

                string positionString = mSamplerModuleAccess.TrayLocationTypeToFWPosParams(trayLocationType);

                // Leonardo wraps the fetch in its own sync event 85101, waits for it, and then
                // sends 101 explicitly; other platforms pass 101 directly as the IPAR argument.
                if (mSamplerConfig.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
                {
                    return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:CLR {0},85101;COSY:IPAR {0},'FETV {1}',85101;COSY:WAIT {0},{3:f2};COSY:SYNC {0},85101;COSY:SEND {0},{2}",
                                        mCosyListNumber,
                                        positionString,
                                        101,
                                        GetWaittime(row.ValveWaitTime));
                }

                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:IPAR {0},'FETV {1}',{2}; COSY:WAIT {0},{3:f2}",
                                    mCosyListNumber,
                                    positionString,
                                    101,
                                    GetWaittime(row.ValveWaitTime));
            }

            public string WaitValve(FiaTableRow row)
            {
                return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:WAIT {0}, {1:f2}",
                                        mCosyListNumber,
                                        GetWaittime(row.ValveWaitTime));
            }

            public string Prepare()
            {
                if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:ISEQ {0},'VLVE 2,3,1'; COSY:ISEQ {0},'EJCT -0.2,9,3'",
                                        mCosyListNumber);
                }

                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ISEQ {0},'VLVE 2,1,3'; COSY:ISEQ {0},'EJCT -0.02,0.6,3'",
                                    mCosyListNumber);
            }

            public string NeedleDown()
            {
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:ISEQ {0},'NDLE 1,0,0'",
                                    mCosyListNumber);
            }

            public string FirstInjection(FiaTableRow row)
            {
                // Issues REMO:PULS, waits the row's FirstWaitTime and then sends a VLVE command;
                // the ALS variant differs only in the VLVE arguments.
                if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    return string.Format(CultureInfo.InvariantCulture,
                                            "COSY:ISEQ {0},'REMO:PULS 3,10'; COSY:WAIT {0},{1:f2}; COSY:ISEQ {0},'VLVE 0,3,1'",
                                            mCosyListNumber,
                                            GetWaittime(row.FirstWaitTime));
                }

                return string.Format(CultureInfo.InvariantCulture,
                                        "COSY:ISEQ {0},'REMO:PULS 3,10'; COSY:WAIT {0},{1:f2}; COSY:ISEQ {0},'VLVE 0,1,3'",
                                        mCosyListNumber,
                                        GetWaittime(row.FirstWaitTime));
            }

            public string SetSample(FiaTableRow row)
            {
                var trayLocationType =
                    SamplerConfig.LocationStringToTrayLocationType(row.InjectionLocation);

                // ALS samplers get a VIAL command and others get APOS, both using the position
                // string from SamplerModuleAccess; an unknown location gives an empty string.
                if (trayLocationType != null)
                {
                    string positionString = mSamplerModuleAccess.TrayLocationTypeToFWPosParams(trayLocationType);
                    if (mSamplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                    {
                        return string.Format(CultureInfo.InvariantCulture,
                                                "COSY:ISEQ {0},'VIAL {1}'",
                                                mCosyListNumber,
                                                positionString);
                    }

                    return string.Format(CultureInfo.InvariantCulture,
                                            "COSY:ISEQ {0},'APOS {1}'",
                                            mCosyListNumber,
                                            positionString);

                }

                return string.Empty;
            }

            public string Del(int cosyListNumber)
            {
                // Deletes the given list number, not the current list.
                return string.Format(CultureInfo.InvariantCulture,
                                    "COSY:DEL {0}",
                                    cosyListNumber);
            }

            private double GetWaittime(double waitTime)
            {
                // On Leonardo the table value is multiplied by 60, so 0.5 becomes 30 and formats
                // as 30.00; other platforms pass it through unchanged.
                if (mSamplerConfig.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Leonardo)
                {
                    waitTime = waitTime * 60;
                }
                return waitTime;
            }

            #endregion
        }

        #endregion
    }
}
