/*
 * Builds the per-vial display state of a tray control from the shared AppContext and pushes that
 * state to an RCTrayUserControl. Init runs from the constructor and subscribes to instrument,
 * method, sample and sequence change events, and every one of those events ends in UpdateTrayUI.
 * UpdateTrayUI clears four info lists and refills them for the selected injector channels, using
 * either the single-sample parameters or the sequence table. It then sends each list to the
 * control through AdjustList. While a sequence runs, the end status of each stopped method is
 * stored per location, so finished vials keep a black or red color.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using System.Drawing;
using Agilent.RapidControl.DataInterfaces;
using System.ComponentModel;
using Agilent.RapidControl.UI.TrayInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    class TrayUIUpdate
    {
        #region Private Data members

        /// <summary>
        /// The control may be null. In that case ResetTrayUI and UpdateTrayUI skip every push.
        /// </summary>
        private readonly RCTrayUserControl m_TrayUserControl;
        private Injectors m_Injectors;

        private AppContext m_AppContext;
        /// <summary>
        /// The four info lists are rebuilt on each update or reset, and they are only read when
        /// converted to arrays for the control. The update paths below add only color and symbol
        /// entries, so the blinking and status arrays are always sent empty, which clears those
        /// markers.
        /// </summary>
        private readonly List<IRCVialBlinkingInfo> m_BlinkingInfoList = new List<IRCVialBlinkingInfo>();
        private readonly List<IRCVialColorInfo> m_ColorInfoList = new List<IRCVialColorInfo>();
        /// <summary>
        /// Maps a location string to the MethodEndStatus recorded when a method stopped during a
        /// running sequence. A value of 0 is drawn black and any other value red. The map is
        /// cleared only when a sequence starts.
        /// </summary>
        private readonly Dictionary<string, int> m_SequenceInjectionResults = new Dictionary<string, int>();
        private readonly List<IRCVialStatusInfo> m_StatusInfoList = new List<IRCVialStatusInfo>();
        private readonly List<IRCVialSymbolInfo> m_SymbolInfoList = new List<IRCVialSymbolInfo>();
        private Color BLACK = Color.Black;
        private Color BLUE = Color.Blue;


        private bool m_bTrayIsActive;
        private Color GRAY = Color.LightGray;
        private Color GREEN = Color.Green;
        private Color RED = Color.Red;
        private Color WHITE = Color.White;
        private Color YELLOW = Color.Yellow;

        /// <summary>
        /// These hold the locations being injected on channel 2 (back) and channel 1 (front).
        /// SetLocation sets them during a sequence-table update, and OnUpdateTrayUIMth consumes
        /// them and then empties them.
        /// </summary>
        private string m_strBackLocation = string.Empty;
        private string m_strFrontLocation = string.Empty;

        #endregion

        public TrayUIUpdate(RCTrayUserControl trayUI, Injectors injectors)
        {
            // Init stores m_AppContext, which UpdateTrayUI and every handler read, so it has to
            // run before either control field is used.
            Init();
            m_TrayUserControl = trayUI;
            m_Injectors = injectors;
        }

        /// <summary>
        /// reset UI
        /// </summary>
        public void ResetTrayUI()
        {
            // Reset marshals through UIInvoker, while UpdateTrayUI and Init use CoreInvoker. The
            // delegate re-enters this method on the target thread, and the return keeps the
            // calling thread from also running the body.
            if (AppContext.UIInvoker.InvokeRequired)
            {
                AppContext.UIInvoker.Invoke(new ResetTrayUIDelegate(ResetTrayUI));
                return;
            }
            //clear info list
            m_BlinkingInfoList.Clear();
            m_ColorInfoList.Clear();
            m_StatusInfoList.Clear();
            m_SymbolInfoList.Clear();
            // Sending the just-cleared lists removes every blinking marker, color, status and
            // symbol from the control. Each setter has its own try, so a setter that fails is
            // logged and the others still run.
            if (m_TrayUserControl != null)
            {
                try
                {
                    m_TrayUserControl.SetVialBlinking(AdjustList(m_BlinkingInfoList.ToArray()));
                }
                catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                try
                {
                    m_TrayUserControl.SetVialColor(AdjustList(m_ColorInfoList.ToArray()));
                }
                catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                try
                {
                    m_TrayUserControl.SetVialStatus(AdjustList(m_StatusInfoList.ToArray()));
                }
                catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                try
                {
                    m_TrayUserControl.SetVialSymbol(AdjustList(m_SymbolInfoList.ToArray()));
                }
                catch (Exception ex) { AppContext.getInstance().LogException(ex); }
            }
        }

        /// <summary>
        /// Keeps only the locations that are relevant for the first injector channel
        /// </summary>
        private IRCVialBlinkingInfo[] AdjustList(IRCVialBlinkingInfo[] blinkingInfos)
        {
            var localList = new List<IRCVialBlinkingInfo>();
            foreach (IRCVialBlinkingInfo info in blinkingInfos)
            {
                if (IsLocationRelevant(EMethodInjectorChannel.eInjectorChannel_1, info.VialName))
                {
                    localList.Add(info);
                }
            }
            return localList.ToArray();
        }

        private IRCVialColorInfo[] AdjustList(IRCVialColorInfo[] blinkingInfos)
        {
            var localList = new List<IRCVialColorInfo>();
            foreach (IRCVialColorInfo info in blinkingInfos)
            {
                if (IsLocationRelevant(EMethodInjectorChannel.eInjectorChannel_1, info.VialName))
                {
                    localList.Add(info);
                }
            }
            return localList.ToArray();
        }

        private IRCVialStatusInfo[] AdjustList(IRCVialStatusInfo[] blinkingInfos)
        {
            var localList = new List<IRCVialStatusInfo>();
            foreach (IRCVialStatusInfo info in blinkingInfos)
            {
                if (IsLocationRelevant(EMethodInjectorChannel.eInjectorChannel_1, info.VialName))
                {
                    localList.Add(info);
                }
            }
            return localList.ToArray();
        }

        private IRCVialSymbolInfo[] AdjustList(IRCVialSymbolInfo[] blinkingInfos)
        {
            var localList = new List<IRCVialSymbolInfo>();
            foreach (IRCVialSymbolInfo info in blinkingInfos)
            {
                if (IsLocationRelevant(EMethodInjectorChannel.eInjectorChannel_1, info.VialName))
                {
                    localList.Add(info);
                }
            }
            return localList.ToArray();
        }

        /// <summary>
        /// Ignores both arguments and returns true, so AdjustList never drops an entry.
        /// </summary>
        private bool IsLocationRelevant(EMethodInjectorChannel channel, string location)
        {
            return true;
        }

        /// <summary>
        /// Sets whether the tray UI is active.
        /// </summary>
        public void SetTrayUIActive(bool bActive)
        {
            m_bTrayIsActive = bActive;
        }

        /// <summary>
        /// Updates the tray UI.
        /// </summary>
        public void UpdateTrayUI()
        {
            // Uses the same re-entry pattern as ResetTrayUI, but through CoreInvoker.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new UpdateTrayUIDelegate(UpdateTrayUI));
                return;
            }
            if (m_TrayUserControl != null)
            {
                try
                {
                    // When IsSequenceView is false, the tray shows the sample locations from the
                    // injection parameters. Otherwise it shows the locations in the sequence
                    // table.
                    bool IsSingleMode = !m_AppContext.Instrument.IsSequenceView;// single
                    m_BlinkingInfoList.Clear();
                    m_ColorInfoList.Clear();
                    m_StatusInfoList.Clear();
                    m_SymbolInfoList.Clear();

                    // Channel 3 sets both flags, so channel 1 and channel 2 entries are added to
                    // the same lists. eNoInjector returns before any push, so the control keeps
                    // what it last showed even though the lists are already cleared. A value the
                    // switch does not handle leaves both flags false, so empty lists are pushed.
                    bool InjectorA = false;
                    bool InjectorB = false;
                    switch (m_AppContext.Method.SelectedInjector)
                    {
                        case EMethodInjectorChannel.eInjectorChannel_1: InjectorA = true; break;
                        case EMethodInjectorChannel.eInjectorChannel_2: InjectorB = true; break;
                        case EMethodInjectorChannel.eInjectorChannel_3: InjectorA = true; InjectorB = true; break;
                        case EMethodInjectorChannel.eNoInjector: return;
                    }

                    if (IsSingleMode)
                    {
                        if (InjectorA)
                            UpdateTrayUI_SingleSample(EMethodInjectorChannel.eInjectorChannel_1);
                        if (InjectorB)
                            UpdateTrayUI_SingleSample(EMethodInjectorChannel.eInjectorChannel_2);
                    }
                    else
                    {
                        if (InjectorA)
                            UpdateTrayUI_SequenceTable(EMethodInjectorChannel.eInjectorChannel_1);
                        if (InjectorB)
                            UpdateTrayUI_SequenceTable(EMethodInjectorChannel.eInjectorChannel_2);
                    }


                    // The inner tries keep one failing setter from stopping the others. The outer
                    // catch logs failures that happen while the lists are being built.
                    try
                    {
                        m_TrayUserControl.SetVialBlinking(AdjustList(m_BlinkingInfoList.ToArray()));
                    }
                    catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                    try
                    {
                        m_TrayUserControl.SetVialColor(AdjustList(m_ColorInfoList.ToArray()));
                    }
                    catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                    try
                    {
                        m_TrayUserControl.SetVialStatus(AdjustList(m_StatusInfoList.ToArray()));
                    }
                    catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                    try
                    {
                        m_TrayUserControl.SetVialSymbol(AdjustList(m_SymbolInfoList.ToArray()));
                    }
                    catch (Exception ex) { AppContext.getInstance().LogException(ex); }
                }
                catch (Exception ex)
                {
                    AppContext.getInstance().LogException(ex);
                }
            }
        }

        private void Init()
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new InitDelegate(Init));
                return;
            }
            m_AppContext = AppContext.getInstance();

            // Changes to sequence running and method running go to handlers that update the stored
            // injection results before redrawing. Every other event redraws directly.
            m_AppContext.Instrument.OnSequenceRunningChanged += OnUpdateTrayUISeq;
            m_AppContext.Instrument.OnMethodRunningChanged += OnUpdateTrayUIMth;
            m_AppContext.Instrument.OnSequenceViewChanged += OnUpdateTrayUI;
            
            m_AppContext.Method.OnManualInjectionActiveChanged += OnUpdateTrayUI;
            m_AppContext.Method.OnNoInjectorActiveChanged += OnUpdateTrayUI;

            m_AppContext.Sample.OnFrontLocationChanged += OnUpdateTrayUI;
            m_AppContext.Sample.OnBackLocationChanged += OnUpdateTrayUI;

            m_AppContext.Sequence.OnSequenceTableChanged += OnUpdateTrayUI;
        }

        #region Event Handling

        private void OnUpdateTrayUI()
        {
            UpdateTrayUI();
        }

        private void OnUpdateTrayUIMth()
        {
            // This is the point where a method has stopped but the sequence is still running. Each
            // location recorded for that injection gets the method end status. For example, a
            // front location with end status 0 is stored as 0 and later drawn black. Emptying the
            // location afterwards stops a later stop from recording it again.
            if (m_AppContext.Instrument.SequenceRunning && !m_AppContext.Instrument.MethodRunning) // sequence running, but method was just stopped
            {
                if (!string.IsNullOrEmpty(m_strFrontLocation))
                {
                    // When the location is already present, its value is overwritten instead of
                    // added, because Add would throw on a duplicate key. A vial injected again
                    // therefore shows its latest result.
                    if (m_SequenceInjectionResults.ContainsKey(m_strFrontLocation))
                        m_SequenceInjectionResults[m_strFrontLocation] = m_AppContext.Instrument.MethodEndStatus;
                    else
                        m_SequenceInjectionResults.Add(m_strFrontLocation, m_AppContext.Instrument.MethodEndStatus);

                    m_strFrontLocation = string.Empty;
                }
                if (!string.IsNullOrEmpty(m_strBackLocation))
                {
                    if (m_SequenceInjectionResults.ContainsKey(m_strBackLocation))
                        m_SequenceInjectionResults[m_strBackLocation] = m_AppContext.Instrument.MethodEndStatus;
                    else
                        m_SequenceInjectionResults.Add(m_strBackLocation, m_AppContext.Instrument.MethodEndStatus);

                    m_strBackLocation = string.Empty;
                }
            }
            UpdateTrayUI();
        }
        private void OnUpdateTrayUISeq()
        {
            // The results are cleared only when a sequence starts. When it stops they are kept,
            // and the branch after the running check still uses them, so finished vials stay black
            // or red after the sequence ends. The current front and back locations are reset on
            // either change.
            if (m_AppContext.Instrument.SequenceRunning) // sequence just started
            {
                m_SequenceInjectionResults.Clear();
            }
            m_strFrontLocation = string.Empty;
            m_strBackLocation = string.Empty;
            UpdateTrayUI();
        }

        /// <summary>
        /// Channel 3 writes both locations. Any other value, such as eNoInjector, changes nothing.
        /// UpdateTrayUI only passes channel 1 or channel 2 here.
        /// </summary>
        private void SetLocation(EMethodInjectorChannel channel, string strLocation)
        {
            if (channel == EMethodInjectorChannel.eInjectorChannel_1)
            {
                m_strFrontLocation = strLocation;
                return;
            }
            if (channel == EMethodInjectorChannel.eInjectorChannel_2)
            {
                m_strBackLocation = strLocation;
                return;
            }
            if (channel == EMethodInjectorChannel.eInjectorChannel_3)
            {
                m_strFrontLocation = strLocation;
                m_strBackLocation = strLocation;
                return;
            }

        }
        #endregion

        #region tray update

        #region sequence update

        /// <summary>
        /// Blank and unspecified lines are skipped. The location key is the plate DisplayName or
        /// the vial VialString. That same string is used as the color or symbol VialName and as the
        /// key into m_SequenceInjectionResults, so the keys have to match in format.
        /// </summary>
        private void UpdateTrayUI_SequenceTable(EMethodInjectorChannel channel)
        {
            SequenceContext.SequenceTable sequenceTable = m_AppContext.Sequence.GetSequenceTable(channel);
            foreach (SequenceContext.SequenceTable.SequenceLine seqline in sequenceTable.SequenceLines)
            {
                if (seqline.SampleLocation.IsBlank || !seqline.SampleLocation.IsSpecified)
                {
                    continue;
                }

                string strLocation;
                if (seqline.SampleLocation.IsPlateLocation)
                {
                    strLocation = seqline.SampleLocation.Plate.DisplayName;
                }
                else
                {
                    strLocation = seqline.SampleLocation.Vial.VialString;

                }

                // Color priority while both the method and the sequence run: the location being
                // injected now is blue and is remembered through SetLocation, then a recorded
                // result gives black for 0 or red otherwise, then calibration and control lines
                // are yellow, and everything else is white. When they are not both running, the
                // same order applies without the blue step.
                if (m_AppContext.Instrument.MethodRunning && m_AppContext.Instrument.SequenceRunning) // sequence running
                {
                    SampleLocation curSample = m_AppContext.Sample.GetInjectionParameter(channel).SampleLocation;
                    // The kind of location on the sequence line decides whether the plate names or
                    // the vial strings are compared with the current injection parameter.
                    if ((seqline.SampleLocation.IsPlateLocation && seqline.SampleLocation.Plate.DisplayName == curSample.Plate.DisplayName) ||
                        (!seqline.SampleLocation.IsPlateLocation && seqline.SampleLocation.Vial.VialString == curSample.Vial.VialString))
                    {
                        m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, BLUE.R, BLUE.G, BLUE.B));
                        SetLocation(channel, strLocation);
                    }
                    else if (m_SequenceInjectionResults.ContainsKey(strLocation)) // set by OnUpdateTrayUIMth
                    {
                        if (m_SequenceInjectionResults[strLocation] == 0)
                            m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, BLACK.R, BLACK.G, BLACK.B));
                        else
                            m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, RED.R, RED.G, RED.B));
                    }
                    else if (seqline.SampleType == SequenceContext.ESeqSampleRunType.eCalibrationRun || seqline.SampleType == SequenceContext.ESeqSampleRunType.eControlSample)
                        m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, YELLOW.R, YELLOW.G, YELLOW.B));
                    else
                        m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, WHITE.R, WHITE.G, WHITE.B));
                }
                else if (m_SequenceInjectionResults.ContainsKey(strLocation)) // set by OnUpdateTrayUIMth
                {
                    if (m_SequenceInjectionResults[strLocation] == 0)
                        m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, BLACK.R, BLACK.G, BLACK.B));
                    else
                        m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, RED.R, RED.G, RED.B));
                }
                else if (seqline.SampleType == SequenceContext.ESeqSampleRunType.eCalibrationRun || seqline.SampleType == SequenceContext.ESeqSampleRunType.eControlSample)
                    m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, YELLOW.R, YELLOW.G, YELLOW.B));
                else
                    m_ColorInfoList.Add(new RCVialColorInfoHelper(strLocation, WHITE.R, WHITE.G, WHITE.B));

                // Symbols are set apart from colors: calibration lines get "Calibration" and
                // control lines get "Control". A location that appears on several lines gets one
                // entry per line, in the same way as its colors.
                if (seqline.SampleType == SequenceContext.ESeqSampleRunType.eCalibrationRun)
                    m_SymbolInfoList.Add(new RCVialSymbolInfoHelper(strLocation, "Calibration"));
                else if (seqline.SampleType == SequenceContext.ESeqSampleRunType.eControlSample)
                    m_SymbolInfoList.Add(new RCVialSymbolInfoHelper(strLocation, "Control"));
            }
        }

        #endregion

        #region single update

        /// <summary>
        /// In single-sample mode a location is blue while a method runs outside a sequence and
        /// white otherwise. Stored results and symbols are not used in this mode. A blank or
        /// unspecified location adds nothing.
        /// </summary>
        private void UpdateTrayUI_SingleSample(EMethodInjectorChannel channel)
        {
            SampleInjectionParameter sip = m_AppContext.Sample.GetInjectionParameter(channel);
            if (sip.SampleLocation.IsBlank || !sip.SampleLocation.IsSpecified)
                return;

            if (m_AppContext.Instrument.MethodRunning && !m_AppContext.Instrument.SequenceRunning)
            {
                if (sip.SampleLocation.IsPlateLocation)
                    m_ColorInfoList.Add(new RCVialColorInfoHelper(sip.SampleLocation.Plate.DisplayName, BLUE.R, BLUE.G, BLUE.B));
                else
                    m_ColorInfoList.Add(new RCVialColorInfoHelper(sip.SampleLocation.Vial.VialString, BLUE.R, BLUE.G, BLUE.B));
            }
            else
            {
                if (sip.SampleLocation.IsPlateLocation)
                    m_ColorInfoList.Add(new RCVialColorInfoHelper(sip.SampleLocation.Plate.DisplayName, WHITE.R, WHITE.G, WHITE.B));
                else
                    m_ColorInfoList.Add(new RCVialColorInfoHelper(sip.SampleLocation.Vial.VialString, WHITE.R, WHITE.G, WHITE.B));
            }
        }
        #endregion


        #endregion

        #region Delegate Methods

        /// <summary>
        /// These parameterless delegates let Init, ResetTrayUI and UpdateTrayUI pass themselves to
        /// an invoker when they have to re-run on another thread.
        /// </summary>
        private delegate void InitDelegate();
        private delegate void ResetTrayUIDelegate();
        private delegate void UpdateTrayUIDelegate();
        #endregion


    }
}
