/*
 * Adapts the detector's configuration business object to the host's configuration interfaces. It
 * reports the firmware revision's display text, fixed configuration options, serial connection
 * details, a key slot and the display unit. Trace-count and trace-info queries are forwarded to
 * the shared ConfigIFTraceImpl helper. Only monitor traces are changed after that, with a Y-axis
 * multiplier taken from the current configuration.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public class ConfigIF : Agilent.LCDrivers.RapidControl.RCDriverBase.ConfigIFBase<ElsdConfigBO>, IRCConfigIFChromTrace, IRCConfigIFAuxTrace,
                      IRCConfigIFMonitorTrace, IRCConfigIFExpectedTrace
    {
        #region Constructors
        /// <summary>
        /// The parameterless constructor chains to the string constructor with a fixed module type.
        /// </summary>
        public ConfigIF() : this("G4218A") { }
        public ConfigIF(string moduleType) : base(moduleType) { }
        #endregion Constructors

        #region Overrides
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Compares the stored firmware version with each entry's Value in list order and returns
        /// the first match's display text. If nothing matches, it returns an empty string.
        /// </summary>
        protected override string GetFirmwareRevision(ElsdConfigBO configBO)
        {
            List<EnumerationValue> fwRevList = ElsdConfig.GetFirmwareRevsionEnumStringList();
            foreach (var item in fwRevList)
            {
                if (ConfigBO.Config.FirmwareVersion.Equals(item.Value))
                    return item.DisplayText;
            }
            return string.Empty;
        }

        protected override void GetConfigOptions(IRCConfigOptions options)
        {
            // The expected trace graph is kept visible, and PDA, SEC, sample identification and
            // method upload are all turned off.
            options.UniqueStorageName = "AgilentElsdDriver";
            options.HideExpectedTraceGraph = false;  //this driver will have expected trace
            options.EnablePDA = false;
            options.EnableSEC = false;
            options.SampleIdentification = false;
            options.WantUploadMethodSupport = false;
        }

        protected override void GetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            connectionInfo.SubAddress = "";  //not used
            connectionInfo.SharedPort = false; //for elsd rs232 port is not shared.
            connectionInfo.Type = "RS232";
            connectionInfo.Details = "";
            // Replace strips every "COM" substring, so a port of "COM3" gives an address of "3".
            connectionInfo.Address = ConfigBO.Config.ComPort.Replace("COM", ""); //must use com port num
        }

        protected override int[] GetKeySlots()
        {
            // Exactly one key slot is reported, and it is a fixed value.
            return new int[1]{108101};
        }

        protected override UnitEnum GetDisplayUnit(UnitEnum dataUnit)
        {
            return ElsdHelper.GetDisplayUnit(dataUnit, ConfigBO);
        }
        #endregion Overrides

        #region Interfaces

        /// <summary>
        /// The trace interfaces are implemented explicitly, so these members are reached only
        /// through an interface reference and do no more than forward to the shared helper.
        /// </summary>
        void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
        }

        void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
        }

        int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
        }

        /// <summary>
        /// Unlike the other trace members, this one is public and post-processes the helper's
        /// result.
        /// </summary>
        public void GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
            // This must run after the helper call, because the out parameter is only assigned
            // there. Passing traceNumber minus one means trace 1 is looked up at index 0.
            traceConfig.YAxisMult = ElsdHelper.GetMonitorTraceYMultiplier(traceNumber-1, ConfigBO);
        }

        void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
        {
            ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
        }

        int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
        {
            return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
        }

        #endregion Interfaces

    }
}
