using System;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

using Agilent.RapidControl.TraceMarker;

using Agilent.ChemStation.RapidControl.Diagnostics;

using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
   /// <summary>
   /// Implementation of the MonitorTrace class for ChemStation.
   /// </summary>
   class MonitorTrace : ChemStationTrace
   {
      #region Members

      /// <summary>
      /// Interface to trace runtime data.
      /// </summary>
      private IRCMonitorTraceDataInfo m_MonitorTraceDataInfo;

      // Interface to configuration data.
      private IRCMonitorTraceInfo m_MonitorTraceInfo;

      #endregion

      #region Constructors

      public MonitorTrace(int traceNumber, ModuleInfo moduleInfo)
         :
         base(traceNumber, moduleInfo)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Name of the trace, taken from the latest data info or else from the configuration.
      /// </summary>
      public override string TraceName
      {
         get
         {
            // Data info from the latest packet wins over the configuration, so the name follows
            // the running method once data has arrived.
            if (this.m_MonitorTraceDataInfo != null)
            {
               return this.m_MonitorTraceDataInfo.TraceName;
            }
            if (this.m_TraceInfo != null)
            {
               return this.m_TraceInfo.TraceName;
            }
            return String.Empty;
         }
      }

      /// <summary>
      /// Multiplier of the y axis, taken from the latest data info or else from the configuration.
      /// </summary>
      public override double YAxisMult
      {
         get
         {
            if (this.m_MonitorTraceDataInfo != null)
            {
               return this.m_MonitorTraceDataInfo.YAxisMult;
            }
            if (this.m_TraceInfo != null)
            {
               return this.m_TraceInfo.YAxisMult;
            }
            // With neither data info nor configuration the multiplier is 1.0, which leaves values
            // unscaled.
            return 1.0;
         }
      }

      /// <summary>
      /// Title of the y axis, taken from the latest data info or else from the configuration.
      /// </summary>
      public override string YAxisTitle
      {
         get
         {
            if (this.m_MonitorTraceDataInfo != null)
            {
               return this.m_MonitorTraceDataInfo.YAxisTitle;
            }
            if (this.m_TraceInfo != null)
            {
               return this.m_TraceInfo.YAxisTitle;
            }
            return String.Empty;
         }
      }

      #endregion

      #region public Methods
      /// <summary>
      /// Retrieve the monitor trace state, whether the trace is assigned in the configuration and data shall be shown. 
      /// </summary>
      /// <returns>
      /// True  if the trace is assigned in the config and data shall be shown, otherwise false.
      /// </returns>
      public bool IsMonitorTraceAssigned()
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::IsMonitorTraceAssigned"))
         {
            // An unassigned trace is recognised by its empty name, so a trace with an empty
            // configured name counts as unassigned.
            return (!String.IsNullOrEmpty(this.TraceName));
         }
      }

      #endregion

      #region Functions
      public override void UpdateRawDataInfo(InterfaceWrapper.RCConfigIF ConfigIF, InterfaceWrapper.RCProcessIF ProcessIF)
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::UpdateRawDataInfo"))
         {
            if (ConfigIF != null)
            {
               // When monitor traces are not supported the previous configuration info is kept and
               // assigned again below.
               if (ConfigIF.IsIRCConfigIFMonitorTraceSupported())
               {
                  ConfigIF.IRCConfigIFMonitorTrace_GetMonitorTraceInfo(this.TraceNumber,
                                                                       out this.m_MonitorTraceInfo);
               }
               // Assign new trace info to base class member.
               this.m_TraceInfo = this.m_MonitorTraceInfo;

               // Support IRCTraceInfoEx enumeration and name retrieval.
               this.m_ChemStationConfigTraceInfo = this.m_MonitorTraceInfo as IRCTraceInfoEx;

               // This is raised on every update, even when nothing changed, so listeners must
               // tolerate repeated calls.
               this.Fire_OnTraceInfoChanged();
            }
         }
      }
      #endregion

      #region Events

      /// <summary>
      /// Container for the x and y data of a monitor trace.
      /// </summary>
      public class MonitorTraceData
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
      /// Eventhandler for the event OnNewTraceData.
      /// </summary>
      /// <param name="TraceSource">Source trace to which a new data about to arrive.</param>
      /// <param name="dXData">X axis data.</param>
      /// <param name="dYData">Y axis data.</param>
      public delegate void NewTraceDataHandler(MonitorTrace TraceSource, double[] dXData, double[] dYData);
      /// <summary>
      /// Trace raised an OnNewTraceData event.
      /// </summary>
      public event NewTraceDataHandler OnNewTraceData;

      /// <summary>
      /// Trace raised an OnNewTraceData event.
      /// </summary>
      /// <param name="dXData">X axis data.</param>
      /// <param name="dYData">Y axis data.</param>
      new protected void Fire_OnNewTraceData(double[] dXData, double[] dYData)
      {
         using (ScopeTracer scopeTrace = new ScopeTracer(m_TraceSource, "MonitorTrace::Fire_OnNewTraceData"))
         {
            // Empty packets are dropped here, so the parts split off at run start may be skipped
            // when the start lies at either end of the packet.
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

      /// <summary>
      /// Overrideable method.
      /// </summary>
      /// <param name="objTraceData">Trace data.</param>
      /// <param name="objTraceDataInfo">Trace data info.</param>
      protected override void ProcessNewData(Object objTraceData, Object objTraceDataInfo)
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::ProcessNewData"))
         {
            // A direct cast is used, so an object of any other type throws an
            // InvalidCastException, while info of the wrong type only turns into null.
            MonitorTraceData traceData = (MonitorTraceData)objTraceData;
            IRCMonitorTraceDataInfo traceDataInfo = objTraceDataInfo as IRCMonitorTraceDataInfo;

            ProcessNewData(traceData.XData, traceData.YData, traceDataInfo);
         }
      }

      /// <summary>
      /// Eventhandler for the event OnBeginTickMark.
      /// </summary>
      /// <param name="time">Relative time stamp when the mark occurs.</param>
      /// <param name="TraceSource">Source trace to which a new data about to arrive.</param>
      public delegate void BeginTickMarkHandler(double time, MonitorTrace TraceSource);
      /// <summary>
      /// Trace raised an OnBeginTickMark event.
      /// </summary>
      public event BeginTickMarkHandler OnBeginTickMark;

      /// <summary>
      /// Trace raised an OnBeginTickMark event.
      /// </summary>
      private void Fire_OnBeginTickMark(double time)
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::Fire_OnBeginTickMark"))
         {
            if (OnBeginTickMark != null)
            {
               OnBeginTickMark(time, this);
            }
         }
      }

      /// <summary>
      /// Eventhandler for the event OnEndTickMark.
      /// </summary>
      /// <param name="time">Relative time stamp when the mark occurs.</param>
      /// <param name="TraceSource">Source trace to which a new data about to arrive.</param>
      public delegate void EndTickMarkHandler(double time, MonitorTrace TraceSource);
      /// <summary>
      /// Trace raised an OnEndTickMark event.
      /// </summary>
      public event EndTickMarkHandler OnEndTickMark;

      /// <summary>
      /// Trace raised an OnEndTickMark event.
      /// </summary>
      private void Fire_OnEndTickMark(double time)
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::Fire_OnEndTickMark"))
         {
            if (OnEndTickMark != null)
            {
               OnEndTickMark(time, this);
            }
         }
      }

      /// <summary>
      /// Eventhandler for the event OnResetData.
      /// </summary>
      /// <param name="TraceSource">Source trace to which a new data about to arrive.</param>
      public delegate void ResetDataHandler(MonitorTrace TraceSource);
      /// <summary>
      /// Trace raised an OnResetData event.
      /// </summary>
      public event ResetDataHandler OnResetData;

      /// <summary>
      /// Trace raised an OnResetData event.
      /// </summary>
      private void Fire_OnResetData()
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::Fire_OnResetData"))
         {
            if (OnResetData != null)
            {
               OnResetData(this);
            }
         }
      }

      /// <summary>
      /// Eventhandler for the event OnSetRunMarker.
      /// </summary>
      /// <param name="TraceSource">Source trace to which a new data about to arrive.</param>
      public delegate void SetRunMarkerHandler(MonitorTrace TraceSource);
      /// <summary>
      /// Trace raised an OnSetRunMarker event.
      /// </summary>
      public event SetRunMarkerHandler OnSetRunMarker;

      /// <summary>
      /// Trace raised an OnSetRunMarker event.
      /// </summary>
      private void Fire_OnSetRunMarker()
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::Fire_OnSetRunMarker"))
         {
            if (OnSetRunMarker != null)
            {
               OnSetRunMarker(this);
            }
         }
      }

      /// <summary>
      /// Trace processed new data.
      /// </summary>
      /// <param name="TraceDataInfo">Information about the newly arrived data.</param>
      /// <param name="dXData">X axis data.</param>
      /// <param name="dYData">Y axis data.</param>
      private void ProcessNewData(double[] dXData, double[] dYData, IRCMonitorTraceDataInfo TraceDataInfo)
      {
         using (new ScopeTracer(m_TraceSource, "MonitorTrace::ProcessNewData"))
         {
            if (TraceDataInfo != null)
            {
               // Support IRCTraceInfoEx enumeration.
               this.m_ChemStationMethodTraceInfo = TraceDataInfo as IRCTraceInfoEx;

               // Compare old and new data info are not equal then raise event OnTraceInfoChanged.
               if (0 != String.Compare(TraceDataInfo.TraceName, this.TraceName) ||
                   TraceDataInfo.YAxisMult != this.YAxisMult ||
                   0 != String.Compare(TraceDataInfo.YAxisTitle, this.YAxisTitle))
               {
                  // Assign new trace data info.
                  this.m_MonitorTraceDataInfo = TraceDataInfo;
                  this.Fire_OnTraceInfoChanged();
               }
               else
               {
                  // Assign new trace data info.
                  this.m_MonitorTraceDataInfo = TraceDataInfo;
               }

               // Markers are reported before reset and run start, so a marker in the same packet
               // reaches listeners before the data it belongs to.
               if (TraceDataInfo is IRCMonitorTraceDataInfoMarker)
               {
                  IRCMonitorTraceDataInfoMarker monitorTraceDataInfoMarker = TraceDataInfo as IRCMonitorTraceDataInfoMarker;

                  // Begin and end markers are fired in the order they appear in the list, each
                  // with its own time.
                  foreach (IRCTraceDataMarker traceDataMarker in monitorTraceDataInfoMarker.MonitorTraceDataMarker)
                  {
                     if (traceDataMarker is IRCFractionBeginTraceDataMarker)
                     {
                        IRCFractionBeginTraceDataMarker fractionBeginMarker = traceDataMarker as IRCFractionBeginTraceDataMarker;
                        this.Fire_OnBeginTickMark(fractionBeginMarker.Time);
                     }

                     if (traceDataMarker is IRCFractionEndTraceDataMarker)
                     {
                        IRCFractionEndTraceDataMarker fractionEndMarker = traceDataMarker as IRCFractionEndTraceDataMarker;
                        this.Fire_OnEndTickMark(fractionEndMarker.Time);
                     }
                  }
               }

               // The reset is raised before any data of this packet, so listeners clear old points
               // first and then receive the new ones.
               if (TraceDataInfo.ResetData)
               {
                  this.Fire_OnResetData();
               }

               if (TraceDataInfo.ContainsStart)
               {
                  double[] xdataBeforeStart;
                  double[] xdataAfterStart;
                  // X and Y are split at the same StartIndex, so both halves keep matching
                  // lengths. The points before the start belong to the previous run.
                  SplitArray<Double>(dXData, TraceDataInfo.StartIndex, out xdataBeforeStart, out xdataAfterStart);
                  double[] ydataBeforeStart;
                  double[] ydataAfterStart;
                  SplitArray<Double>(dYData, TraceDataInfo.StartIndex, out ydataBeforeStart, out ydataAfterStart);

                  this.Fire_OnNewTraceData(xdataBeforeStart, ydataBeforeStart);
                  // The run marker must come between the two halves so the display can put the run
                  // start at the first point after StartIndex.
                  this.Fire_OnSetRunMarker();
                 
                  this.Fire_OnNewTraceData(xdataAfterStart, ydataAfterStart);

                  //At the moment we don't add a Run End Marker, because we assume that new run starts immediately.
               }
               else
               {
                  this.Fire_OnNewTraceData(dXData, dYData);
               }
            }
            else
            {
               // Without data info the packet is passed on unchanged, with no markers, reset or
               // split.
               this.Fire_OnNewTraceData(dXData, dYData);
            }
         }
      } //ProcessNewData() 
      #endregion
   } //public class MonitorTrace : ChemStationTrace
}
