using System;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
  /// <summary>
  /// ProcessIF class for the driver is the interface between RC software and driver.
  /// </summary>
  public class ProcessIF
    : LCProcessIFBase<ColumnCompConfigBO, ColumnCompMethodBO>
    , IRCProcessIFChromTrace
    , IRCProcessIFAuxTrace
    , IRCProcessIFExpectedTrace
  {
    #region Constructor

    /// <summary>
    /// Defalut Constructor
    /// </summary>
    public ProcessIF()
      : base()
    { 
    }

    #endregion

    #region Properties

    // Get access to service class
    // which may be used to always get the latest state of the ColumnCompDevice data object from datastore
    protected override IBOService BOService
    {
      get
      {
        return Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service;
      }
    }

    #endregion

    #region IRCProcIFChromTrace

    /// <summary>
    /// Get Info members of one Chromatogram trace.
    /// </summary>
    /// <param name="traceNumber"></param>
    /// <param name="traceInfo"></param>
    public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo)
    {
      // driver doesn't support a Chromatogram trace.
      traceInfo = null;

      // Callers get a null trace info for every trace number.
      return;
    }

    #endregion

    #region IRCProcIFAuxTrace

    /// <summary>
    /// Get Info members of one Aux trace.
    /// </summary>
    /// <param name="traceNumber"></param>
    /// <param name="traceInfo"></param>
    public void GetAuxTraceRunInfo(int traceNumber, out IRCAuxTraceRunInfo traceInfo)
    {
      traceInfo = null;
      // The lock is taken before the try, so the finally releases it only once it is actually
      // held, on every path.
      this.DataLock.EnterReaderLock();

      try
      {
        AuxTraceRunInfoHelper traceInfoHelp = new AuxTraceRunInfoHelper();

        // traceNumber is 1-based, so trace 1 reads AuxTraces[0]. An out-of-range number throws,
        // and the catch turns that into a null result.
        traceInfoHelp.TraceName = this.ConfigBO.Config.AuxTraces[traceNumber - 1].TraceName;
        traceInfoHelp.YAxisMult = this.ConfigBO.Config.AuxTraces[traceNumber - 1].YAxisMultiplier;
        traceInfoHelp.YAxisTitle = UnitHelper.GetUnitString(this.ConfigBO.Config.AuxTraces[traceNumber - 1].YAxisUnit);
        traceInfoHelp.RunTime = this.SpecifiedRuntime;
        traceInfoHelp.AdjustRunTime = true;

        if (this.ConfigBO.Config.AuxTraces[traceNumber - 1].SampleIntervalSpecified) // this element is optional set DEFAULT value in this case
        {
          // The interval is in seconds and the frequency in Hz, so an interval of 0.5 gives 2.0.
          traceInfoHelp.SampleFreq = (double)(1.0 / this.ConfigBO.Config.AuxTraces[traceNumber - 1].SampleInterval); // Translate input seconds in Hz
        }
        else
        {
          var message = string.Format("No AuxTrace SampleInterval for Device {0} defined!", this.ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + traceInfoHelp.TraceName);
          CustomLogger.AddDebugLog(message, LoggingPriorities.ERROR);
          // This exception is caught below, so the caller only receives a null traceInfo. The log
          // entry is the only record of the cause.
          throw new Exception(message);
        }

        traceInfoHelp.Scaling = new TraceRunInfoScaling();
        traceInfoHelp.Scaling.TraceScaleType = (int)ePEAK_SCALE_TYPES.FIXED_FULL_SCALE;
        traceInfoHelp.Scaling.TraceMinScaleRange = 0.0; // ignored: FIXED_FULL_SCALE
        traceInfoHelp.Scaling.TraceMaxScaleRange = 0.0; // ignored: FIXED_FULL_SCALE

        traceInfoHelp.PostRunACQ = new TraceRunInfoPostRunACQHelper();
        traceInfoHelp.PostRunACQ.EnablePostRunACQ = false;
        traceInfoHelp.PostRunACQ.ClearData = true;
        traceInfoHelp.PostRunACQ.ClearData = true;

        // set optional common extended traceInfo members:
        traceInfoHelp.SignalIndex = this.ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
        traceInfoHelp.DeviceShortName = this.ConfigBO.Config.DeviceCapability.ModuleShortName;
        // The signal ID reuses the configured trace name.
        traceInfoHelp.SignalID = traceInfoHelp.TraceName;
        traceInfoHelp.DetectorPositionID = string.Empty; // not applicable

        traceInfo = traceInfoHelp;
      }
      catch
      {
        // Every failure ends here, including a bad trace number and a missing sample interval.
        // traceInfo stays null and nothing propagates to the caller.
        traceInfo = null;
      }
      finally
      {
        this.DataLock.ExitReaderLock();
      }
      return;
    }

    #endregion

    #region IRCProcIFExpectedTrace

    /// <summary>
    /// Provides the default expected trace data for a certain object.
    /// </summary>
    /// <param name="nTraceNumber">The trace number, starting with 1.
    /// The driver needs to know, for which trace the trace data is requested.</param>
    /// <param name="dTime">An array of doubles containing the time values of the expected trace</param>
    /// <param name="dData">An array of doubles containing the trace data</param>
    /// <returns>true if the function succeeds, false if it fails.</returns>
    public bool GetExpectedTraceData(int nTraceNumber, out double[] dTime, out double[] dData)
    {
      // Unlike the aux trace call, nothing is caught here. An invalid nTraceNumber propagates to
      // the caller as an exception instead of returning false.
      using (new LockedReadAccess(DataLock))
      {
        // obtain expected trace from MethodBO:
        this.MethodBO.GetExpectedTraceData(this.ConfigBO.Config.ExpectedTraces[nTraceNumber - 1], out dTime, out dData);
      }

      // The method returns true on every path that returns.
      return true;
    }

    /// <summary>
    /// Returns the scaling that should be applied when displaying the expected trace
    /// </summary>
    /// <param name="nTraceNumber">The trace number, starting with 1.
    /// The driver needs to know, for which trace the scaling is requested.</param>
    /// <param name="nScaleType">Returns the scale type: 0 = Peak scale, 1 = Fix scale</param>
    /// <param name="dMinScaleRange">Returns the min scale range of the trace </param>
    /// <param name="dMaxScaleRange">Returns the max scale range of the trace </param>
    public void GetExpectedTraceScaling(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange)
    {
      // The same fixed full scale applies to every trace number, so the zero ranges are not used.
      nScaleType = (int)ePEAK_SCALE_TYPES.FIXED_FULL_SCALE;
      dMinScaleRange = 0.0;
      dMaxScaleRange = 0.0;
    }

    #endregion
  }
}
