using System;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;

using Agilent.ChemStation.RapidControl.ObveTo.Properties;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
   /// <summary>
   /// Implementation of the ChromTrace class for ChemStation.
   /// </summary>
   class ChromTrace : ChemStationTrace
   {
      #region Members

      /// <summary>
      /// Error code logged when data acquisition is stopped because the method changed.
      /// </summary>
      private const ELogErrorCodes MethodChangedAcquisitionStopped = unchecked((ELogErrorCodes)(-1979707388));

      /// <summary>
      /// Interface to trace configuration data.
      /// </summary>
      private IRCChromTraceInfo m_ChromTraceInfo;

      /// <summary>
      /// Interface to trace runtime data.
      /// </summary>
      private IRCChromTraceRunInfo m_ChromTraceRunInfo;

      #endregion

      #region Constructors

      public ChromTrace(int traceNumber, ModuleInfo moduleInfo)
         :
         base(traceNumber, moduleInfo)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Whether data acquisition is switched on for this trace.
      /// </summary>
      public bool Acquire
      {
         get
         {
            if (this.m_ChromTraceRunInfo != null)
            {
               return this.m_ChromTraceRunInfo.Acquire;
            }
            // Acquire exists only in the run info, so it throws until UpdateRawDataInfo has
            // received a process interface that supports chromatogram traces.
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// Whether the data points are equidistant.
      /// </summary>
      public bool IsEquidistant
      {
         get
         {
            if (this.m_ChromTraceRunInfo != null)
            {
               return this.m_ChromTraceRunInfo.IsEquidistant;
            }
            // Run info wins; the configuration is used only before the first run info has arrived.
            if (this.m_ChromTraceInfo != null)
            {
               return this.m_ChromTraceInfo.IsEquidistant;
            }
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// Whether the trace can be integrated.
      /// </summary>
      public bool IsIntegrable
      {
         get
         {
            if (this.m_ChromTraceRunInfo != null)
            {
               return this.m_ChromTraceRunInfo.IsIntegrable;
            }
            if (this.m_ChromTraceInfo != null)
            {
               return this.m_ChromTraceInfo.IsIntegrable;
            }
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// Post run acquisition settings.
      /// </summary>
      public IRCTraceRunInfoPostRunACQ PostRunACQ
      {
         get
         {
            if (this.m_ChromTraceRunInfo != null)
            {
               return this.m_ChromTraceRunInfo.PostRunACQ;
            }
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// Delay of the run.
      /// </summary>
      public double RunDelayTime
      {
         get
         {
            if (this.m_ChromTraceRunInfo != null)
            {
               return this.m_ChromTraceRunInfo.RunDelayTime;
            }
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// Signal association of the trace.
      /// </summary>
      public IRCChromTraceRunInfoSignalAssociation SignalAssociation
      {
         get
         {
            if (this.m_ChromTraceRunInfo != null)
            {
               return this.m_ChromTraceRunInfo.SignalAssociation;
            }
            throw new InvalidOperationException();
         }
      }

      /// <summary>
      /// Whether the trace wants multiple channels.
      /// </summary>
      public bool WantMultiChannnel
      {
         get
         {
            if (this.m_ChromTraceInfo != null)
            {
               return this.m_ChromTraceInfo.WantMultiChannnel;
            }
            throw new InvalidOperationException();
         }
      }

      #endregion

      #region Events
      // start documentation: Event OnNewTraceData
      /// <summary>
      /// Eventhandler for the event OnNewTraceData.
      /// </summary>
      /// <param name="TraceSource">
      /// Source trace to which new data are about to arrive.
      /// </param>
      /// <param name="dXData">X axis data.</param>
      /// <param name="dYData">Y axis data.</param>
      public delegate void NewTraceDataHandler(ChromTrace TraceSource, double[] dXData, double[] dYData);
      /// <summary>
      /// Trace raised an OnNewTraceData event.
      /// </summary>
      public event NewTraceDataHandler OnNewTraceData;

      /// <summary>
      /// Trace raised an OnNewTraceData event.
      /// </summary>
      /// <param name="dXData">Array of retention time values.</param>
      /// <param name="dYData">Array of absorbance values.</param>
      new protected void Fire_OnNewTraceData(double[] dXData, double[] dYData)
      {
         using (ScopeTracer scopeTrace = new ScopeTracer(m_TraceSource, "ChromTrace::Fire_OnNewTraceData"))
         {
            if (dYData == null || dYData.Length == 0)
            {
               scopeTrace.TraceVerbose("Ignoring, because trace is empty.");
               return;
            }

            if (OnNewTraceData != null)
            {
               OnNewTraceData(this, dXData, dYData);
            }
         }
      }
      // end documentation: Event OnNewTraceData

      /// <summary>
      /// Container for the x and y data of a chromatographic trace.
      /// </summary>
      public class ChromTraceData
      {
         /// <summary>
         /// X axis data.
         /// </summary>
         public double[] XData;
         /// <summary>
         /// Y axis data.
         /// </summary>
         public double[] YData;
      }

      /// <summary>
      /// Overrideable method.
      /// </summary>
      /// <param name="objTraceData">Trace data.</param>
      /// <param name="objTraceDataInfo">Trace data info.</param>
      protected override void ProcessNewData(Object objTraceData, Object objTraceDataInfo)
      {
         using (new ScopeTracer(m_TraceSource, "ChromTrace::ProcessNewData"))
         {
            ChromTraceData traceData = (ChromTraceData)objTraceData;
            IRCChromTraceDataInfo traceDataInfo = objTraceDataInfo as IRCChromTraceDataInfo;

            ProcessNewData(traceData.XData, traceData.YData, traceDataInfo);
         }
      }
      #endregion

      /// <summary>
      /// Detect critical changes in the LC method while data acquisition is enabled.
      /// 
      /// If a mayor change happens data acquisition must be stopped to prevent MRC issues.
      /// </summary>
      /// <param name="oldChromTraceInfo">Old chrom trace info.</param>
      /// <param name="oldChromTraceRunInfo">Old chrom trace run info.</param>
      /// <param name="newChromTraceInfo">New chrom trace info.</param>
      /// <param name="newChromTraceRunInfo">New chrom trace run info.</param>
      /// <returns>Returns true if a critical change happened during the collection of data otherwise false.</returns>
      private bool IsCriticalChangeDuringRun(IRCChromTraceInfo oldChromTraceInfo, IRCChromTraceRunInfo oldChromTraceRunInfo,
                                                      IRCChromTraceInfo newChromTraceInfo, IRCChromTraceRunInfo newChromTraceRunInfo)
      {
         // Only a change of Acquire between two known run infos counts. When either side is null,
         // as on the first update, this never triggers.
         if ((oldChromTraceRunInfo != null) &&
             (newChromTraceRunInfo != null) &&
             (oldChromTraceRunInfo.Acquire != newChromTraceRunInfo.Acquire))
         {
            // Detect changes of DA_state while data acquisition is active.
            return true;
         }
         return false;
      }

      public override void UpdateRawDataInfo(InterfaceWrapper.RCConfigIF ConfigIF, InterfaceWrapper.RCProcessIF ProcessIF)
      {
         using (new ScopeTracer(m_TraceSource, "ChromTrace::UpdateRawDataInfo"))
         {
            // Backup old values in order to be able to compare them.
            IRCChromTraceInfo oldChromTraceInfo = this.m_ChromTraceInfo;
            // The old references are kept before the out parameters below overwrite the fields,
            // because the comparison needs both the old and the new state.
            IRCChromTraceRunInfo oldChromTraceRunInfo = this.m_ChromTraceRunInfo;

            if (ConfigIF != null)
            {
               if (ConfigIF.IsIRCConfigIFChromTraceSupported())
               {
                  // When the interface is missing or unsupported, the previous info stays in place
                  // and is compared against itself below.
                  ConfigIF.IRCConfigIFChromTrace_GetChromTraceInfo(TraceNumber, out this.m_ChromTraceInfo);
               }
            }
            if (ProcessIF != null)
            {
               if (ProcessIF.IsIRCProcessIFChromTraceSupported())
               {
                  ProcessIF.IRCProcessIFChromTrace_GetChromTraceRunInfo(TraceNumber, out this.m_ChromTraceRunInfo);
               }
            }
           
            // Assign new trace info to base class member.
            this.m_TraceInfo = this.m_ChromTraceInfo;
            // The base class members are set before the recalculation and the event, so both
            // already see the new info.
            this.m_TraceRunInfo = this.m_ChromTraceRunInfo;

            // Support IRCTraceInfoEx enumeration and name retrieval.
            if (this.m_ChromTraceInfo != null)
            {
               this.m_ChemStationConfigTraceInfo = this.m_ChromTraceInfo as IRCTraceInfoEx;
            }
            this.m_ChemStationMethodTraceInfo = this.m_ChromTraceRunInfo as IRCTraceInfoEx;
            
            // Recalculate expected number of datapoints only if there is some fundamental change in the method.
            if(this.m_TraceRunInfo != null)
            {
               // Without run info the expected point count keeps its previous value.
               this.RecalculateExpectedNumberOfDataPoints();
            }
            
            this.Fire_OnTraceInfoChanged();

            // Detect critical change during run in order to avoid LC modules to become unresponsive in the data acquisition state
            if (this.IsCollecting())
            {
               // The check runs only while collecting, because a change of Acquire outside a run
               // needs no stop.
               if (this.IsCriticalChangeDuringRun(oldChromTraceInfo, oldChromTraceRunInfo,
                                                             this.m_ChromTraceInfo, this.m_ChromTraceRunInfo))
               {
                  m_ModuleInfo.ModuleAdapterInstance.LogError(MethodChangedAcquisitionStopped,
                                                                                      string.Format(Resources.STR_MTHCHANGED_ACQ_STOPPED, this.m_TraceInfo.TraceName));
                  // This is logged first so the reason appears before listeners learn that
                  // collecting has stopped.
                  StopCollectingData(ERawdataStopReason.eStopped);
               }
            }
         }
      }

      /// <summary>
      /// Trace processed new data.
      /// </summary>
      /// <param name="dXData">X axis data.</param>
      /// <param name="dYData">Y axis data.</param>
      /// <param name="TraceDataInfo">Information about the newly arrived data.</param>
      private void ProcessNewData(double[] dXData, double[] dYData, IRCChromTraceDataInfo TraceDataInfo)
      {
         using (new ScopeTracer(m_TraceSource, "ChromTrace::ProcessNewData"))
         {
            if (TraceDataInfo != null)
            {
               // Once any packet arrives with data info, counting is switched off for the rest of
               // the collection.
               this.m_bCountDataPoints = false;
            }

            bool stopCollecting = false;
            // Logging gets the raw arrays, before counting and run delay change them.
            this.LogNewData(dXData, dYData, TraceDataInfo);

            if (dYData != null && dYData.Length > 0)
            {
               // The first non-empty packet marks the start of acquisition; empty packets never
               // do.
               if (!this.HasDataAcquisitonBeenStarted())
               {
                  this.DataAcquisitonHasBeenStarted();
               }
               // Counting may shorten the arrays and request a stop once the expected number of
               // points is reached.
               this.HandleDataPointsCounting<double>(ref dXData, ref dYData, ref stopCollecting);
               // Run delay is applied after counting; RunDelayTime throws if no run info has
               // arrived yet.
               this.HandleRunDelay<double>(ref dXData, ref dYData, this.RunDelayTime);
               this.Fire_OnNewTraceData(dXData, dYData);
            }

            // EndOfData stops collecting even when the packet carries no points.
            if (TraceDataInfo != null && TraceDataInfo.EndOfData)
            {
               stopCollecting = true;
            }

            if (stopCollecting)
            {
               StopCollectingData(ERawdataStopReason.eEndOfData);
            }
         }
      }

      /// <summary>
      /// Writes the newly arrived data to the trace file if logging is active.
      /// </summary>
      /// <param name="dXData">X axis data.</param>
      /// <param name="dYData">Y axis data.</param>
      /// <param name="TraceDataInfo">Information about the newly arrived data.</param>
      private void LogNewData(double[] dXData, double[] dYData, IRCChromTraceDataInfo TraceDataInfo)
      {
         try
         {
            if (!this.IsLoggingActive)
            {
               return;
            }

            if (dYData != null)
            {
               // When the lengths differ only the mismatch is logged, because indexing dXData by
               // dYData's length could run past the end.
               if (dXData != null && dXData.Length != dYData.Length)
               {
                  this.LogToTraceFile(new string[] { "ERROR: Different Array Size!",
                                                     "dXData=" + dXData.Length.ToString(),
                                                     "dYData=" + dYData.Length.ToString() });
               }
               else
               {
                  for (int index = 0; index < dYData.Length; index++)
                  {
                     this.LogToTraceFile(new string[] { "Idx=", index.ToString(),
                                                        "X=", (dXData == null) ? "n/a" : dXData[index].ToString(),
                                                        "Y=", dYData[index].ToString() });
                  }
               }
            }

            if (TraceDataInfo != null && TraceDataInfo.EndOfData)
            {
               this.LogToTraceFile(new string[] { "END OF DATA" });
            }
         }
         catch (Exception ex)
         {
            // Logging errors are recorded and never thrown on, so a failing trace file cannot stop
            // data processing.
            RapidControl.Common.AppContext.getInstance().LogException(ex);
         }
      }
   } //public class ChromTrace : ChemStationTrace
}
