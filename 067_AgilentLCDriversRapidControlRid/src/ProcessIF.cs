/*
 * Supplies the run-time description of the detector's chromatographic and auxiliary traces to the
 * process interface. OnConfigChanged fills a table that maps the method's Peakwidth setting to a
 * sample frequency, but only on the first configuration set. Both trace-info methods read that
 * table, the configured trace lists and SpecifiedRuntime while holding the shared DataLock reader
 * lock. Callers pass a one-based trace number. Any failure while building a description gives a
 * null description instead of an exception, for example an unknown Peakwidth or a trace number
 * outside the configured list.
 */
using System.Collections.Generic;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    /// <summary>
    /// Class public ProcessIF of RIDModuleAccess.
    /// </summary>
    public class ProcessIF : LCProcessIFBase<RidConfigBO, RidMethodBO>, IRCProcessIFChromTrace, IRCProcessIFAuxTrace
    {
        /// <summary>
        /// Keyed by the method's Peakwidth value. It stays empty until the first configuration set,
        /// so a trace-info request made before then finds no entry and returns null.
        /// </summary>
        private readonly Dictionary<int, double> m_peakwidth2Datarate = new Dictionary<int, double>();

        /// <summary>
        /// Protected property: BOService
        /// </summary>
        protected override DriverBase.DriverBaseBO.IBOService BOService
        {
            get { return Agilent.LCDrivers.Rid.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Called whenever the configuration has changed and is set again (new hardware and configuration).
        /// </summary>
        /// <param name="firstSetConfigSettings">True if it is the first set, false otherwise.</param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // Call base functionality
            base.OnConfigChanged(firstSetConfigSettings);

            // Filled only on the first set, because Add throws for keys that are already present.
            if (firstSetConfigSettings)
            {
                // Keys 0 to 2 share the highest rate. From key 3 on, each rate is half the one
                // before it: key 4 gives 9.259..., half of key 3's 18.518...
                this.m_peakwidth2Datarate.Add(0, 37.03703703703704);
                this.m_peakwidth2Datarate.Add(1, 37.03703703703704);
                this.m_peakwidth2Datarate.Add(2, 37.03703703703704);
                this.m_peakwidth2Datarate.Add(3, 18.51851851851852);
                this.m_peakwidth2Datarate.Add(4, 9.25925925925926);
                this.m_peakwidth2Datarate.Add(5, 4.62962962962963);
                this.m_peakwidth2Datarate.Add(6, 2.314814814814815);
                this.m_peakwidth2Datarate.Add(7, 1.1574074074074074);
            }
        }

        #region IRCProcessIFChromTrace Members

        /// <summary>
        /// Function GetChromTraceRunInfo.
        /// </summary>
        /// <param name="traceNumber">Number of trace</param>
        /// <param name="traceInfo">Traces display information</param>
        public void GetChromTraceRunInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceRunInfo traceInfo)
        {
            traceInfo = null;

            // Holding the reader lock keeps the configuration and method from being replaced
            // partway through the read. The finally block releases the lock on every path,
            // including a failed lookup.
            this.DataLock.EnterReaderLock();
            try
            {
                // create the chrom trace description
                ChromTraceRunInfoHelper trace = new ChromTraceRunInfoHelper();

                trace.Acquire = true;
                trace.RunTime = this.SpecifiedRuntime;
                // A Peakwidth outside keys 0 to 7 has no entry, so the lookup throws and the catch
                // block leaves traceInfo null.
                trace.SampleFreq = this.m_peakwidth2Datarate[this.MethodBO.Method.Peakwidth];
                // The trace number is one-based, so trace 1 reads ChromTraces[0]. A trace number
                // of 0, or one past the end of the list, throws and ends in a null result.
                trace.TraceName = this.ConfigBO.Config.DisplayName + ": " + this.ConfigBO.Config.ChromTraces[traceNumber - 1].TraceName;
                trace.IsIntegrable = true;
                trace.IsEquidistant = true;
                trace.RunDelayTime = 0.0;
                trace.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                trace.PostRunACQ.ClearData = false;
                trace.PostRunACQ.EnablePostRunACQ = false;

                DriverBase.DriverBaseBO.IConfigSignalProperties signal = this.ConfigBO.Config.ChromTraces[traceNumber - 1];

                trace.YAxisTitle = DriverBase.DriverBaseBO.UnitHelper.GetUnitString(signal.YAxisUnit);
                trace.YAxisMult = signal.YAxisMultiplier;

                trace.SignalIndex = this.ConfigBO.Config.ChromTraces[traceNumber - 1].SignalIndex;
                trace.DeviceShortName = this.ConfigBO.Config.DeviceCapability.ModuleShortName;
                // Only trace 1 gets a named signal ID. Any other number that still indexes a
                // configured trace falls through to the default text.
                switch (traceNumber)
                {
                    case 1:
                        trace.SignalID = "Refractive Index Signal";
                        break;
                    default:
                        trace.SignalID = "This Trace should not come";
                        break;
                }
                trace.DetectorPositionID = string.Empty;
                traceInfo = trace;
            }
            catch
            {
                // Any exception discards the partly built trace, so the caller gets either a
                // complete description or null.
                traceInfo = null;
            }
            finally
            {
                this.DataLock.ExitReaderLock();
            }
        }

        #endregion

        #region IRCProcessIFAuxTrace Members

        /// <summary>
        /// Function GetAuxTraceRunInfo.
        /// </summary>
        /// <param name="traceNumber">Number of trace</param>
        /// <param name="traceInfo">Traces display information</param>
        public void GetAuxTraceRunInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceRunInfo traceInfo)
        {
            traceInfo = null;

            this.DataLock.EnterReaderLock();
            try
            {
                AuxTraceRunInfoHelper trace = new AuxTraceRunInfoHelper();
                // Uses the same one-based indexing as the chromatographic trace, here into
                // AuxTraces.
                trace.TraceName = this.ConfigBO.Config.AuxTraces[traceNumber - 1].TraceName;
                trace.YAxisMult = this.ConfigBO.Config.AuxTraces[traceNumber - 1].YAxisMultiplier;
                trace.YAxisTitle = DriverBase.DriverBaseBO.UnitHelper.GetUnitString(this.ConfigBO.Config.AuxTraces[traceNumber - 1].YAxisUnit);
                trace.RunTime = this.SpecifiedRuntime;
                trace.AdjustRunTime = true;

                // This uses the same Peakwidth table as the chromatographic trace, so both traces
                // share one sample frequency for a given method.
                trace.SampleFreq = this.m_peakwidth2Datarate[this.MethodBO.Method.Peakwidth];

                trace.Scaling = new TraceRunInfoScaling();
                trace.Scaling.TraceScaleType = Agilent.RapidControl.Common.Constants.RCTraceScaleStrategy.AllRuns;
                trace.Scaling.TraceMinScaleRange = 0.0;
                trace.Scaling.TraceMaxScaleRange = 0.0;

                trace.PostRunACQ = new TraceRunInfoPostRunACQHelper();
                trace.PostRunACQ.EnablePostRunACQ = false;
                // Unlike the chromatographic trace, ClearData is true here, while post-run
                // acquisition stays disabled in both.
                trace.PostRunACQ.ClearData = true;

                trace.SignalIndex = this.ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
                trace.DeviceShortName = this.ConfigBO.Config.DeviceCapability.ModuleShortName;
                // The aux signal ID reuses the configured trace name, so it changes with the
                // configuration instead of being a fixed string.
                trace.SignalID = trace.TraceName;
                trace.DetectorPositionID = string.Empty;

                traceInfo = trace;
            }
            catch
            {
                // As with the chromatographic trace, any failure leaves traceInfo null, and the
                // finally block still releases the lock.
                traceInfo = null;
            }
            finally
            {
                this.DataLock.ExitReaderLock();
            }
        }

        #endregion

    }
}
