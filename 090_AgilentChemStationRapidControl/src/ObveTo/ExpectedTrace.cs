using System.Linq;

using Agilent.RapidControl.DataInterfaces;

using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Implementation of IRCExpectedTraceDataExport interface.
    /// </summary>
    /// <remarks>
    /// Instances of this class are configuring trace and expected trace independently
    /// </remarks>
    internal class ExpectedTrace : ChemStationTrace
    {
        #region public Types

        /// <summary>
        /// Defines the two possible scale types for the expected trace
        /// </summary>
        public enum EScaleType
        {
            /// <summary>
            /// The trace shall be normalized between zero and <see cref="ExpectedTraceScaling.MaxScaleRange"/>
            /// Formula:<code>trace point value = trace data / trace maximum * ExpectedTraceScaling.MaxScaleRange</code>
            /// </summary>
            eNormalized = 1,
            /// <summary>
            /// A trace scale type in which the trace is scaled according to <see cref="ExpectedTraceScaling.MaxScaleRange"/>
            /// and <see cref="ExpectedTraceScaling.MinScaleRange"/>
            /// Formula: <code>trace point value = (trace data - ExpectedTraceScaling.MinScaleRange)/
            /// (ExpectedTraceScaling.MaxScaleRange -  ExpectedTraceScaling.MinScaleRange)</code>
            /// </summary>
            eFixed = 2
        }

        /// <summary>
        /// The trace scaling information for the expected trace
        /// </summary>
        public class ExpectedTraceScaling
        {
            /// <summary>
            /// <see cref="EScaleType"/>
            /// </summary>
            public EScaleType ScaleType = EScaleType.eNormalized;
            /// <summary>
            /// See formula in <see cref="EScaleType"/>
            /// </summary>
            public double MaxScaleRange;
            /// <summary>
            /// See formula in <see cref="EScaleType"/>
            /// </summary>
            public double MinScaleRange;
        } // ExpectedTraceScaling

        /// <summary>
        /// Expected trace data inforamtion
        /// </summary>
        public class ExpectedTraceData
        {
            /// <summary>
            /// X-Value
            /// </summary>
            public double[] XData;
            /// <summary>
            /// Y-Value
            /// </summary>
            public double[] YData;
        } // ExpectedTraceData

        /// <summary>
        /// Prototype for new trace data event handler
        /// </summary>
        /// <param name="TraceSource">The trace which generated the event</param>
        /// <param name="dXData">The data for the X-axis</param>
        /// <param name="dYData">The data for the Y-axis</param>
        public delegate void NewTraceDataHandler(ExpectedTrace TraceSource,
                                                        double[] dXData,
                                                        double[] dYData);

        #endregion  // public Types

        #region Public events

        /// <summary>
        /// The handler is called to set the new trace data in the user control's UI
        /// </summary>
        public event NewTraceDataHandler OnNewTraceData;

        #endregion // Public events

        #region private variables
        /// <summary>
        /// Config-side info. It keeps its previous value, initially null, when the config interface
        /// lacks expected-trace support.
        /// </summary>
        private IRCExpectedTraceInfo m_ExpectedTraceInfo;

        /// <summary>
        /// One instance, filled in place through out parameters in UpdateRawDataInfo. Holders of
        /// DefaultExpectedTraceData see the same object change.
        /// </summary>
        private readonly ExpectedTraceData m_ExpectedData = new ExpectedTraceData();

        /// <summary>
        /// Filled in place like m_ExpectedData, so the object returned by Scaling changes on each
        /// update.
        /// </summary>
        private readonly ExpectedTraceScaling m_Scaling  = new ExpectedTraceScaling();
        #endregion      // private variables

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="traceNumber">RC trace number.</param>
        /// <param name="moduleInfo">RC module info.</param>
        public ExpectedTrace(int traceNumber, ModuleInfo moduleInfo)
            : base(traceNumber, moduleInfo)
        {
        } // ExpectedTrace()
        #endregion      // constructor

        #region Public Properties

        /// <summary>
        /// Returns the default expected trace data, which is denormalized spectra
        /// </summary>
        public ExpectedTraceData DefaultExpectedTraceData
        {
            get { return m_ExpectedData; }
        } // DefaultExpectedTraceData

        /// <summary>
        /// Returns the scaling information
        /// </summary>
        public ExpectedTraceScaling Scaling
        {
            get { return m_Scaling; }
        }

        #endregion  // Public Properties

        #region Public Methods

        /// <summary>
        /// Updates the raw data information
        /// </summary>
        /// <param name="ConfigIF">The interface for config interface</param>
        /// <param name="ProcessIF">The interface for the process interface</param>
        public override void UpdateRawDataInfo(RCConfigIF ConfigIF, RCProcessIF ProcessIF)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "ExpectedTrace::UpdateRawDataInfo"))
            {
                if ((ConfigIF != null) && ConfigIF.IsIRCConfigIFExpectedTraceSupported())
                {
                    ConfigIF.IRCConfigIFExpectedTrace_GetExpectedTraceInfo(this.TraceNumber, out m_ExpectedTraceInfo);
                }

                if ((ProcessIF != null) && ProcessIF.IsIRCProcessIFExpectedTraceSupported())
                {
                    int eScaleType;
                    ProcessIF.IRCProcessIFExpectedTrace_GetExpectedTraceScaling(this.TraceNumber,
                        out eScaleType, out m_Scaling.MinScaleRange, out m_Scaling.MaxScaleRange);

                    ProcessIF.IRCProcessIFExpectedTrace_GetExpectedTraceData(this.TraceNumber,
                        out m_ExpectedData.XData, out m_ExpectedData.YData);
                    // The scale type arrives as an int and is applied only after both calls.
                    // Example per the EScaleType formulas: eFixed with Min 0 and Max 200 maps 50
                    // to 0.25. eNormalized with Max 100 maps 100 on a trace peaking at 400 to 25.
                    m_Scaling.ScaleType = (EScaleType)eScaleType;
                }

                // The configured info replaces m_TraceInfo on every call, even when the config
                // interface was skipped.
                m_TraceInfo = m_ExpectedTraceInfo;
                if (m_ExpectedTraceInfo != null)
                {
                    // IRCExpectedTraceInfo is derived from  IRCTraceInfoEx
                    m_ChemStationConfigTraceInfo = m_ExpectedTraceInfo as IRCTraceInfoEx;
                }

                // This class never receives method info with its data, so any earlier method info
                // is cleared.
                m_ChemStationMethodTraceInfo = null;

                // Fires on every call, whether or not anything was read.
                Fire_OnTraceInfoChanged();
            }
        }

        #endregion // Public Methods

        #region Protected methods

        /// <summary>
        /// Privately used function
        /// </summary>
        /// <param name="dXData">The X data</param>
        /// <param name="dYData">The Y data</param>
        protected void Fire_OnNewTraceData(double[] dXData, double[] dYData)
        {
            using (ScopeTracer stackMethod = new ScopeTracer(RawDataBase.m_TraceSource, "ExpectedTrace::Fire_OnNewTraceData"))
            {
                // Emptiness is judged by the Y array alone. X is forwarded exactly as received.
                if (dYData is null || dYData.Length == 0)
                {
                    stackMethod.TraceVerbose("Ignoring, because trace is empty.");
                    return;
                }
                OnNewTraceData?.Invoke(this, dXData, dYData);
            }
        } // Fire_OnNewTraceData

        /// <summary>
        /// Deserializes the raw trace point data and raw trace information
        /// and calls <see cref="ProcessNewData(double[], double[])"/>.
        /// </summary>
        /// <param name="objTraceData">The raw trace point data.</param>
        /// <param name="objTraceDataInfo">The raw trace information.</param>
        protected override void ProcessNewData(object objTraceData, object objTraceDataInfo)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "ExpectedTrace::ProcessNewData"))
            {
                // Direct cast, so a null or different payload throws here. objTraceDataInfo is
                // ignored for this trace type.
                ExpectedTraceData data = (ExpectedTraceData)objTraceData;
                ProcessNewData(data.XData, data.YData);
            }
        } // ProcessNewData()

        #endregion // Protected methods

        #region Private functions

        /// <summary>
        /// Handles new trace data points in RC module and calls the necessary methods to forward them to
        /// the RC trace control.
        /// </summary>
        /// <remarks>
        /// Private method to process new data for this trace
        /// </remarks>
        /// <param name="dXData">The X data</param>
        /// <param name="dYData">The Y data</param>
        private void ProcessNewData(double[] dXData, double[] dYData)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "ExpectedTrace::ProcessNewData"))
            {
                Fire_OnNewTraceData(dXData, dYData);
            }
        }   // ProcessNewData()
        #endregion  // Privately used functions

    }   // ExpectedTrace
} // Agilent.ChemStation.RapidControl.ObveTo
