using System;
using System.Linq;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    #region class TraceBase (abstract)
    //=========================================================
    // TraceBase
    //---------------------------------------------------------
    // Base class for a raw data trace object that collects data 
    //  either from CP or via AIA/LC (advanced interface for 
    //  automation/NetworkedLC) during a run
    // Simultaneous collection from CP and LC is not possible,
    //  since the number of expected data points is unknown:
    //  Since data points are collected at certain polling times,
    //  the function StartCollectingData() can only determine the 
    //  number of expected data points based on the maximum runtime.
    //
    internal abstract class TraceBase : RawDataBase
    {
        /// <summary>
        /// Running total of points received since StartCollectingData; it is reset to 0 there and
        /// only ever grows through UpdateActualNumberOfDataPoints.
        /// </summary>
        protected long m_ActualNumberOfDataPoints = 0;
        /// <summary>
        /// Derived from RunTime * SampleFreq in RecalculateExpectedNumberOfDataPoints; it stays 0
        /// until that runs with trace run info set.
        /// </summary>
        protected long m_ExpectedNumberOfDataPoints = 0;
        protected IRCTraceInfoBase m_TraceInfo = null;
        protected IRCTraceRunInfoBase m_TraceRunInfo = null;
        /// <summary>
        /// When true, collection stops once the actual count reaches the expected count.
        /// StartCollectingData sets it back to true for every run.
        /// </summary>
        protected bool m_bCountDataPoints = true;

        public TraceBase(int traceNumber, ModuleInfo moduleInfo)
            : base(traceNumber, moduleInfo)
        {
        }

        public virtual string DetectorName
        {
            get
            {
                if( null != m_TraceInfo )
                    return m_TraceInfo.DetectorName;
                // Both info objects are unset here, so there is no detector to report. Callers
                // such as GetTraceStateDump will throw rather than get an empty name.
                throw new InvalidOperationException();
            }
        }

        public override string RawDataName
        {
            get
            {
                return TraceName;
            }
        }

		public virtual double RunTime
		{
			get
			{
                if (null != m_TraceRunInfo)
                    return m_TraceRunInfo.RunTime;
                throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// True once the trace has its run information (run time, sample frequency); until then
		/// those properties throw.
		/// </summary>
		public bool IsTraceRunInfoAvailable
		{
			get { return m_TraceRunInfo != null; }
		}

		public virtual double SampleFreq
		{
			get
			{
                if (null != m_TraceRunInfo)
                    return m_TraceRunInfo.SampleFreq;
                throw new InvalidOperationException();
			}
		}
        
		public virtual string TraceName
		{			
			get
			{
                // For Offline data we don't have the TraceName in both so always check TraceRunInfo first.
                if (this.m_TraceRunInfo != null && this.m_TraceRunInfo.TraceName != null)
                    return m_TraceRunInfo.TraceName;
                if (null != m_TraceInfo)
                    return m_TraceInfo.TraceName;
                throw new InvalidOperationException();
			}
		}

        public virtual int TraceNumber
        {
            get
            {
                return DataChannelNumber;
            }
        }

		public virtual double YAxisMult
		{
            get
            {
                // For RawData Specialized offline methodes, both can exist,
                // but the value is only exported by TraceInfo - so ignore TraceRunInfo if there is not value
                if (this.m_TraceRunInfo != null && this.m_TraceRunInfo.YAxisMult != 0)
                    return this.m_TraceRunInfo.YAxisMult;
                if (null != this.m_TraceInfo)
                    return this.m_TraceInfo.YAxisMult;
                throw new InvalidOperationException();
            }
		}

		public virtual string YAxisTitle
		{
            get
            {
                // For RawData Specialized offline methodes, both can exist,
                // but the value is only exported by TraceInfo - so ignore TraceRunInfo if there is not value
                if (this.m_TraceRunInfo != null && this.m_TraceRunInfo.YAxisTitle != null)
                    return this.m_TraceRunInfo.YAxisTitle;
                if (null != this.m_TraceInfo)
                    return this.m_TraceInfo.YAxisTitle;
                throw new InvalidOperationException();
            }
		}

        /// <summary>
        /// A factor of exactly 1.0 skips the loop. A null array is left as it is.
        /// </summary>
        public static void ScaleArrayValues(ref double[] ArrayValues, double dScaleFactor)
        {
            if( ArrayValues != null && dScaleFactor != 1.0 )
            {
                for( int x = 0; x < ArrayValues.Length; x++ )
                    ArrayValues[x] *= dScaleFactor;
            }
        }

        /// <summary>
        /// Splits at index, so Dest1 = [0, index) and Dest2 = [index, Length). For example, Length
        /// 10 and index 4 give 4 and 6 elements. An empty part is returned as null, not as a
        /// zero-length array.
        /// </summary>
        public static void SplitArray<T>(T[] ArraySource, int index,
                out T[] ArrayDest1, out T[] ArrayDest2)
        {
            ArrayDest1 = null;
            ArrayDest2 = null;
            // Trivial case
            if (ArraySource == null || ArraySource.Length == 0)
                return;
            // Throw exception if index is out of bounds
            if (index < ArraySource.GetLowerBound(0) || index > ArraySource.GetUpperBound(0))
                throw new ArgumentOutOfRangeException("index", index, "Index out of array bounds.");
            // Calculate sizes
            int nSizeDest1 = index;
            int nSizeDest2 = ArraySource.Length - index;
            // Copy split arrays
            if (nSizeDest1 > 0)
            {
                ArrayDest1 = new T[nSizeDest1];
                Array.Copy(ArraySource, 0, ArrayDest1, 0, nSizeDest1);
            }
            if (nSizeDest2 > 0)
            {
                ArrayDest2 = new T[nSizeDest2];
                Array.Copy(ArraySource, index, ArrayDest2, 0, nSizeDest2);
            }
        }

        //---------------------------------------------------------
        // GetTraceStateDump
        // Dumps the internal state of the TraceBase object at this poine
        //
        public virtual string GetTraceStateDump()
        {
            // Every property getter called here throws InvalidOperationException when its info
            // object is unset. The dump therefore only works after trace info is assigned.
            string sTraceDescription = string.Format(
                "Trace #{0}: '{1}' ({2}) ==> RunTime={3}; SampleFreq={4}; YAxisMult={5}; YAxisTitle='{6}'; StopRunAfterAllDataPoints={7}; ExpectedNumberOfDataPoints={8}; ActualNumberOfDataPoints={9}; DataAcquisitonStarted={10}; RawdataState={11}",
                TraceNumber,
                TraceName,
                DetectorName,
                RunTime,
                SampleFreq,
                YAxisMult,
                YAxisTitle,
                m_bCountDataPoints,
                m_ExpectedNumberOfDataPoints,
                m_ActualNumberOfDataPoints,
                HasDataAcquisitonBeenStarted(),
                RawdataState
            );
            return sTraceDescription;
        }

        #region Instance methods
        //---------------------------------------------------------
        // StartCollectingData
        // Starts the asynchronous collecting of raw data from CP by
        //  setting an event in DAQ CP module.
        //  The task tries to gte and fetch the newly collected
        //  data from CP and provide it by means of the appropriate 
        //  events to the RC module
        //
        public override void StartCollectingData(
            CollectRawDataCallback TraceDataCallback,
            PollingTimer pollTimer
        )
        {
            // The counters are reset before the base class starts polling, so the first callback
            // already counts from zero.
            m_bCountDataPoints = true;
            m_ActualNumberOfDataPoints = 0;
            base.StartCollectingData(
                TraceDataCallback,
                pollTimer
            );
        }
        #endregion

        #region protected methods
        #region "Workers"

        /// <summary>
        /// Trims one incoming chunk to the points whose 1-based position in the whole run falls in
        /// [firstRelevantPoint, lastRelevantPoint]. totalNumberOfPoints is the run total including
        /// this chunk, so the chunk covers positions total-len+1 through total. A value of 0 or
        /// less for first or last means "no bound". The return value is the length of the trimmed
        /// buffer.
        /// </summary>
        protected static long RunDelayAjustBuffer<T>(T[] buffer,
                long firstRelevantPoint, long lastRelevantPoint, long totalNumberOfPoints,
                out T[] adjustedDataBuffer)
        {
            // The trace scope name says HandleRunDelay even though the method is
            // RunDelayAjustBuffer. Log searches must use that label.
            using (ScopeTracer scoper = new ScopeTracer(m_TraceSource, "TraceBase::HandleRunDelay()"))
            {
                if (buffer == null || buffer.LongLength == 0)
                {
                    adjustedDataBuffer = new T[0];
                    return 0;
                }

                // Assume that all points in the buffer are relevant
                long nIndexFirstRelelevetPoint = 0;
                long nIndexLastRelelevetPoint = buffer.LongLength - 1;

                // First part: consider only startdelaytime; 
                // length of run is still covered by timeArray, IE we are still inside the loop
                if (firstRelevantPoint > 0)
                {
                    // The run has not yet reached the first relevant point, so the whole chunk is
                    // dropped.
                    if (totalNumberOfPoints < firstRelevantPoint)
                    {
                        nIndexFirstRelelevetPoint = -1;
                        nIndexLastRelelevetPoint = -1;
                    }
                    else if ((totalNumberOfPoints - buffer.LongLength) < firstRelevantPoint)
                    {
                        // first part from buffer contains points, strip them
                        nIndexFirstRelelevetPoint = buffer.LongLength - (totalNumberOfPoints - firstRelevantPoint) - 1;
                    }
                }
                // The upper bound only applies if the run has already passed lastRelevantPoint.
                // Otherwise the whole tail of the chunk is kept.
                if (lastRelevantPoint > 0 && totalNumberOfPoints > lastRelevantPoint)
                {
                    if ((totalNumberOfPoints - buffer.LongLength) <= lastRelevantPoint)
                    {
                        // look for match
                        nIndexLastRelelevetPoint = buffer.LongLength - (totalNumberOfPoints - lastRelevantPoint) - 1;
                    }
                    else
                    {
                        // nothing found here, last point must be in previous buffer
                        nIndexFirstRelelevetPoint = -1;
                        nIndexLastRelelevetPoint = -1;
                    }
                }
                // Either index being -1 marks "nothing relevant in this chunk", whatever the
                // computed count is.
                long nCountOfAdjustedPoints = (nIndexLastRelelevetPoint - nIndexFirstRelelevetPoint) + 1;
                if (nCountOfAdjustedPoints <= 0 || nIndexFirstRelelevetPoint == -1 || nIndexLastRelelevetPoint == -1)
                {
                    adjustedDataBuffer = new T[0];
                }
                else if (nCountOfAdjustedPoints == buffer.LongLength)
                {
                    // No need for further action
                    adjustedDataBuffer = buffer;
                }
                else
                {
                    // Copy adjusted data points to new array
                    adjustedDataBuffer = new T[nCountOfAdjustedPoints];
                    Array.Copy(buffer, nIndexFirstRelelevetPoint, adjustedDataBuffer, adjustedDataBuffer.GetLowerBound(0), adjustedDataBuffer.LongLength);
                }
                return adjustedDataBuffer.LongLength;
            }
        }

        /// <summary>
        /// Must run once per chunk, before any trimming that depends on m_ActualNumberOfDataPoints.
        /// The count uses dataArray.Length, so dataArray must not be null, and timeArray is
        /// expected to line up with it index for index.
        /// </summary>
        protected void HandleDataPointsCounting<T>(ref T[] timeArray, ref T[] dataArray, ref bool bStopCollecting)
        {
            using (new ScopeTracer(m_TraceSource, "TraceBase::HandleDataPointsCounting"))
            {
                long lRemainingDataPoints;
                // The whole chunk is counted, including points that are stripped below. The actual
                // count can therefore go past the expected count.
                long lPotentialNumberOfDesiredDataPoints = dataArray.Length;

                // Update number of currently collected and remaining datapoints
                UpdateActualNumberOfDataPoints(lPotentialNumberOfDesiredDataPoints, out lRemainingDataPoints);

                // If this is all of the data we need
                //  stop the loop function
                if (m_bCountDataPoints && lRemainingDataPoints <= 0)
                {
                    bStopCollecting = true;
                    if (lRemainingDataPoints < 0)
                    {
                        // this is the last chunk of data and too many points have been read.
                        // We have to strip the unwanted data points from the current array(s).
                        long lUnwantedDataPointsIndex = lPotentialNumberOfDesiredDataPoints - Math.Abs(lRemainingDataPoints);
                        // When the index is 0 or less, every point in the chunk is surplus.
                        // Collection still stops, but the arrays are passed on unchanged.
                        if (lUnwantedDataPointsIndex > 0)
                        {
                            if (timeArray != null)
                            {
                                T[] interim; T[] unwanted;
                                SplitArray(timeArray, (int)lUnwantedDataPointsIndex, out interim, out unwanted);
                                // The actually unwanted point are in the second array - discard them
                                timeArray = interim;
                            }

                            if (dataArray != null)
                            {
                                T[] interim; T[] unwanted;
                                SplitArray(dataArray, (int)lUnwantedDataPointsIndex, out interim, out unwanted);
                                // The actually unwanted point are in the second array - discard them
                                dataArray = interim;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drops the points recorded before startDelayTime. It relies on m_ActualNumberOfDataPoints
        /// already including this chunk, so HandleDataPointsCounting must run first.
        /// </summary>
        protected void HandleRunDelay<T>(ref T[] timeArray, ref T[] dataArray, double startDelayTime)
        {
            if (startDelayTime <= 0)
            {
                return;
            }

            // Converts the delay into a 1-based first point. For example, 0.5 min at 20 points/min
            // gives 10 + 1 = 11. The cast to Int32 truncates, and it overflows for very large
            // products.
            long nStartPoint = (Int32)((double)startDelayTime * SampleFreq) + 1;
            if (nStartPoint > 0)
            {
                if (timeArray != null)
                {
                    T[] adjustedDataBuffer;
                    // Passing -1 as the last point turns off the upper bound, so only the start
                    // delay is applied.
                    RunDelayAjustBuffer<T>(timeArray, nStartPoint, -1, m_ActualNumberOfDataPoints, out adjustedDataBuffer);
                    timeArray = adjustedDataBuffer;
                }

                if (dataArray != null)
                {
                    T[] adjustedDataBuffer;
                    RunDelayAjustBuffer<T>(dataArray, nStartPoint, -1, m_ActualNumberOfDataPoints, out adjustedDataBuffer);
                    dataArray = adjustedDataBuffer;
                }
            }
        }

        //---------------------------------------------------------
        // RecalculateExpectedNumberOfDataPoints
        // Updates property "m_ExpectedNumberOfDataPoints"
        // 
        // Updates the internal member "ExpectedNumberOfDataPoints"
        //  by taking the the runtime and sample frequency
        // Pre: member "m_TraceRunInfo" should have been set, otherwise 0 is used
        // 
        protected void RecalculateExpectedNumberOfDataPoints()
        {
            using (ScopeTracer scoper = new ScopeTracer(m_TraceSource, "TraceBase::RecalculateExpectedNumberOfDataPoints"))
            {
                if (null != m_TraceRunInfo)
                {
                    // The product is rounded to the nearest point by adding 0.5 and truncating, so
                    // 2.5 min at 40.1 points/min = 100.25 gives 100. This is only correct for
                    // non-negative values.
                    m_ExpectedNumberOfDataPoints = (long)(m_TraceRunInfo.RunTime * m_TraceRunInfo.SampleFreq + 0.5);
                    scoper.TraceVerbose("ExpectedNumberOfDataPoints = " + m_ExpectedNumberOfDataPoints.ToString() +
                        "[TraceName=" + this.TraceName + " Runtime=" + m_TraceRunInfo.RunTime.ToString() + 
                        " Freq=" + m_TraceRunInfo.SampleFreq.ToString() + "]");
                }                        
                else
                    m_ExpectedNumberOfDataPoints = 0;
            }
        }

        //---------------------------------------------------------
        // UpdateActualNumberOfDataPoints
        // Updates member "m_ActualNumberOfDataPoints" and returns
        //  the number of remaining data points
        // 
        // Updates the internal members  by adding the number of new points
        //  to the total data points counter
        // 
        protected void UpdateActualNumberOfDataPoints(long lNewPoints, out long lRemainingDataPoints)
        {
            // This is the only place the actual count grows, and there is no upper limit. The
            // remaining count goes negative once more points have arrived than expected.
            using (new ScopeTracer(m_TraceSource, "TraceBase::UpdateActualNumberOfDataPoints"))
            {
                // Update current count of collected data points;
                m_ActualNumberOfDataPoints += lNewPoints;

                // Determine how many data points are left
                lRemainingDataPoints = m_ExpectedNumberOfDataPoints - m_ActualNumberOfDataPoints;
            }
        }
        #endregion
        #endregion

    };
    #endregion
}
