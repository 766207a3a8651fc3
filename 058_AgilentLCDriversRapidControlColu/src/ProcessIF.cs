using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// Process interface of the cluster driver; every read of the config and method objects is made
    /// under DataLock.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<ColumnCompClusterConfigBO, ColumnCompClusterMethodBO>, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFChromTrace, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAuxTrace, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFExpectedTrace, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethod
    {
        #region Constructors

        public ProcessIF()
            : base()
        {

        }

        #endregion

        #region implementation of IRCProcessIFBase

        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Services.Service; }
        }

        #endregion

        #region "IRCProcessIFChromTrace implementation"

        /// <summary>
        /// Get information about chromatographic traces to be stored in rcd or rcdx file.
        /// </summary>
        /// <param name="traceNumber">
        /// 1-based index for chrome traces.
        /// You need to support two chrome traces, so call this function two times with trace index 1 and 2.
        /// The first trace will be used to determine the runtime of the method. Place all of your big traces there.
        /// </param>
        /// <param name="traceRunInfo">
        /// Traceinfo including name, runtime, etc. that defines one trace in rcd or rcdx file.
        /// </param>
        public void GetChromTraceRunInfo(int traceNumber, out IRCChromTraceRunInfo traceRunInfo)
        {
            // unused function
            traceRunInfo = null;
        }

        #endregion

        #region "IRCProcessIFAuxTrace implementation"




        /// <summary>
        /// Get information about the auxilliary traces.
        /// Only called, if auxilliary signal is configured in the configuration.
        /// </summary>
        /// <param name="nTraceNumber">auxilliary trace number</param>
        /// <param name="traceRunInfo">Pleas define traceRunInfo.SampleFreq > 0.0 and traceRunInfo.RunTime > 0.0 </param>
        public void GetAuxTraceRunInfo(int nTraceNumber, out IRCAuxTraceRunInfo traceRunInfo)
        {
            // Stays null when any step below throws, including an out-of-range trace number or a
            // missing sample interval.
            traceRunInfo = null;

            DataLock.EnterReaderLock();
            try
            {
                // nTraceNumber is 1-based, so 1 reads AuxTraces[0]; 0 or a number past the list
                // end throws and yields null.
                IConfigSignalProperties configAuxTrace = ConfigBO.Config.AuxTraces[nTraceNumber - 1]; //RC uses 1-based indices

                AuxTraceRunInfoHelper helper = new AuxTraceRunInfoHelper();              

                ((TraceRunInfoBaseHelper)helper).TraceName = configAuxTrace.TraceName;
                ((TraceRunInfoBaseHelper)helper).YAxisMult = configAuxTrace.YAxisMultiplier;
                ((TraceRunInfoBaseHelper)helper).YAxisTitle = UnitHelper.GetUnitString(configAuxTrace.YAxisUnit);
                ((TraceRunInfoBaseHelper)helper).RunTime = SpecifiedRuntime;

                // The trace always covers the method's specified runtime, not the length of the
                // acquired data.
                helper.AdjustRunTime = true;    //always set the run time to the method's specified runtime

                // The frequency is the reciprocal of the interval: an interval of 0.5 gives 2.0.
                // An interval of zero gives infinity, not an exception.
                if (configAuxTrace.SampleIntervalSpecified)
                {
                    ((TraceRunInfoBaseHelper)helper).SampleFreq = 1.0 / configAuxTrace.SampleInterval;     //set the sampling frequency to a value derived from the sampleInterval specified
                }
                else if (!String.IsNullOrEmpty(ConfigBO.Config.DeviceCapability.DefaultSampleIntervalStr))
                {
                    ((TraceRunInfoBaseHelper)helper).SampleFreq = 1.0 / ConfigBO.Config.DeviceCapability.DefaultSampleInterval;     //set the sampling frequency to a value derived from the DefaultSampleInterval specified                    
                }
                else
                {
                    string message = String.Format("No AuxTrace SampleInterval for Device {0} defined!", ConfigBO.Config.DeviceCapability.ModuleType + " AuxTrace:" + ((TraceRunInfoBaseHelper)helper).TraceName);
                    CustomLogger.AddDebugLog(message, LoggingPriorities.Medium);
                    // This exception is caught below, so the caller sees only a null traceRunInfo;
                    // the log entry is what keeps the cause.
                    throw new Exception(message);
                }

                helper.Scaling = new TraceRunInfoScaling();                  //initially set the scaling to be automatically adjusted 
                helper.Scaling.TraceScaleType = (int)RCTraceRunInfoScalingType.Auto;     //initially set the scaling to be automatically adjusted 
                // With automatic scaling both range limits stay 0.
                helper.Scaling.TraceMinScaleRange = 0;         //when the scaling is manual use the all of the specified range.
                helper.Scaling.TraceMaxScaleRange = 0;         //when the scaling is manual use the all of the specified range.

                helper.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                helper.PostRunACQ.EnablePostRunACQ = false;
                helper.PostRunACQ.ClearData = true;                   //delete old data

                ((TraceRunInfoExHelper)helper).SignalIndex = ConfigBO.Config.AuxTraces[nTraceNumber - 1].SignalIndex;
                ((TraceRunInfoExHelper)helper).DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                ((TraceRunInfoExHelper)helper).SignalID = helper.TraceName;
                ((TraceRunInfoExHelper)helper).DetectorPositionID = String.Empty;
                traceRunInfo = helper;
            }
            catch
            {
                // Any failure returns null instead of propagating to the caller.
                traceRunInfo = null;
            }
            finally
            {
                // The reader lock is released on every path, including the rethrown-and-caught
                // failure above.
                DataLock.ExitReaderLock();
            }

        }

        #endregion

        #region "IRCProcessIFExpectedTrace implementation"

        /// <summary>
        /// Get the expected trace data to be displayed in runtime
        /// </summary>
        public bool GetExpectedTraceData(int nTraceNumber, out double[] dTime, out double[] dData)
        {
            bool bValid;
            using (new LockedReadAccess(DataLock))
            {
                // The trace number is 1-based as for aux traces; an invalid number throws out of
                // this method rather than returning false.
                MethodBO.GetExpectedTraceData(ConfigBO.Config.ExpectedTraces[nTraceNumber - 1],
                                                    out dTime, out dData);

                // Set only when the data call returns, so the result is never false; a failure
                // surfaces as an exception instead.
                bValid = true;
            }

            return bValid;

        }

        public void GetExpectedTraceScaling(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange)
        {
            // Every expected trace uses automatic scaling, whatever the trace number.
            nScaleType = (int)Agilent.RapidControl.DataInterfaces.RCTraceRunInfoScalingType.Auto;
            dMinScaleRange = 0;
            dMaxScaleRange = 0;
        }

        #endregion
    }

}
