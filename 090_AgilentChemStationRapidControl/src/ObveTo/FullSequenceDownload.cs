/*
 * Manages the full sequence mode that sends ChemStation methods, pretreat settings and the
 * sequence table to RapidControl.Net through the control interface. A sequence can be prepared in
 * advance from registry tables with SetSequenceForDownload, or built from the live sequence when
 * StartFullSequenceMode runs. While the mode is active, sequence-table change events drive
 * UpdateSequence, which compares the live tables with snapshots taken at the last download and
 * resends only changed data inside a begin/end sequence-update bracket. Sequence-lock callbacks
 * from the control interface are turned into real line numbers per table and passed on through
 * OnLockSequenceLines. Shared flags record whether a sequence is prepared, whether the mode is
 * active and whether an update is open.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo
{
    using System;

    using Agilent.ChemStation.Instrument.Utils;
    using Agilent.ChemStation.Util.DopFacade;
    using Agilent.RapidControl.SequenceInterfaces;

    using SequenceContext = Agilent.ChemStation.RapidControl.Common.SequenceContext;
    using PartialSequence = Agilent.ChemStation.RapidControl.Common.PartialSequence;
    using Types = Agilent.RapidControl.Types;
    using DataHelper = Agilent.ChemStation.RapidControl.DataHelper;
    using RCResources = Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources;

    /// <summary>
    /// This class contains all the methods and parameters related
    /// to full sequence mode.
    /// </summary>
    internal class FullSequenceDownload : FullSequence, IDisposable
    {
        /// <summary>
        /// Sequence lock event handler.
        /// </summary>
        /// <param name="nLine1">The locked sequence line for Sequence Table 1.</param>
        /// <param name="nLine2">The locked sequence line for Sequence Table 2.</param>
        internal delegate void LockSequenceLinesHandler(int nLine1, int nLine2);

        /// <summary>
        /// Created only when a partial sequence is running at start, and then used instead of the
        /// two sequence tables as the source for the collections.
        /// </summary>
        private PartialSequence.PartialSequenceTable m_PartialSequenceTable = null;

        // Keep the last sequence tables uploaded to be able to check for changes during run
        private SequenceContext.SequenceTable m_SeqTableBack = null;
        private SequenceContext.SequenceTable m_SeqTableFront = null;

        /// <summary>
        /// Sequence entries sent by DownloadSequence; rebuilt on every start, prepared download and
        /// detected change, so it always reflects the latest build only.
        /// </summary>
        private DataHelper.RCSequenceHelper m_SequenceHelper;

        /// <summary>
        /// Gates nearly every public operation and event handler: updates, lock forwarding and
        /// change handling do nothing until StartFullSequenceMode succeeds, and EndFullSequenceMode
        /// clears it.
        /// </summary>
        private bool m_bFullSequenceModeStarted = false;
        /// <summary>
        /// Set by SetSequenceForDownload when a non-empty sequence was prepared;
        /// StartFullSequenceMode then skips building collections and sends the prepared data, after
        /// which the flag is cleared again.
        /// </summary>
        private bool m_bGotFullSequence = false;
        /// <summary>
        /// True while a begin/end sequence-update bracket is open on the control interface;
        /// EndSequenceUpdate and UpdateSequence use it so that end is only sent after a successful
        /// begin.
        /// </summary>
        private bool m_bSequenceUpdateStarted = false;

        /// <summary>
        /// Last lines passed to OnLockSequenceLines, with -1 meaning none yet; they are only
        /// written when the event has subscribers.
        /// </summary>
        private int m_nLastLockedLine1 = -1;
        private int m_nLastLockedLine2 = -1;

        /// <summary>
        /// Event on sequence lock.
        /// </summary>
        public event LockSequenceLinesHandler OnLockSequenceLines;

        /// <summary>
        /// Returns true, if the FullSeqenceMode has been started.
        /// </summary>
        public bool FullSequenceModeActive
        {
            get { return m_bFullSequenceModeStarted; }
        }

        /// <summary>
        /// Constructor of the FullSequence class.
        /// </summary>
        public FullSequenceDownload(InterfaceWrapper.RCControlIF controlIF, ModuleInfo moduleInfo)
        {
            // Both arguments are validated before any event subscription, so a failed construction
            // leaves no handlers attached to the shared sequence context or the control interface.
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::FullSequenceDownload"))
            {
                if (controlIF == null)
                {
                    throw new ArgumentNullException("controlIF");
                }

                if (moduleInfo == null)
                {
                    throw new ArgumentNullException("moduleInfo");
                }

                m_bGotFullSequence = false;
                m_ModuleInfo = moduleInfo;
                m_ControlIF = controlIF;

                m_bFullSequenceModeStarted = false;
                m_bSequenceUpdateStarted = false;

                // Empty collections exist from construction, so the download helpers always
                // receive a collection even if start is reached without a build.
                m_MethodCollection = new MethodCollection();
                m_PretreatCollection = new PretreatCollection();

                // to get informed about a changed sequence
                // to be sent to the RC.Net
                RapidControl.Common.AppContext.getInstance().Sequence.OnSequenceTableChanged += new SequenceContext.SequenceTableChangedHandler(Sequence_OnSequenceTableChanged);

                // to get informed about the current status during a run
                m_ControlIF.sequenceLock += new SequenceLockEventHandler(ControlIF_sequenceLock);

                // The registry library handle is what SetSequenceForDownload uses to look up
                // sequence tables by registry name and object number.
                m_RegLib = new RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
            }
        }

        /// <summary>
        /// This method starts the FullSequenceMode. It is called through the
        /// interface IRCFullSequence (IRCFullSequence_Start).
        /// 
        /// It reads the sequences and methods from the engine and informs the
        /// RapidControl.Net about the data. There must be no subsequent calls
        /// to GetFullSequenceMethodName, GetFullSequenceMethodParamIndex or
        /// GetFullSequenceMethodParamValue because the adapter's data structures
        /// are allocated each time StartFullSequenceMode is called.
        /// </summary>
        public bool StartFullSequenceMode(string sampleIDMismatch)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::StartFullSequenceMode"))
            {
                // When SetSequenceForDownload has already prepared a sequence, the whole build is
                // skipped and the sampleIDMismatch argument is not used; the prepared collections
                // and helper are sent instead.
                if (!m_bGotFullSequence)
                {
                    string strSequenceID = SequenceContext.GetSequenceID();
                    m_SampleIDMismatch = sampleIDMismatch;
                    // Fresh collections mean every method and pretreat item starts as
                    // changed-and-unsent, so the downloads below send the complete set.
                    m_MethodCollection = new MethodCollection();
                    m_PretreatCollection = new PretreatCollection();

                    m_SequenceHelper = new DataHelper.RCSequenceHelper(sampleIDMismatch, strSequenceID);

                    // Check if Partial Sequence is running
                    if (RapidControl.Common.AppContext.getInstance().Instrument.PartialSequenceRunning)
                    {
                        // In a partial sequence the collections come from the partial sequence
                        // table rather than the two live sequence tables, and the run-number check
                        // below does not apply.
                        m_PartialSequenceTable = new PartialSequence.PartialSequenceTable();
                        if (!CreateCollections(m_PartialSequenceTable,
                                              RapidControl.Common.AppContext.getInstance().Sequence,
                                              m_MethodCollection,
                                              m_PretreatCollection,
                                              m_SequenceHelper,
                                              true))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // The run-number check only applies when both tables have lines; with one
                        // table empty or missing, the build proceeds without it. If either table
                        // lacks run numbers, an illegal-sequence error is logged and start fails.
                        if (RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1 != null &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1.NumberOfSequenceLines >0 &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2 != null &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2.NumberOfSequenceLines >0
                            )
                        {
                            if (!RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1.RunNumberAvailable ||
                                !RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2.RunNumberAvailable
                            )
                            {
                                m_ModuleInfo.ModuleAdapterInstance.LogError(Types.ELogErrorCodes.RC_ILLEGALSEQUENCE,
                                    RCResources.STR_FULLSEQUENCE_NOT_SUPPORTED);
                                return false;
                            }
                        }


                        if (!CreateCollections(RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1,
                                               RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2,
                                               m_MethodCollection,
                                               m_PretreatCollection,
                                               m_SequenceHelper,
                                               true,
                                               1,
                                               false))
                        {
                            return false;
                        }
                    }
                }

                // Snapshots are taken before the download so later change events compare against
                // exactly the state that is being sent now.
                m_SeqTableFront = new SequenceContext.SequenceTable(EMethodInjectorChannel.METHOD_INSTANCE_1);
                m_SeqTableBack = new SequenceContext.SequenceTable(EMethodInjectorChannel.METHOD_INSTANCE_2);

                // inform RapidControl.Net
                m_ControlIF.IRCControlFullSequence_StartFullSequenceMode();

                // Methods and pretreat settings go out before the sequence. Each helper sends only
                // items still marked as changed and then marks them handled.
                DownloadMethodSettings(m_MethodCollection);
                DownloadPretreatSettings(m_PretreatCollection);
                DownloadSequence(m_SequenceHelper);

                // FullSequenceMode started
                m_bGotFullSequence = false;
                m_bFullSequenceModeStarted = true;

                return true;
            }
        }

        /// <summary>
        /// This method ends the FullSequenceMode.
        /// </summary>
        /// <param name="reason"> Specifies the reason for ending the full sequence mode. </param>
        public void EndFullSequenceMode(ESequenceModeEndReason reason)
        {
            using (Diagnostics.ScopeTracer traceScope = new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::EndFullSequenceMode"))
            {
                // RapidControl.Net is only told about the end if the mode was really started; the
                // flag is cleared either way, so repeated calls are harmless.
                if (m_bFullSequenceModeStarted)
                {
                    traceScope.TraceInfo("End reason: " + reason);
                    // inform RapidControl.Net
                    m_ControlIF.IRCControlFullSequence_EndFullSequenceMode(reason);
                }
                else
                {
                    traceScope.TraceInfo("FullSequenceMode not started - ignore this call!");
                }
                m_bFullSequenceModeStarted = false;
            }
        }

        /// <summary>
        /// Prepares a sequence from registry tables named prefix plus "1" (channel 1) and prefix
        /// plus "2" (channel 2) so that a later StartFullSequenceMode can send it without
        /// rebuilding. Returns false while the mode is active, when the tables fail the run-number
        /// check, when the build fails, or when it yields no sequence entries. For example, a
        /// prefix of "Seq" looks up tables "Seq1" and "Seq2" under the given registry object.
        /// </summary>
        public bool SetSequenceForDownload(String strRegName, int nObjNumber, String strTableNamePrefix, String strOnSampleIDMismatch)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::SetSequenceForDownload"))
            {
                bool bRtn = false;
                bool bValidSequence = true;
                if (!m_bFullSequenceModeStarted)
                {
                    m_SampleIDMismatch = strOnSampleIDMismatch;

                    // Get sequence tables
                    SequenceContext.SequenceTable seqTable1 = null;
                    SequenceContext.SequenceTable seqTable2 = null;
                    if (m_RegLib != null)
                    {
                        // A missing table leaves its variable null; such a table skips the
                        // run-number check and is passed to CreateCollections as null.
                        if (m_RegLib[strRegName][nObjNumber].tab(strTableNamePrefix + "1").Exists)
                        {
                            seqTable1 = new SequenceContext.SequenceTable(strRegName, nObjNumber, strTableNamePrefix + "1", EMethodInjectorChannel.METHOD_INSTANCE_1);
                        }
                        if (m_RegLib[strRegName][nObjNumber].tab(strTableNamePrefix + "2").Exists)
                        {
                            seqTable2 = new SequenceContext.SequenceTable(strRegName, nObjNumber, strTableNamePrefix + "2", EMethodInjectorChannel.METHOD_INSTANCE_2);
                        }
                    }

                    // Check validity of sequence
                    if (seqTable1 != null && seqTable1.NumberOfSequenceLines > 0 &&
                        seqTable2 != null && seqTable2.NumberOfSequenceLines > 0
                        )    // Table exists with entries?
                    {
                        // Both tables have lines, so both must carry run numbers; otherwise the
                        // sequence is rejected and no collections are built.
                        if (!seqTable1.RunNumberAvailable || !seqTable2.RunNumberAvailable)   // Run Numbers available?
                        {
                            bValidSequence = false;
                        }
                    }

                    if (bValidSequence)
                    {
                        //Preparing for full sequence mode setup
                        m_MethodCollection = new MethodCollection();
                        m_PretreatCollection = new PretreatCollection();

                        String strSequenceName = SequenceContext.GetSequenceID(strRegName, nObjNumber);
                        m_SequenceHelper = new DataHelper.RCSequenceHelper(strOnSampleIDMismatch, strSequenceName);

                        if (CreateCollections(seqTable1,
                                              seqTable2,
                                              m_MethodCollection,
                                              m_PretreatCollection,
                                              m_SequenceHelper,
                                              false,
                                              1,
                                              true))
                        {
                            // An empty entry list leaves m_bGotFullSequence false, so
                            // StartFullSequenceMode falls back to building from the live sequence.
                            if (m_SequenceHelper != null && m_SequenceHelper.SequenceEntries.Length > 0)
                            {
                                m_bGotFullSequence = true;
                                bRtn = true;
                            }
                        }
                    }
                }
                return bRtn;
            }
        }

        /// <summary>
        /// This method starts the BeginSequenceUpdate state.
        /// </summary>
        /// <param name="nLineNumber">Line of the sequence table.</param>
        public bool BeginSequenceUpdate(int nLineNumber, int nSeqTable)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::BeginSequenceUpdate"))
            {
                // Outside full sequence mode there is nothing on the RapidControl.Net side to
                // guard, so the edit is always allowed.
                if (m_bFullSequenceModeStarted == false)
                {
                    return true;
                }

                // Asks RapidControl.Net whether the given line may still be changed; only
                // SQUR_NOERROR opens the update bracket that EndSequenceUpdate or UpdateSequence
                // later closes.
                eBeginSequenceUpdateResult eBeginSeqUpdRes = m_ControlIF.IRCControlFullSequence_BeginSequenceUpdate(nLineNumber);
                if (eBeginSeqUpdRes == eBeginSequenceUpdateResult.SQUR_NOERROR)
                {
                    m_bSequenceUpdateStarted = true;
                    return true;
                }

                // we are not allowed to modify the requested sequence line (already running)
                ControlIF_sequenceLock(m_ControlIF.IRCControlFullSequence_RequestLockedLineNumber());

                m_bSequenceUpdateStarted = false;

                return false;
            }
        }

        /// <summary>
        /// This method ends the BeginSequenceUpdate state.
        /// </summary>
        public void EndSequenceUpdate()
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::BeginSequenceUpdate"))
            {
                // End is only sent for a bracket that this class opened and while the mode is
                // active; otherwise the call does nothing.
                if (m_bFullSequenceModeStarted && m_bSequenceUpdateStarted)
                {
                    m_bSequenceUpdateStarted = false;
                    m_ControlIF.IRCControlFullSequence_EndSequenceUpdate();
                }
            }
        }

        /// <summary>
        /// This method gets informed about updates of the ChemStation sequence editor
        /// and downloads a changed sequence to the RC.Net.
        /// </summary>
        public void UpdateSequence()
        {
            using (Diagnostics.ScopeTracer traceScope = new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::UpdateSequence"))
            {
                // The whole update is skipped during a partial sequence, and also when the mode is
                // not active.
                if (RapidControl.Common.AppContext.getInstance().Instrument.PartialSequenceRunning == false) // No update needed while partial sequence is running
                {
                    bool bSeqTableChanged = false;
                    bool bValidSequence = true;

                    const int nStartLine = 1;

                    if (m_bFullSequenceModeStarted)
                    {
                        if (RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1 != null &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1.NumberOfSequenceLines > 0 &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2 != null &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2.NumberOfSequenceLines > 0
                            )
                        {
                            // Same rule as at start: with both tables populated, missing run
                            // numbers mark the sequence invalid, which leaves bSeqTableChanged
                            // false and sends nothing.
                            if (!RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1.RunNumberAvailable ||
                                !RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2.RunNumberAvailable
                            )
                            {
                                bValidSequence = false;
                            }
                        }

                        if (bValidSequence)
                        {
                            // Each live table is compared with its own snapshot; a different line
                            // count or any relevant item change in either table triggers a full
                            // rebuild.
                            if (HasSequenceTableChanged(RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1, m_SeqTableFront, nStartLine))
                            {
                                bSeqTableChanged = true;
                            }
                            if (HasSequenceTableChanged(RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2, m_SeqTableBack, nStartLine))
                            {
                                bSeqTableChanged = true;
                            }
                        }

                        // Update sequence if necessary
                        if (bSeqTableChanged)
                        {
                            traceScope.TraceInfo("Sequence Table has changed");
                            String strSequenceName = SequenceContext.GetSequenceID();
                            // Only the sequence helper is recreated; the method and pretreat
                            // collections are reused, so only items the rebuild marks as changed
                            // are resent.
                            m_SequenceHelper = new DataHelper.RCSequenceHelper(m_SampleIDMismatch, strSequenceName);

                            if (!CreateCollections(RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1,
                                                   RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2,
                                                   m_MethodCollection,
                                                   m_PretreatCollection,
                                                   m_SequenceHelper,
                                                   true,
                                                   nStartLine,
                                                   false))
                            {
                                // A failed rebuild returns before the close step below, so an
                                // update opened earlier by BeginSequenceUpdate stays open until
                                // EndSequenceUpdate.
                                return;
                            }

                            if (!m_bSequenceUpdateStarted)
                            {
                                int nEndLine = m_ControlIF.IRCControlFullSequence_RequestLockedLineNumber() + 1;

                                eBeginSequenceUpdateResult eBeginSeqUpdRes = m_ControlIF.IRCControlFullSequence_BeginSequenceUpdate(nEndLine);
                                if (eBeginSeqUpdRes == eBeginSequenceUpdateResult.SQUR_NOERROR)
                                {
                                    m_bSequenceUpdateStarted = true;
                                }
                                else
                                {
                                    traceScope.TraceInfo("SequenceUpdate not possible: " + eBeginSeqUpdRes.ToString());
                                }
                            }

                            // The snapshots are refreshed only after a successful download. If the
                            // update was refused, the old snapshots remain, so the next change
                            // event detects the difference again and retries.
                            if (m_bSequenceUpdateStarted)
                            {
                                DownloadMethodSettings(m_MethodCollection);
                                DownloadPretreatSettings(m_PretreatCollection);
                                DownloadSequence(m_SequenceHelper);

                                m_SeqTableFront = new SequenceContext.SequenceTable(EMethodInjectorChannel.METHOD_INSTANCE_1);
                                m_SeqTableBack = new SequenceContext.SequenceTable(EMethodInjectorChannel.METHOD_INSTANCE_2);
                            }
                        }

                        //  Close possibly open sequence lines
                        if (m_bSequenceUpdateStarted)
                        {
                            m_ControlIF.IRCControlFullSequence_EndSequenceUpdate();
                            m_bSequenceUpdateStarted = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method unsubscribes from the sequence table change and sequence lock events.
        /// </summary>
        public void Dispose()
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::Dispose"))
            {
                // to get informed about a changed sequence
                // to be sent to the RC.Net
                RapidControl.Common.AppContext.getInstance().Sequence.OnSequenceTableChanged -= new SequenceContext.SequenceTableChangedHandler(Sequence_OnSequenceTableChanged);

                // to get informed about the current status during a run
                m_ControlIF.sequenceLock -= new SequenceLockEventHandler(ControlIF_sequenceLock);
            }
        }

        #region internal methods

        /// <summary>
        /// This method informs the RC.Net about all changed Method Settings
        /// </summary>
        /// <param name="methodCollection">Collection of methods to be checked</param>
        private void DownloadMethodSettings(MethodCollection methodCollection)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::DownloadMethodSettings"))
            {
                if (methodCollection != null)
                {
                    for (int nCount = 0; nCount < methodCollection.GetCount(); nCount++)
                    {
                        MethodCollectionItem methodItem = methodCollection.GetItemByIndex(nCount);
                        // Items already sent are skipped; ChangesHandled marks them sent, so the
                        // reused collection in UpdateSequence only resends methods that changed
                        // since.
                        if (methodItem.HasChanged)
                        {
                            // Downloading method
                            m_ControlIF.IRCControlFullSequence_AddMethodSettings(methodItem.ID,
                                                                                 methodItem.Method.MethodXML,
                                                                                 methodItem.MethodName);

                            // Changes handled
                            methodItem.ChangesHandled();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method informs the RC.Net about all changed Pretreat Settings.
        /// </summary>
        /// <param name="pretreatCollection"></param>
        private void DownloadPretreatSettings(PretreatCollection pretreatCollection)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::DownloadPretreatSettings"))
            {
                if (pretreatCollection != null)
                {
                    for (int i = 0; i < pretreatCollection.GetCount(); i++)
                    {
                        PretreatItem item = pretreatCollection.GetItemByIndex(i);
                        // Same send-and-mark scheme as for methods, applied to pretreat items by
                        // ID, XML and name.
                        if (item.HasChanged)
                        {
                            // Downloading pretreat
                            m_ControlIF.IRCControlFullSequence_AddPretreatSettings(item.ID,
                                                                                   item.PretreatXML,
                                                                                   item.PretreatName);

                            // Changes handled
                            item.ChangesHandled();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method downloads the sequence to RC.Net.
        /// </summary>
        /// <param name="sequence">The sequence.</param>
        private void DownloadSequence(DataHelper.RCSequenceHelper sequence)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::DownloadSequence"))
            {
                // The whole helper is passed in one call; the sequence is not sent line by line.
                m_ControlIF.IRCControlFullSequence_DownloadSequence(sequence);
            }
        }

        /// <summary>
        /// This method fires a lock sequence lines event.
        /// </summary>
        /// <param name="nLine1">The locked sequence line for Sequence Table 1.</param>
        /// <param name="nLine2">The locked sequence line for Sequence Table 2.</param>
        private void FireLockSequenceLines(int nLine1, int nLine2)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::DownloadSequence"))
            {
                // Without subscribers, nothing is recorded and no event is raised, so the stored
                // last-locked lines only change when someone is listening.
                if (OnLockSequenceLines != null)
                {
                    m_nLastLockedLine1 = nLine1;
                    m_nLastLockedLine2 = nLine2;
                    OnLockSequenceLines(nLine1, nLine2);
                }
            }
        }

        /// <summary>
        /// This method checks if the sequences have changed since last download. Only the
        /// lines that can be executed while running the sequence are checked.
        /// </summary>
        /// <param name="seqTable1">Must not be null.</param>
        /// <param name="seqTable2">Must not be null.</param>
        /// <param name="nStartLine">First line to be checked (1-based).</param>
        private bool HasSequenceTableChanged(SequenceContext.SequenceTable seqTable1, SequenceContext.SequenceTable seqTable2, int nStartLine)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::HasSequenceTableChanged"))
            {
                bool bRtn = false;

                // A different line count counts as a change without comparing lines; otherwise
                // lines are compared from the 1-based start line, and the first relevant
                // difference ends the scan.
                if (seqTable1.NumberOfSequenceLines == seqTable2.NumberOfSequenceLines)
                {
                    // The 1-based start line becomes a 0-based index; for example, nStartLine 1
                    // starts at index 0 and checks every line.
                    for (int iLine = nStartLine - 1; iLine < seqTable1.NumberOfSequenceLines; iLine++)
                    {
                        if (DataHelper.RCSequenceEntryHelper.HasRelevantItemsChanged(seqTable1.SequenceLines[iLine],
                                                                                     seqTable2.SequenceLines[iLine]))
                        {
                            bRtn = true;
                            break;
                        }
                    }
                }
                else
                {
                    bRtn = true;
                }

                return bRtn;
            }
        }

        /// <summary>
        /// This method is the callback for changes of the ChemStation sequence table.
        /// It triggers the update of the sequence on the RC.Net side.
        /// </summary>
        private void Sequence_OnSequenceTableChanged()
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::Sequence_OnSequenceTableChanged"))
            {
                // Changes are ignored outside full sequence mode; UpdateSequence repeats this
                // check and also ignores changes during a partial sequence.
                if (m_bFullSequenceModeStarted)
                {
                    UpdateSequence();
                }
            }
        }

        #endregion internal methods

        #region eventhandler
        /// <summary>
        /// This callback method is called if RapidControl.Net or any other
        /// client application locks a sequence line.
        /// </summary>
        /// <param name="lockedLineNumber">The (max.) locked sequence tables line.</param>
        void ControlIF_sequenceLock(int lockedLineNumber)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "FullSequenceDownload::ControlIF_sequenceLock"))
            {
                // Locks arriving before start or after end are ignored.
                if (m_bFullSequenceModeStarted)
                {
                    if (RapidControl.Common.AppContext.getInstance().Instrument.PartialSequenceRunning)
                    {
                        // In a partial sequence the locked number is passed through unchanged for
                        // both tables.
                        FireLockSequenceLines(lockedLineNumber, lockedLineNumber);
                    } 
                    else 
                    {
                        bool bSequenceTable1Available = false;
                        bool bSequenceTable2Available = false;
                        bool bDualInjection = false;
                        SequenceContext.SequenceTable.SequenceLine seqline1 = null;
                        SequenceContext.SequenceTable.SequenceLine seqline2 = null;
                        int nRealSeqLine1Number = 0;
                        int nRealSeqLine2Number = 0;

                        // A table counts as available only when it exists and has at least one
                        // line; both being available means dual injection.
                        if (RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1 != null &&
                             RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1.SequenceLines.Length > 0)
                        {
                            // SequenceTable1 is available
                            bSequenceTable1Available = true;
                        }

                        if (RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2 != null &&
                            RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2.SequenceLines.Length > 0)
                        {
                            // SequenceTable2 is available
                            bSequenceTable2Available = true;
                        }

                        if (bSequenceTable1Available)
                        {
                            if (bSequenceTable2Available) // both sequence tables are available
                            {
                                bDualInjection = true; 
                            }
                        }

                        if (bSequenceTable1Available)                            
                        {
                            // SequenceTable1 is available
                            seqline1 = GetSequenceLine(RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable1, lockedLineNumber, bDualInjection, false);    
                        }

                        if (bSequenceTable2Available)
                        {
                            // SequenceTable2 is available
                            seqline2 = GetSequenceLine(RapidControl.Common.AppContext.getInstance().Sequence.SequenceTable2, lockedLineNumber, bDualInjection, false);
                        }

                        // A missing table or an unmapped line reports 0; for example, with only
                        // table 1 available, the event fires with table 1's real line number and 0
                        // for table 2.
                        if (seqline1 != null)
                        {
                            nRealSeqLine1Number = seqline1.SequenceLineNumber;
                        }

                        if (seqline2 != null)
                        {
                            nRealSeqLine2Number = seqline2.SequenceLineNumber;
                        }

                        FireLockSequenceLines(nRealSeqLine1Number, nRealSeqLine2Number);
                    }                    
                }
            }
        }
        #endregion eventhandler
    }
}
