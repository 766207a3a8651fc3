/*
 * Reports run information for the device's chromatographic, auxiliary and expected traces, and its
 * run length, from the configuration and method business objects inherited from ProcessIFBase.
 * Reads take DataLock as a reader, and the stored runtime is written under the writer lock. Run
 * length comes from SpecifiedRuntime: a value pushed in through SetDeviceRuntime wins, otherwise
 * the method's stop time is multiplied by 60. OnConfigChanged rebuilds the sample-time table that
 * GetChromTraceRunInfo looks up, so chrom trace info depends on a configuration having been
 * applied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public class ProcessIF : ProcessIFBase<ElsdConfigBO, ElsdMethodBO>, IRCProcessIFChromTrace, IRCProcessIFAuxTrace, IRCProcessIFExpectedTrace, IRCProcessIFMethod, IRCProcessDeviceGroupRuntime
    {
        /// <summary>
        /// Runtime set through SetDeviceRuntime. Zero means none was set, and SpecifiedRuntime then
        /// falls back to the method's stop time.
        /// </summary>
        private double m_specifiedRuntime;

        /// <summary>
        /// Maps each SampleTime method setting to the value reported as the chrom trace's
        /// SampleFreq; filled by OnConfigChanged.
        /// </summary>
        private readonly Dictionary<SampleTimeEnumType, double> m_sampleTimeEnumTypeDatarate = new Dictionary<SampleTimeEnumType,double>();

        #region Overridden Driver interface implementation

        protected override IBOService BOService
        {
            get { return NonLCDrivers.Elsd.BusinessObjects.Services.Service; }
        }

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // Cleared first because Dictionary.Add throws on a duplicate key, and OnConfigChanged
            // can run again after the first configuration. The values are not in key order: keys
            // 13 to 15 map to 40, 50 and 60, which are above key 0's 30.
            m_sampleTimeEnumTypeDatarate.Clear();
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype0, 30.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype1, 20.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype2, 10.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype3, 5.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype4, 3.33);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype5, 2.5);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype6, 2.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype7, 1.67);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype8, 1.25);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype9, 1.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype10, 0.67);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype11, 0.5);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype12, 0.33);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype13, 40.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype14, 50.0);
            m_sampleTimeEnumTypeDatarate.Add(SampleTimeEnumType.sampletimeenumtype15, 60.0);
        }

        #endregion
        #region Implementation of IRCProcessIFChromTrace

        public void GetChromTraceRunInfo(int nTraceNumber, out IRCChromTraceRunInfo traceInfo)
        {
            // The reader lock is released in finally on every path. Any failure below, such as a
            // SampleTime missing from the table or a trace number outside ChromTraces, ends as a
            // null traceInfo rather than an exception.
            DataLock.EnterReaderLock();
            try
            {
                ChromTraceRunInfoHelper CTI = new ChromTraceRunInfoHelper();
                CTI.Acquire = true;
                CTI.RunTime = SpecifiedRuntime;
                CTI.SampleFreq = m_sampleTimeEnumTypeDatarate[MethodBO.Method.SampleTime];
                // Trace numbers are 1-based, so trace 1 reads ChromTraces[0].
                var chromTrace = ConfigBO.Config.ChromTraces[nTraceNumber - 1];
                CTI.TraceName = chromTrace.TraceName;
                CTI.YAxisMult = chromTrace.YAxisMultiplier;
                CTI.YAxisTitle = UnitHelper.GetUnitString(ElsdHelper.GetDisplayUnit(chromTrace.YAxisUnit, base.ConfigBO));
                CTI.IsIntegrable = true;
                CTI.IsEquidistant = true;
                CTI.RunDelayTime = 0.0;
                CTI.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                CTI.PostRunACQ.ClearData = false;
                CTI.PostRunACQ.EnablePostRunACQ = false;
                CTI.SignalIndex = ConfigBO.Config.ChromTraces[nTraceNumber - 1].SignalIndex;
                CTI.DeviceShortName = "ELS";
                CTI.DetectorPositionID = string.Empty;
                // Only trace 1 gets a real signal ID; any other number gets a placeholder text.
                switch (nTraceNumber)
                {
                    case 1:
                        CTI.SignalID = "Voltage";
                        break;
                    default:
                        CTI.SignalID = "This Trace should not come";
                        break;
                }

                traceInfo = CTI;
            }
            catch
            {
                traceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }
        #endregion
        #region Implementation of IRCProcessIFAuxTrace functions

        public void GetAuxTraceRunInfo(int nTraceNumber, out IRCAuxTraceRunInfo traceInfo)
        {
            // Set to null up front, so the out parameter is assigned even if taking the lock
            // throws.
            traceInfo = null;
            DataLock.EnterReaderLock();
            try
            {
                // Name and unit come from the device capability list, while SignalIndex comes from
                // the configured AuxTraces list, both at index nTraceNumber - 1. An index outside
                // either list is caught below and yields null.
                var auxTraceCapability = ConfigBO.Config.DeviceCapability.AuxTraces[nTraceNumber - 1];
                AuxTraceRunInfoHelper auxTraceInfo = new AuxTraceRunInfoHelper();
                auxTraceInfo.TraceName = auxTraceCapability.TraceName;
                auxTraceInfo.YAxisMult = ElsdHelper.GetAuxTraceYMultiplier(nTraceNumber - 1, ConfigBO);
                auxTraceInfo.YAxisTitle = UnitHelper.GetUnitString(ElsdHelper.GetDisplayUnit(auxTraceCapability.YAxisUnit, ConfigBO));
                auxTraceInfo.RunTime = SpecifiedRuntime;
                auxTraceInfo.AdjustRunTime = true;
                // Unlike chrom traces, aux traces report a fixed 1 Hz whatever the method's
                // SampleTime is.
                auxTraceInfo.SampleFreq = 1; //Hz
                auxTraceInfo.Scaling = new TraceRunInfoScaling();

                auxTraceInfo.Scaling.TraceScaleType = 1;
                auxTraceInfo.Scaling.TraceMinScaleRange = 0;
                auxTraceInfo.Scaling.TraceMaxScaleRange = 0;

                auxTraceInfo.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                auxTraceInfo.PostRunACQ.EnablePostRunACQ = false;
                // Aux traces clear post-run data, whereas chrom traces set ClearData to false.
                auxTraceInfo.PostRunACQ.ClearData = true;
                auxTraceInfo.SignalIndex = ConfigBO.Config.AuxTraces[nTraceNumber - 1].SignalIndex;
                auxTraceInfo.DeviceShortName = "ELS";
                auxTraceInfo.DetectorPositionID = string.Empty;
                // Only traces 1 and 2 are named; a higher number leaves SignalID unassigned here.
                switch (nTraceNumber)
                {
                    case 1:
                        auxTraceInfo.SignalID = "Pressure";
                        break;
                    case 2:
                        auxTraceInfo.SignalID = "Temperature";
                        break;
                }
                traceInfo = auxTraceInfo;
            }
            catch (Exception)
            {
                traceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
        }

        #endregion
        #region Implementation of IRCProcessIFExpectedTrace interface functions

        public bool GetExpectedTraceData(int nTraceNumber, out double[] dTime, out double[] dData)
        {
            // There is no catch here: an out-of-range trace number or a failure in MethodBO
            // propagates to the caller, and the using block still releases the reader lock. The
            // method never returns false.
            using (new LockedReadAccess(DataLock))
            {
                MethodBO.GetExpectedTraceData(ConfigBO.Config.ExpectedTraces[nTraceNumber - 1], SpecifiedRuntime, out dTime, out dData);
            }
            return true;
        }

        public void GetExpectedTraceScaling(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange)
        {
            // Constant scaling: the same type 1 with a 0 to 0 range that the aux traces use.
            nScaleType = 1;
            dMinScaleRange = 0;
            dMaxScaleRange = 0;
        }
        #endregion
        #region Implementation of IRCProcessIFMethod interface functions

        /// <summary>
        /// Reads shared state without taking DataLock; each caller shown already holds the lock.
        /// For example, with no runtime set, StopTimeAfter mode and StopTimeValue 2.5 give 150. Any
        /// other mode, or a missing method, gives 0.
        /// </summary>
        private double SpecifiedRuntime
        {
            get
            {
                if (m_specifiedRuntime != 0)
                    return m_specifiedRuntime;
                else
                {
                    if (MethodBO != null 
                        && MethodBO.Method != null
                        && MethodBO.Method.Stoptime != null
                        && MethodBO.Method.Stoptime.StopTimeMode == StopTimeModeEnum.StopTimeAfter)
                    {
                        return (MethodBO.Method.Stoptime.StopTimeValue * 60);
                    }
                    else
                        return 0;
                }
            }
        }

        #endregion
        #region Implementation of IRCProcessDeviceGroupRuntime

        /// <summary>
        /// The writer lock keeps this from changing m_specifiedRuntime while a reader builds trace
        /// info. Passing 0 clears the value, so SpecifiedRuntime falls back to the method.
        /// </summary>
        public void SetDeviceRuntime(double deviceRuntime)
        {
            using (new LockedWriteAccess(DataLock))
            {
                m_specifiedRuntime = deviceRuntime;
            }
        }
        public void GetDeviceRuntime(out double runtime, out string manufacturerDeviceGroupID)
        {
           // A constant, assigned before the lock so that it is set on every path.
           manufacturerDeviceGroupID = "AgilentLC";
           using (new LockedReadAccess(DataLock))
           {
               // Unlike SpecifiedRuntime, this ignores any runtime set through SetDeviceRuntime.
               // It also throws, rather than returning 0, when there is no method or no stop time.
               if (MethodBO == null || MethodBO.Method == null || MethodBO.Method.Stoptime == null)
               {
                   throw new Exception("No valid method defined!");
               }

               if (MethodBO.Method.Stoptime.StopTimeMode == StopTimeModeEnum.StopTimeAfter)
               {
                   runtime = (MethodBO.Method.Stoptime.StopTimeValue * 60);
               }
               else
               {
                   runtime = 0;
               }
           }
        }
        #endregion
    }
}
