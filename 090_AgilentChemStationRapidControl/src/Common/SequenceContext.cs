/*
 * Exposes the running sequence state held in the ChemStation registry: two lazily built
 * per-injector sequence tables, the sequence ID, the barcode mode, whether a sequence is running,
 * and resolution of method names to folders. Each SequenceTable reads its register table rows into
 * SequenceLine objects when constructed and on every Update, marshalling to the core thread when
 * called from elsewhere. SetupBspLinks subscribes to changes of both tables and to core pause and
 * resume events. A table change refreshes both tables before OnSequenceTableChanged fires, pause
 * and resume are forwarded to their own events, and subscriber exceptions are logged rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
namespace Agilent.ChemStation.RapidControl.Common
{
    public class SequenceContext : ChemDataAccessor
    {
        public SequenceContext(Agilent.ChemStation.Util.CpProxyLib.CpProxy CP)
            : base(CP)
        {
        }

        public SequenceContext(int hCP)
            : base(hCP)
        {
        }
        /// <summary>
        /// These three events carry no data; they are raised by the handlers wired in
        /// SetupBspLinks, and any exception a subscriber throws is caught and logged there.
        /// </summary>
        public event SequencePausedHandler OnSequencePaused;

        public event SequenceResumedHandler OnSequenceResumed;

        public event SequenceTableChangedHandler OnSequenceTableChanged;

        /// <summary>
        /// Front injector table; the first read of any table builds both, and afterwards the
        /// register is read again only when a change notification calls Update.
        /// </summary>
        public SequenceTable SequenceTable1
        {
            get
            {
                if (! m_SequenceTablesInitialized)
                {
                    InitSequenceTables();
                }

                return m_SequenceTables[Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector];
            }
        }

        /// <summary>
        /// Back injector table, built lazily in the same way as SequenceTable1.
        /// </summary>
        public SequenceTable SequenceTable2
        {
            get
            {
                if (! m_SequenceTablesInitialized)
                {
                    InitSequenceTables();
                }

                return m_SequenceTables[Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector];
            }
        }

        /// <summary>
        /// Reads SequenceID from object 1 of the _SEQUENCE register; returns an empty string when
        /// that entry does not exist.
        /// </summary>
        public static string GetSequenceID()
        {
            string strResult = string.Empty;

            Agilent.ChemStation.Util.DopFacade.RegLib rlCore = new Agilent.ChemStation.Util.DopFacade.RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
            Agilent.ChemStation.Util.DopFacade.Ndr ndrSequenceID = rlCore["_SEQUENCE"][1].ndr("SequenceID");

            if (ndrSequenceID.Exists)
            {
                strResult = ndrSequenceID.Value.ToString();
            }

            return strResult;
        }

        /// <summary>
        /// Same lookup as the parameterless overload, but for any register name and object number;
        /// ("_SEQUENCE", 1) gives the same result.
        /// </summary>
        public static string GetSequenceID(string strRegName, int nObjectNumber)
        {
            string strResult = string.Empty;

            Agilent.ChemStation.Util.DopFacade.RegLib rlCore = new Agilent.ChemStation.Util.DopFacade.RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
            Agilent.ChemStation.Util.DopFacade.Ndr ndrSequenceID = rlCore[strRegName][nObjectNumber].ndr("SequenceID");

            if (ndrSequenceID.Exists)
            {
                strResult = ndrSequenceID.Value.ToString();
            }

            return strResult;
        }

        /// <summary>
        /// Reads the _SEQUENCEON variable; ResolveMethodPath uses it to decide whether _SEQPATH$ is
        /// a candidate base path.
        /// </summary>
        public bool SequenceRunning
        {
            get
            {
                bool bResult = GetValueBool("_SEQUENCEON");

                return bResult;
            }
        }

        /// <summary>
        /// Maps two SeqParm header values to ESeqBarcodeType. A missing table or UseBarcode 0 gives
        /// eNoBarcode. Otherwise BarcodeInject 0 gives eAbortOnMismatch (enum value 2) and 1 gives
        /// eInjectOnMismatch (enum value 1), so table codes and enum values differ; any other code
        /// falls back to eNoBarcode.
        /// </summary>
        public ESeqBarcodeType GetSeqBarcodeMode()
        {
            ESeqBarcodeType eSeqBarcodeType = ESeqBarcodeType.eNoBarcode;

            Agilent.ChemStation.Util.DopFacade.RegLib rlCore = new Agilent.ChemStation.Util.DopFacade.RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
            Agilent.ChemStation.Util.DopFacade.Tab tabSeqParm = rlCore["_SEQUENCE"][1].tab("SeqParm");

            if (tabSeqParm != null && tabSeqParm.Exists)
            {
                // The header values are unboxed as short before conversion, so a value boxed as
                // another type throws InvalidCastException here.
                int nUseBarcode = Convert.ToInt32((short)tabSeqParm.hdr("UseBarcode").Value);

                if (nUseBarcode != 0)
                {
                    nUseBarcode = Convert.ToInt32((short)tabSeqParm.hdr("BarcodeInject").Value);

                    switch (nUseBarcode)
                    {
                        case 0:
                            eSeqBarcodeType = ESeqBarcodeType.eAbortOnMismatch;
                            break;

                        case 1:
                            eSeqBarcodeType = ESeqBarcodeType.eInjectOnMismatch;
                            break;

                        default:
                            break;
                    }
                }
            }

            return eSeqBarcodeType;
        }

        /// <summary>
        /// Builds both tables on first use; a channel value that is not one of the two dictionary
        /// keys makes the indexer throw KeyNotFoundException.
        /// </summary>
        public SequenceTable GetSequenceTable(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel channel)
        {
            if (! m_SequenceTablesInitialized)
            {
                InitSequenceTables();
            }

            return m_SequenceTables[channel];
        }

        /// <summary>
        /// Turns a method name or path into an existing method folder. A null argument throws at
        /// Trim. The name gets a .M suffix unless it already ends with one (case-insensitive, so
        /// "abc.m" is kept). If that is a directory it is returned; otherwise it is combined with
        /// each base path in order: _SEQPATH$ while a sequence runs, then _CONFIGMETPATH$, each
        /// entry of the |-separated _METHODPATHS$, then _METHPATH$. The first existing combination
        /// wins; if none exists, the trimmed, suffixed name is returned.
        /// </summary>
        public string ResolveMethodPath(string methodPathOrName)
        {
            methodPathOrName = methodPathOrName.Trim();
            if (!methodPathOrName.EndsWith(".M", true, System.Globalization.CultureInfo.InvariantCulture))
            {
                // E.g. " DEF_LC " becomes "DEF_LC.M" after trimming and appending.
                methodPathOrName = methodPathOrName + ".M";
            }

            //if The supplied methodpath exists on disk
            if (System.IO.Directory.Exists(methodPathOrName))
                return methodPathOrName;
            //we have to resolve relative paths like 3043.0~02A.M

            List<string> basePathList = new List<string>();
            string seqPath;
            //1. the _SEQPATH$ (only if sequence running)
            if (SequenceRunning && VariableExists("_SEQPATH$"))
            {
                seqPath = this.GetValueString("_SEQPATH$");
                basePathList.Add(seqPath);

            }
            //2 _CONFIGMETPATH$
            string strConfigMetPath291;
            if (VariableExists("_CONFIGMETPATH$"))
            {
                strConfigMetPath291 = this.GetValueString("_CONFIGMETPATH$");
                if (!string.IsNullOrEmpty(strConfigMetPath291))
                {
                    basePathList.Add(strConfigMetPath291);
                }
            }
            string[] metPaths;
            string strMetPaths291;
            //3 _METHODPATHS$ from _CONTROL (DAC sheet path)
            if (VariableExists("_METHODPATHS$"))
            {
                strMetPaths291 = this.GetValueString("_METHODPATHS$");
                if (!string.IsNullOrEmpty(strMetPaths291))
                {
                    // E.g. "D1|D2" adds two base paths, tried in that order; Split also keeps
                    // empty segments from doubled separators.
                    metPaths = strMetPaths291.Split('|');
                    basePathList.AddRange(metPaths);
                }
            }
            //4 _METHPATH$ from _CONTROL (DAC method)
            string strMetPath291;
            if (VariableExists("_METHPATH$"))
            {
                strMetPath291 = this.GetValueString("_METHPATH$");
                if (!string.IsNullOrEmpty(strMetPath291))
                {
                    basePathList.Add(strMetPath291);
                }
            }
            //Now try to resolve the methodpath or Name relative to the member path vars
            foreach (string basePath in basePathList)
            {
                try
                {
                    // Path.Combine throws for a base path with invalid path characters, and the
                    // catch moves on to the next entry. A rooted name makes Combine return the
                    // name unchanged, so every attempt checks the same path.
                    string guessedPath = System.IO.Path.Combine(basePath, methodPathOrName);
                    if (System.IO.Directory.Exists(guessedPath))
                        return guessedPath;
                }
                catch
                {
                    //side luck: try other
                }
            }
            //We cnt resolve method, return the unmodified arg 
            return methodPathOrName;
        }

        /// <summary>
        /// An unspecified injector selects the front table, Back selects the back table, and any
        /// other injector value returns null. SeqTabLine is a 1-based row number, and an
        /// out-of-range row also gives null through GetSequenceLine.
        /// </summary>
        public SequenceTable.SequenceLine ResolvePartialSequenceLine(PartialSequence.IPartialSequenceLine partialSequenceLine)
        {
            if (partialSequenceLine.Injector == PartialSequence.EInjector.Not_Specified)
            {
                return GetSequenceTable(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector)
                      .GetSequenceLine( partialSequenceLine.SeqTabLine);
            }
            else if (partialSequenceLine.Injector == PartialSequence.EInjector.Back)
            {
                return GetSequenceTable(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector)
                      .GetSequenceLine(partialSequenceLine.SeqTabLine);
            }
            else
            return null; 
        }

        /// <summary>
        /// Handler for both register-table links. It refreshes both tables, but only if they were
        /// already built, then notifies subscribers; exceptions from either step are logged instead
        /// of reaching the link that raised the change.
        /// </summary>
        public void SequenceChanged(object sender, Agilent.ChemStation.Util.BspProxyLib.BspEventArgs e)
        {
            try
            {
                this.UpdateSequenceTables();

                if (OnSequenceTableChanged != null)
                {
                    OnSequenceTableChanged();
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        public void SequencePaused(object sender, Agilent.ChemStation.hpcoreApi.CoreEventArgs evarg)
        {
            try
            {
                if (OnSequencePaused != null)
                {
                    OnSequencePaused();
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        public void SequenceResumed(object sender, Agilent.ChemStation.hpcoreApi.CoreEventArgs evarg)
        {
            try
            {
                if (OnSequenceResumed != null)
                {
                    OnSequenceResumed();
                }
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        /// <summary>
        /// Adds change links on SeqTable1 and SeqTable2 of _SEQUENCE object 1, both routed to
        /// SequenceChanged, and subscribes to the core pause and resume events before the base
        /// class adds its own links.
        /// </summary>
        protected override void SetupBspLinks() 
        {
            Agilent.ChemStation.Util.BspProxyLib.BspTypes.Subject subSeqLine1 = new Agilent.ChemStation.Util.BspProxyLib.BspTypes.Subject();
            subSeqLine1.reg("_SEQUENCE").obj(1).tab("SeqTable1").Create();
            Agilent.ChemStation.Util.BspProxyLib.BspLink bslSeqTable1 = new Agilent.ChemStation.Util.BspProxyLib.BspLink(subSeqLine1);
            bslSeqTable1.MySubjectChanged += new Agilent.ChemStation.Util.BspProxyLib.BspLink.BspLinkHandler(SequenceChanged);
            m_BspProxy.AddLink(bslSeqTable1);

            Agilent.ChemStation.Util.BspProxyLib.BspTypes.Subject subSeqLine2 = new Agilent.ChemStation.Util.BspProxyLib.BspTypes.Subject();
            subSeqLine2.reg("_SEQUENCE").obj(1).tab("SeqTable2").Create();
            Agilent.ChemStation.Util.BspProxyLib.BspLink bslSeqTable2 = new Agilent.ChemStation.Util.BspProxyLib.BspLink(subSeqLine2);
            bslSeqTable2.MySubjectChanged += new Agilent.ChemStation.Util.BspProxyLib.BspLink.BspLinkHandler(SequenceChanged);
            m_BspProxy.AddLink(bslSeqTable2);

            Agilent.ChemStation.hpcoreApi.HpCore.getInstance().PauseSeqEvent += new Agilent.ChemStation.hpcoreApi.CoreEventHandler(SequencePaused);
            Agilent.ChemStation.hpcoreApi.HpCore.getInstance().ResumeSeqEvent += new Agilent.ChemStation.hpcoreApi.CoreEventHandler(SequenceResumed);

            base.SetupBspLinks();
        }

        /// <summary>
        /// Keyed by injector channel; empty until InitSequenceTables runs, then holding exactly the
        /// front and back tables.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel, SequenceTable> m_SequenceTables = new System.Collections.Generic.Dictionary<Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel, SequenceTable>();

        /// <summary>
        /// Each SequenceTable constructor reads its rows at once, so the first access to any table
        /// reads both from the register. Clearing first keeps Add from throwing on duplicate keys
        /// if this runs again.
        /// </summary>
        private void InitSequenceTables()
        {
            m_SequenceTables.Clear();

            SequenceTable seqTable1 = new SequenceTable(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector);
            SequenceTable seqTable2 = new SequenceTable(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector);

            m_SequenceTables.Add(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector, seqTable1);
            m_SequenceTables.Add(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector, seqTable2);

            m_SequenceTablesInitialized = true;
        }

        /// <summary>
        /// False until InitSequenceTables runs; until then change notifications skip the refresh,
        /// because there are no tables to update.
        /// </summary>
        private bool m_SequenceTablesInitialized = false;

        private void UpdateSequenceTables()
        {
            if (m_SequenceTablesInitialized)
            {
                // update tables
                m_SequenceTables[Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector].Update();
                m_SequenceTables[Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector].Update();
            }
        }

        public delegate void SequencePausedHandler();
        public delegate void SequenceResumedHandler();
        public delegate void SequenceTableChangedHandler();

        public enum ESeqBarcodeType
        {
            eNoBarcode = 0,
            eInjectOnMismatch = 1,
            eAbortOnMismatch = 2
        }

        /// <summary>
        /// SampleType cells are cast straight to this enum, so a code outside 0 to 5 is kept as an
        /// undeclared enum value rather than rejected.
        /// </summary>
        public enum ESeqSampleRunType
        {
            eNotSepcified = 0,
            eSampleRun = 1,
            eBlankRun = 2,
            eCalibrationRun = 3,
            eControlSample = 4,
            eControlCalibration = 5
        }

        /// <summary>
        /// Snapshot of one register table as a list of SequenceLine rows. Register, object and
        /// table names are fixed at construction, and the rows are replaced on every Update.
        /// </summary>
        public class SequenceTable
        {
            private readonly Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel m_InjectorChannel; 
            private readonly int m_nObjNumber;
            private readonly string m_strRegName;
            private readonly string m_strTableName;

            private readonly System.Collections.Generic.List<SequenceLine> m_SequenceLines = new System.Collections.Generic.List<SequenceLine>();

            /// <summary>
            /// Set true by Update when the table has a Run column.
            /// </summary>
            private bool m_bRunNumberAvailable;

            /// <summary>
            /// Front maps to SeqTable1 and back to SeqTable2 in object 1 of _SEQUENCE; any other
            /// channel throws NotSupportedException before the register is touched.
            /// </summary>
            public SequenceTable(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel channel)
            {
                m_InjectorChannel = channel;
                m_strRegName = "_SEQUENCE";
                m_nObjNumber = 1;
                m_bRunNumberAvailable = false;

                if (m_InjectorChannel == Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector)
                {
                    m_strTableName = "SeqTable1";
                }
                else if (m_InjectorChannel == Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector)
                {
                    m_strTableName = "SeqTable2";
                }
                else
                {
                    throw new NotSupportedException(m_InjectorChannel.ToString() + " not supported!");
                }

                this.Update();
            }

            /// <summary>
            /// Reads any register, object and table, but the channel must still be front or back;
            /// here the channel only labels the lines produced.
            /// </summary>
            public SequenceTable(string strRegName, int nObjNumber, string strTableName, Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel channel)
            {
                if (channel != Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.FrontInjector &&
                    channel != Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel.BackImjector)
                {
                    throw new NotSupportedException(channel.ToString() + " not supported!");
                }

                m_InjectorChannel = channel;

                m_strRegName = strRegName;
                m_nObjNumber = nObjNumber;
                m_strTableName = strTableName;
                m_bRunNumberAvailable = false;

                this.Update();
            }

            /// <summary>
            /// Also true when the register table does not exist, because Update then leaves the
            /// list empty.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return (m_SequenceLines.Count < 1);
                }
            }

            public int NumberOfSequenceLines
            {
                get
                {
                    return m_SequenceLines.Count;
                }
            }

            public bool RunNumberAvailable
            {
                get
                {
                    return m_bRunNumberAvailable;
                }
            }

            /// <summary>
            /// ToArray returns a new array, so callers cannot change the stored list, but the
            /// SequenceLine objects themselves are shared.
            /// </summary>
            public SequenceLine[] SequenceLines
            {
                get
                {
                    return m_SequenceLines.ToArray();
                }
            }

            /// <summary>
            /// Takes a 1-based row number: with 3 lines, 3 returns index 2, while 0 or 4 return
            /// null instead of throwing.
            /// </summary>
            public SequenceLine GetSequenceLine(int nLineNumber)
            {
                return (nLineNumber > 0 && nLineNumber <= m_SequenceLines.Count) ? m_SequenceLines[nLineNumber - 1] : null;
            }

            /// <summary>
            /// Rebuilds the line list from the register. When called off the core thread, it
            /// re-invokes itself through CoreInvoker and returns, so reading happens only on that
            /// thread. The list is cleared first, so a missing table leaves it empty. The register
            /// stays locked while rows are read and is unlocked in finally even if a conversion
            /// throws; in that case the lines already read stay in the list.
            /// </summary>
            public void Update()
            {
                if (AppContext.CoreInvoker.InvokeRequired)
                {
                    UpdateDelegate updateDeleg = this.Update;
                    AppContext.CoreInvoker.Invoke(updateDeleg);
                    return;
                }

                m_SequenceLines.Clear();

                Agilent.ChemStation.Util.DopFacade.RegLib rlCore = new Agilent.ChemStation.Util.DopFacade.RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
                Agilent.ChemStation.Util.DopFacade.Reg rgSequence = rlCore[m_strRegName];
                Agilent.ChemStation.Util.DopFacade.Tab tabSequenceTable = rgSequence.obj(m_nObjNumber).tab(m_strTableName);

                if (tabSequenceTable.Exists)
                {
                    try
                    {
                        rgSequence.Lock(false);

                        // record the run number.
                        if (tabSequenceTable.ColExists("Run"))
                        {
                            m_bRunNumberAvailable = true;
                        }

                        // Register table rows are numbered from 1, matching SequenceLineNumber and
                        // GetSequenceLine.
                        for (int nItemLoop = 1; nItemLoop <= tabSequenceTable.Rows; ++nItemLoop)
                        {
                            SequenceLine line = new SequenceLine(m_InjectorChannel, nItemLoop);
                            line.DataFile = (string)tabSequenceTable[nItemLoop, "DataFilename"];
                            line.InjectionsPerVial = Convert.ToInt16(tabSequenceTable[nItemLoop, "InjVial"]);
                            line.MethodName = (string)tabSequenceTable[nItemLoop, "Method"];
                            line.SampleName = (string)tabSequenceTable[nItemLoop, "SampleName"];
                            line.SampleType = (ESeqSampleRunType)Convert.ToInt32(tabSequenceTable[nItemLoop, "SampleType"]);

                            if (tabSequenceTable.ColExists("Run"))
                            {
                                line.RunNumber = Convert.ToInt32(tabSequenceTable[nItemLoop, "Run"]);
                            }
                            else
                            {
                                line.RunNumber = 0;
                            }

                            object objIstdTableEntry = tabSequenceTable[nItemLoop, "ISTDAmt"];
                            double ISTD = 0D;
                            // TryParse returns false for a null or non-numeric cell, giving
                            // IsISTDAmoutSpecified false and amount 0; "2.5" gives true and 2.5,
                            // parsed with the current culture.
                            line.IsISTDAmoutSpecified = double.TryParse((string)objIstdTableEntry, out ISTD);
                            if (line.IsISTDAmoutSpecified)
                            {
                                line.ISTDAmount = ISTD;
                            }
                            else
                            {
                                line.ISTDAmount = 0;
                            }

                            // Keep in mind the -1 stands for 'auto', other values are the actual sample location - do NOT convert the auto to something else!
                            int nVial = Convert.ToInt32(tabSequenceTable[nItemLoop, "Vial"]);
                            if (nVial == -1)
                            {
                                line.SampleLocation = new Agilent.ChemStation.Instrument.Utils.SampleLocation(-1);
                            }
                            else
                            {
                                line.SampleLocation = new Agilent.ChemStation.Instrument.Utils.SampleLocation(nVial);
                            }

                            string strVolume = (string)tabSequenceTable[nItemLoop, "InjVolume"];

                            // An empty or missing volume becomes SampleVolume(-1). Otherwise the
                            // trimmed text goes through double.Parse, which throws on non-numeric
                            // text; " 5 " gives 5.0.
                            if (string.IsNullOrEmpty(strVolume))
                            {
                                line.SampleVolume = new Agilent.ChemStation.Instrument.Utils.SampleVolume(-1);
                            }
                            else
                            {
                                strVolume = strVolume.Trim();
                                double d = double.Parse(strVolume);
                                line.SampleVolume = new Agilent.ChemStation.Instrument.Utils.SampleVolume(d);
                            }

                            m_SequenceLines.Add(line);
                        }
                    }
                    finally
                    {
                        rgSequence.Unlock();
                    }
                }
            }

            /// <summary>
            /// One row of a sequence table. Its channel and 1-based line number are fixed at
            /// construction, and SequenceTable.Update fills in the other properties.
            /// </summary>
            public class SequenceLine
            {
                private readonly Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel m_InjectorChannel;
                private readonly int m_SequenceLine;
                private ESeqSampleRunType m_SampleType;

                public SequenceLine(Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel channel, int line)
                {
                    m_InjectorChannel = channel;
                    m_SequenceLine = line;
                }

                public string DataFile { get; set; }

                public double ISTDAmount { get; set; }

                public short InjectionsPerVial { get; set; }

                public Agilent.ChemStation.Instrument.Utils.EMethodInjectorChannel InjectorChannel
                {
                    get
                    {
                        return m_InjectorChannel;
                    }
                }

                public bool IsISTDAmoutSpecified { get; set; }

                public string MethodName { get; set; }

                public int RunNumber { get; set; }

                public Agilent.ChemStation.Instrument.Utils.SampleLocation SampleLocation { get; set; }

                public string SampleName { get; set; }

                public ESeqSampleRunType SampleType
                {
                    get
                    {
                        return m_SampleType;
                    }

                    set
                    {
                        m_SampleType = value;
                    }
                }

                public Agilent.ChemStation.Instrument.Utils.SampleVolume SampleVolume { get; set; }

                public int SequenceLineNumber
                {
                    get
                    {
                        return m_SequenceLine;
                    }
                }
            }

            /// <summary>
            /// Lets Update pass itself to CoreInvoker.Invoke when it must run on the core thread.
            /// </summary>
            private delegate void UpdateDelegate();
        }
    }
}
