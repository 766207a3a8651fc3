using System;
using System.Linq;

using Agilent.RapidControl.DataInterfaces;

using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Implementation of the IRCMonitorTraceDataImport interface
    /// </summary>
    internal class MonitorUVSpectrumTrace : ChemStationTrace
    {
        #region Public types

        /// <summary>
        /// Container class for new trace data and the according trace data information
        /// </summary>
        public class MonitorUVSpectraTraceData
        {
            #region Public fields

            /// <summary>
            /// The trace data.
            /// </summary>
            public IRCMonitoringSpectra[] data;

            #endregion // Public fields
        } // MonitorUVSpectraTraceData


        /// <summary>
        /// Delegate for handler for the "New trace data and trace information" event.
        /// </summary>
        /// <param name="TraceSource">The trace which generated the event.</param>
        /// <param name="data">The new trace data.</param>
        public delegate void NewTraceDataHandler(MonitorUVSpectrumTrace TraceSource, IRCMonitoringSpectra[] data);

        /// <summary>
        /// Delegate for handler for the "Reset trace data" event.
        /// </summary>
        /// <param name="TraceSource">The trace which generated the event.</param>
        public delegate void ResetDataHandler(MonitorUVSpectrumTrace TraceSource);

        /// <summary>
        /// Delegate for handler for the "Run start marker" event.
        /// </summary>
        /// <param name="TraceSource">The trace which generated the event.</param>
        public delegate void SetRunMarkerHandler(MonitorUVSpectrumTrace TraceSource);

        #endregion // Public types


        #region Public events

        /// <summary>
        /// Event, that is fired by the trace. The handler is called if new data are imported from ChemStation,
        /// which contain new trace data information.
        /// </summary>
        public event NewTraceDataHandler OnNewTraceData;

        /// <summary>
        /// Event, that is fired by the trace. The handler is called if new data are imported from ChemStation,
        /// which require that the old trace data have to be cleared before adding the new trace data points.
        /// </summary>
        public event ResetDataHandler OnResetData;

        /// <summary>
        /// Event, that is fired by the trace. The handler is called if new data are imported from ChemStation,
        /// which contain a run start marker.
        /// </summary>
        public event SetRunMarkerHandler OnSetRunMarker;

        #endregion


        #region private variables

            /// <summary>
            /// Header info from the latest data. When set, it takes precedence over the configured
            /// info in TraceName, YAxisMult and YAxisTitle.
            /// </summary>
            private IRCMonitorTraceDataInfo m_MonitorTraceDataInfo;

            /// <summary>
            /// Configured trace info read in UpdateRawDataInfo. It is also copied into m_TraceInfo,
            /// which is the fallback for the name and axis properties.
            /// </summary>
            private IRCTraceInfoBase m_MonitorTraceInfo;

            #endregion // private variables


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="traceNumber">RC trace number.</param>
        /// <param name="moduleInfo">RC module info.</param>
        public MonitorUVSpectrumTrace(int traceNumber, ModuleInfo moduleInfo)
            : base(traceNumber, moduleInfo)
        {
        } // MonitorUVSpectrumTrace()

        #endregion // Constutor

        #region Public properties

        /// <summary>
        /// Returns the name of the trace
        /// </summary>
        public override string TraceName
        {
            // Data info wins over configured info. With neither, the empty name makes
            // IsMonitorTraceAssigned return false.
            get
            {
                if (m_MonitorTraceDataInfo != null)
                {
                    return m_MonitorTraceDataInfo.TraceName;
                }
                else if (m_TraceInfo != null)
                {
                    return m_TraceInfo.TraceName;
                }
                else
                {
                    return string.Empty;
                }
            }

        } // TraceName

        /// <summary>
        /// Gets the yaxis mult.
        /// </summary>
        /// <value>The yaxis mult.</value>
        public override double YAxisMult
        {
            // Same precedence as TraceName. With no info known yet, 1.0 leaves values unscaled.
            get
            {
                if (m_MonitorTraceDataInfo != null)
                {
                    return m_MonitorTraceDataInfo.YAxisMult;
                }
                else if (m_TraceInfo != null)
                {
                    //default is 1.0
                    return m_TraceInfo.YAxisMult;
                }
                else
                {
                    return 1.0;
                }
            }
        }

        /// <summary>
        /// Returns the title of the y axis.
        /// </summary>
        public override string YAxisTitle
        {
            get
            {
                if (m_MonitorTraceDataInfo != null)
                {
                    return m_MonitorTraceDataInfo.YAxisTitle;
                }
                else if (m_TraceInfo != null)
                {
                    return m_TraceInfo.YAxisTitle;
                }
                else
                {
                    return string.Empty;
                }
            }

        } // YAxisTitle

        #endregion // Public properties

        #region Public methods

        /// <summary>
        /// Splits an array in two different arrays
        /// </summary>
        /// <param name="ArraySource">The source array</param>
        /// <param name="index">The index where the split is carried out</param>
        /// <param name="ArrayDest1">The first array after the split. This array contains all elements
        /// from before the <paramref name="index"/> </param>
        /// <param name="ArrayDest2">The second array after the split. This array contains all elements
        /// from <paramref name="index"/> onwards</param>
        /// <remarks>
        /// If the index is the first element, ArrayDest1 will be null and ArrayDest2 will contain
        /// all elements.
        /// </remarks>
        public static void SplitArray(IRCMonitoringSpectra[] ArraySource, int index,
                                      out IRCMonitoringSpectra[] ArrayDest1, out IRCMonitoringSpectra[] ArrayDest2)
        {
            // Initialize the output arrays
            ArrayDest1 = null;
            ArrayDest2 = null;

            // Nothing to do if input array is empty
            if (ArraySource == null || ArraySource.Length == 0)
            {
                // A null or empty source yields two null outputs, and the index is not checked at
                // all.
                return;
            }

            // Check that the index is valid
            if (index < ArraySource.GetLowerBound(0) || index > ArraySource.GetUpperBound(0))
            {
                // The valid index range is 0 to Length - 1, so a split point equal to Length
                // throws instead of putting all data in the first part.
                throw new ArgumentOutOfRangeException("index", index, "Index out of array bounds.");
            }

            // Determine the length for the new arrays
            int uiArrayDest1Size = index;
            // Example: 5 elements split at 2 give parts of 2 and 3. A split at 0 gives a null
            // first part and all 5 elements in the second.
            int uiArrayDest2Size = ArraySource.Length - index;

            // Create the arrays
            if (uiArrayDest1Size > 0)
            {
                // A zero-length part stays null rather than becoming an empty array.
                // Fire_OnNewTraceData drops such a null part.
                ArrayDest1 = new IRCMonitoringSpectra[uiArrayDest1Size];
                Array.Copy(ArraySource, 0, ArrayDest1, 0, uiArrayDest1Size);
            }

            if (uiArrayDest2Size > 0)
            {
                ArrayDest2 = new IRCMonitoringSpectra[uiArrayDest2Size];
                Array.Copy(ArraySource, index, ArrayDest2, 0, uiArrayDest2Size);
            }
        } // SplitArray

        /// <summary>
        /// Checks if the Monitor UV spectrum trace is assigned to a module.
        /// </summary>
        /// <returns>True, if the Monitor UV spectrum trace is assigned to a module.</returns>
        public bool IsMonitorTraceAssigned()
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::IsMonitorTraceAssigned"))
            {
                // Assigned means a non-empty name from either the data info or the configured
                // info.
                return (!string.IsNullOrEmpty(this.TraceName));
            }
        } // IsMonitorTraceAssigned()

        /// <summary>
        /// Gets the trace information.
        /// </summary>
        /// <param name="ConfigIF">Config interface</param>
        /// <param name="ProcessIF">Process interface</param>
        public override void UpdateRawDataInfo(RCConfigIF ConfigIF, RCProcessIF ProcessIF)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::UpdateRawDataInfo"))
            {
                if (ConfigIF != null)
                {
                    if (ConfigIF.IsIRCConfigIFSpectraMonitorTraceSupported())
                    {
                        ConfigIF.IRCConfigIFSpectraMonitorTrace_GetSpectraMonitorTraceInfo(this.TraceNumber,
                            out m_MonitorTraceInfo);
                    }

                    // m_TraceInfo is overwritten even when the lookup above was skipped, so it
                    // keeps whatever m_MonitorTraceInfo held before.
                    m_TraceInfo = m_MonitorTraceInfo;
                    // IRCMonitorTraceInfo is derived from  IRCTraceInfoEx
                    m_ChemStationConfigTraceInfo = m_MonitorTraceInfo as IRCTraceInfoEx;
                    // Fires on every call with a config interface, whether or not anything
                    // changed.
                    Fire_OnTraceInfoChanged();
                }
            }
        }

        #endregion // Public methods

        #region Protected methods

        /// <summary>
        /// Privately used function
        /// </summary>
        /// <param name="data">The global array of spectra</param>
        protected void Fire_OnNewTraceData(IRCMonitoringSpectra[] data)
        {
            using (ScopeTracer stackMethod = new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::Fire_OnNewTraceData"))
            {
                // Null and empty arrays stop here, so listeners are never called with a
                // zero-length array.
                if (data is null || data.Length == 0)
                {
                    stackMethod.TraceVerbose("Ignoring, because trace is empty.");
                    return;
                }
                OnNewTraceData?.Invoke(this, data);
            }
        } // Fire_OnNewTraceData()

        /// <summary>
        /// Deserializes the raw trace point data and raw trace information
        /// and calls <see cref="ProcessNewData(IRCMonitoringSpectra[], IRCMonitorTraceDataInfo)"/>.
        /// </summary>
        /// <param name="objTraceData">The raw trace point data.</param>
        /// <param name="objTraceDataInfo">The raw trace information.</param>
        protected override void ProcessNewData(object objTraceData, object objTraceDataInfo)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::ProcessNewData"))
            {
                // Direct cast, so a payload of another type throws InvalidCastException. The info
                // uses 'as', so an unexpected info type becomes null and takes the data-only path.
                MonitorUVSpectraTraceData Data = (MonitorUVSpectraTraceData)objTraceData;
                IRCMonitorTraceDataInfo TraceDataInfo = objTraceDataInfo as IRCMonitorTraceDataInfo;
                ProcessNewData(Data.data, TraceDataInfo);
            }
        } // ProcessNewData()

        #endregion // Protected mehtods

        #region Private functions

        /// <summary>
        /// Privately used function
        /// </summary>
        private void Fire_OnResetData()
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::Fire_OnResetData"))
            {
                OnResetData?.Invoke(this);
            }
        } // Fire_OnResetData

        /// <summary>
        /// Privately used function
        /// </summary>
        private void Fire_OnSetRunMarker()
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::Fire_OnSetRunMarker"))
            {
                OnSetRunMarker?.Invoke(this);
            }
        } // Fire_OnSetRunMarker

        /// <summary>
        /// The main handler for data from CS. It checks whether new trace header information is available
        /// by comparisons and depending on it sends different events. The events are assigned to property
        /// change functions, so a change of data originated in the RC module goes directly to adapter and from
        /// there to the RC trace control.
        /// </summary>
        /// <remarks>
        /// Private method to process new data for this trace
        /// </remarks>
        /// <param name="data">The global array of spectra</param>
        /// <param name="TraceDataInfo">The according trace data information</param>
        private void ProcessNewData(IRCMonitoringSpectra[] data, IRCMonitorTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "MonitorUVSpectrumTrace::ProcessNewData"))
            {
                //if there is a new data info available, copy its values and send OnTraceInfoChanged
                if (TraceDataInfo != null)
                {
                    // IRCMonitorTraceDataInfo is derived from  IRCTraceInfoEx
                    m_ChemStationMethodTraceInfo = TraceDataInfo as IRCTraceInfoEx;
                    //compare the new data info to the old one
                    if ((string.Compare(TraceDataInfo.TraceName, this.TraceName) != 0) ||
                        (TraceDataInfo.YAxisMult != this.YAxisMult)            ||
                        (string.Compare(TraceDataInfo.YAxisTitle, this.YAxisTitle) != 0))
                    {
                        // new trace header info is there -> send OnTraceInfoChanged
                        m_MonitorTraceDataInfo = TraceDataInfo;
                        // The comparison is exact, including the double YAxisMult, so any
                        // difference in name, multiplier or title raises this event. The stored
                        // info is replaced either way.
                        Fire_OnTraceInfoChanged();
                    }
                    else
                    {
                        // if the info is the same, no event is needed...
                        m_MonitorTraceDataInfo = TraceDataInfo;
                    }

                    // The reset comes after the info change and before any data, so listeners
                    // clear old points first and then receive the new ones.
                    if (TraceDataInfo.ResetData == true)
                    {
                        Fire_OnResetData();
                    }

                    // StartIndex must lie inside data or SplitArray throws. A null or empty data
                    // array still produces the run marker, with no data around it.
                    if (TraceDataInfo.ContainsStart == true)
                    {
                        // If the global array contains a run start marker, first
                        // split it into two arrays and send them one after the other
                        IRCMonitoringSpectra[] arr1;
                        IRCMonitoringSpectra[] arr2;

                        // Example: 10 spectra with StartIndex 4 send 4 spectra, then the marker,
                        // then 6 spectra. StartIndex 0 sends only the marker and then all 10
                        // spectra.
                        SplitArray(data, TraceDataInfo.StartIndex, out arr1, out arr2);

                        // First part of data
                        Fire_OnNewTraceData(arr1);
                        // The marker sits between the two parts, so listeners see exactly where
                        // the new run begins in the stream.
                        Fire_OnSetRunMarker();
                        // Second part of data
                        Fire_OnNewTraceData(arr2);
                    }
                    else
                    {
                        // Generate event for OnNewDataArray
                        Fire_OnNewTraceData(data);
                    }
                }
                else
                {
                    // Generate event for OnNewDataArray
                    Fire_OnNewTraceData(data);
                }

            } // using
        }   // ProcessNewData()

        #endregion  // Privately used functions
    } // MonitorUVSpectrumTrace
} // Agilent.ChemStation.RapidControl.ObveTo
