/*
 * Answers the RapidControl run-information queries for the FlexCube module's chromatogram,
 * auxiliary, expected and UV spectrum traces. For each query it fills a helper object from the
 * configuration business object with the axis title, multiplier, run time, post-run acquisition
 * settings and signal index. Trace numbers are 1-based and read the configuration lists at index
 * traceNumber - 1. Every query that reads ConfigBO or MethodBO does so under a reader lock on
 * DataLock. The chrom, aux and spectrum getters catch any failure and report it as a null out
 * value, while expected trace data lets exceptions reach the caller.
 */
using System;

using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;

using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
  /// <summary>
  /// Class for the FlexCube process command interface.
  /// </summary>
  public class ProcessIF : LCProcessIFBase<FlexCubeConfigBO, FlexCubeMethodBO>, IRCProcessIFChromTrace, IRCProcessIFAuxTrace,
          IRCProcessIFExpectedTrace, IRCProcessIFUVSpectrumTrace, IRCProcessIFMethod
  {
    readonly Dictionary<int, double> m_peakwidth2Datarate = new Dictionary<int, double>();

    #region RapidControl Interface needs

    /// <summary>
    /// Gives the base class the shared Services.Service instance as its business-object service.
    /// </summary>
    protected override IBOService BOService
    {
      get { return Services.Service; }
    }

    protected override void OnConfigChanged(bool firstSetConfigSettings)
    {
      base.OnConfigChanged(firstSetConfigSettings);
    }

    #endregion

    #region IRCProcessIFChromTrace Members

    private bool GetAcquireState(int traceNumber)
    {
      throw new Exception("Wrong traceNumber in GetAcquireState!");
    }

    /// <summary>
    /// The method GetChromTraceRunInfo is used to get chrom trace info.
    /// </summary>
    public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceInfo)
    {
      // Set before the lock is taken so the out parameter has a value on every path; the catch
      // also resets it.
      traceInfo = null;
      // Entered outside the try so the finally only exits a lock that was actually acquired.
      DataLock.EnterReaderLock();
      try
      {
        ChromTraceRunInfoHelper info = new ChromTraceRunInfoHelper();
        info.Acquire = GetAcquireState(traceNumber);

        // The configuration list is 0-based, so trace 1 reads ChromTraces[0]; an out-of-range
        // number throws inside the try and ends in the catch.
        var signalConfig = ConfigBO.Config.ChromTraces[traceNumber - 1];

        info.YAxisTitle = UnitHelper.GetUnitString(signalConfig.YAxisUnit);
        info.YAxisMult = signalConfig.YAxisMultiplier;
        info.RunTime = SpecifiedRuntime;
        info.IsIntegrable = true;
        info.IsEquidistant = true;
        info.RunDelayTime = 0.00;

        info.PostRunACQ = new TraceRunInfoPostRunACQHelper();
        // Post-run acquisition is off and acquired data is kept, unlike aux traces, which set
        // ClearData to true.
        info.PostRunACQ.ClearData = false;
        info.PostRunACQ.EnablePostRunACQ = false;
        info.SignalIndex = ConfigBO.Config.ChromTraces[traceNumber - 1].SignalIndex;

        info.DetectorPositionID = string.Empty;
        info.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
        // Assigned only after every field is filled, so a partly built helper is never handed out.
        traceInfo = info;
      }
      catch
      {
        // Any exception, such as a bad trace number or missing configuration, becomes a null
        // traceInfo, so callers must check for null.
        traceInfo = null;
      }
      finally
      {
        // Runs on success and failure alike, so the reader lock is never left held.
        DataLock.ExitReaderLock();
      }
    }

    #endregion

    #region IRCProcessIFAuxTrace Members

    /// <summary>
    /// The method GetAuxTraceRunInfo is used to get aux trace info.
    /// </summary>
    public void GetAuxTraceRunInfo(int traceNumber, out IRCAuxTraceRunInfo traceInfo)
    {
      // The reader lock is scoped by a using block over LockedReadAccess instead of the explicit
      // Enter/Exit pair used by the chrom and spectrum getters.
      using (new LockedReadAccess(DataLock))
      {
        try
        {
          var traceConfig = ConfigBO.Config.AuxTraces[traceNumber - 1];

          var info = new AuxTraceRunInfoHelper();
          info.TraceName = traceConfig.TraceName;
          info.YAxisMult = traceConfig.YAxisMultiplier;
          info.YAxisTitle = UnitHelper.GetUnitString(traceConfig.YAxisUnit);
          info.RunTime = SpecifiedRuntime;
          info.AdjustRunTime = true;
          info.Scaling = new TraceRunInfoScaling();
          // Min/max scaling with both ranges at 0.00, the same values GetExpectedTraceScaling
          // returns.
          info.Scaling.TraceScaleType = (int)TraceRunInfoScaling.TraceScaleTypeConstants.tsTraceMinMax;
          info.Scaling.TraceMinScaleRange = 0.00;
          info.Scaling.TraceMaxScaleRange = 0.00;

          info.PostRunACQ = new TraceRunInfoPostRunACQHelper();
          info.PostRunACQ.EnablePostRunACQ = false;
          info.PostRunACQ.ClearData = true;
          info.SignalIndex = ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
          info.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
          // The signal ID reuses the configured trace name unchanged.
          info.SignalID = info.TraceName;
          info.DetectorPositionID = string.Empty;
          traceInfo = info;
        }
        catch
        {
          traceInfo = null;
        }
      }
    }

    #endregion

    #region IRCProcessIFExpectedTrace Members

    /// <summary>
    /// The method GetExpectedTraceData is used to get expected trace data.
    /// </summary>
    public bool GetExpectedTraceData(int traceNumber, out double[] dTime, out double[] dData)
    {
      using (new LockedReadAccess(DataLock))
      {
        // There is no catch here, so an out-of-range trace number or a failure inside MethodBO
        // propagates to the caller.
        MethodBO.GetExpectedTraceData(ConfigBO.Config.ExpectedTraces[traceNumber - 1], out dTime, out dData);
      }

      // True is returned whenever the call above completes without throwing.
      return true;
    }

    /// <summary>
    /// The method GetExpectedTraceScaling is used to get expected trace scaling.
    /// </summary>
    public void GetExpectedTraceScaling(int traceNumber, out int nScaleType,
            out double dMinScaleRange, out double dMaxScaleRange)
    {
      // Fixed values for every trace number, so no lock is taken and no configuration is read.
      nScaleType = (int)TraceRunInfoScaling.TraceScaleTypeConstants.tsTraceMinMax;
      dMinScaleRange = 0.00;
      dMaxScaleRange = 0.00;
    }

    #endregion

    #region IRCProcessIFUVSpectrumTrace Members

    /// <summary>
    /// The method GetUVSpectrumTraceRunInfo gets the UV spectrum trace information.
    /// </summary>
    public void GetUVSpectrumTraceRunInfo(int traceNumber, out IRCUVSpectrumTraceRunInfo traceRunInfo)
    {
      traceRunInfo = null;
      DataLock.EnterReaderLock();
      try
      {
        UVSpectrumTraceRunInfoHelper info = new UVSpectrumTraceRunInfoHelper();

        // Spectra are always acquired, and the sample frequency is fixed at 1.0.
        info.Acquire = true;
        info.RunTime = SpecifiedRuntime;
        info.SampleFreq = 1.0;

        // The name is prefixed with the device display name. A display name "Cube" and a trace
        // "S1" give "Cube: S1", which SignalID later reuses.
        info.TraceName = ConfigBO.Config.DisplayName + ": " + ConfigBO.Config.SpectraTraces[traceNumber - 1].TraceName;

        var signalConfig = ConfigBO.Config.SpectraTraces[traceNumber - 1];

        info.YAxisTitle = UnitHelper.GetUnitString(signalConfig.YAxisUnit);
        info.YAxisMult = signalConfig.YAxisMultiplier;
        info.RunDelayTime = 0.00;

        info.PostRunACQ = new TraceRunInfoPostRunACQHelper();
        info.PostRunACQ.ClearData = false;
        info.PostRunACQ.EnablePostRunACQ = false;

        info.SignalAssociation = new ChromTraceRunInfoSignalAssociationHelper();
        // Each spectrum trace is associated with the signal of the same number, so trace 2 gets
        // association 2.
        info.SignalAssociation.SignalAssociation = traceNumber;

        info.SignalIndex = ConfigBO.Config.SpectraTraces[traceNumber - 1].SignalIndex;
        info.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
        info.SignalID = info.TraceName;
        info.DetectorPositionID = string.Empty;
        traceRunInfo = info;
      }
      catch
      {
        // Failures surface as a null traceRunInfo, the same as in the chrom getter.
        traceRunInfo = null;
      }
      finally
      {
        DataLock.ExitReaderLock();
      }
    }

    #endregion
  }
}
