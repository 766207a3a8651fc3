using System;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Instruments;
using System.Globalization;
using Agilent.OpenLab.UI.Infrastructure.Modules;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Instruments.Events;
using Agilent.OpenLab.UI.Infrastructure.Events;
using Agilent.OpenLab.UI.Events;
using Microsoft.Practices.Composite.Modularity;
using Agilent.OpenLab.UI.Infrastructure.Services;
using Agilent.OpenLab.UI.Services;

namespace Agilent.OpenLab.UI.ChemStation
{
    /// <summary>
    /// Represents a class that launches a ChemStation instrument
    /// </summary>
    public class ChemStationLauncher : IInstrumentLauncher
    {
        /// <summary>
        /// Launches the instrument.
        /// The caller should since this method takes a while OPTIONALLY do 
        /// background invoking, this way the UI can "freeze" while we do our work
        /// Users would also need to implement a way of cancelling if they experienced
        /// this problem
        /// </summary>
        /// <param name="instrument">The instrument to launch</param>
        public void LaunchInstrument(Instrument instrument)
        {
            // Every launch takes a fresh connection from the pool; no connection is cached on the
            // launcher between calls.
            ChemStationInvoker.LaunchInstrument(instrument, ConnectionPool.GetConnection());
        }

        /// <summary>
        /// Launches the instrument in the offline mode.
        /// The caller should since this method takes a while OPTIONALLY do 
        /// background invoking, this way the UI can "freeze" while we do our work
        /// Users would also need to implement a way of cancelling if they experienced
        /// this problem
        /// </summary>
        /// <param name="instrument">The instrument to launch.</param>        
        public void LaunchInstrumentOffline(Instrument instrument)
        {
            // Unlike the online launch, this path relies on CanLaunchInstrumentOffline, which
            // skips the driver, DA-only and lock checks.
            ChemStationInvoker.LaunchInstrumentOffline(instrument, ConnectionPool.GetConnection());
        }

        /// <summary>
        /// Determines whether this instrument launcher can launch
        /// the specified instrument.
        /// </summary>
        /// <param name="instrument">The instrument to test.</param>
        /// <param name="reason">if returns false, cannot launch the instrument and reason will contain the reason.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can launch the specified instrument; otherwise, <c>false</c>.
        /// </returns>
        public bool CanLaunchInstrument(Instrument instrument, ref string reason)
        {
            // Checked first because the DA-only test below dereferences Driver.UniqueKey and would
            // throw on a missing driver.
            if (instrument.Driver == null)
            {
                Logger.Warning("Cannot launch instrument without driver");
                reason = Properties.Resources.String_NoLaunchDriverMissing;
                return false;
            }

            // DA Only cannot be launched.
            if (instrument.Driver.UniqueKey.EndsWith("DA", StringComparison.OrdinalIgnoreCase))
            {
                // The match is a case-insensitive suffix test, so any driver key ending in "DA" or
                // "da" is refused, not only an exact key.
                Logger.Verbose("Cannot launch DA Only instrument");
                reason = Properties.Resources.String_NoLaunchDAOnly;
                return false;
            }

            // Cannot launch chemstation on remote machine
            if (!ChemStationInvoker.CanBeControlled(instrument.Controller))
            {
                Logger.Verbose("Cannot launch ChemStation on remote Workstation AIC");
                reason = Properties.Resources.String_NoLaunchRemoteWorkStation;
                return false;
            }

            // Cannot launch instrument not added yet
            string chemStationInstrumentId;
            // The ChemStationInstrumentID attribute marks an instrument already added to
            // ChemStation; its value is not used here, only its presence.
            if (!instrument.Attributes.TryGet("ChemStationInstrumentID", out chemStationInstrumentId))
            {
                Logger.Verbose("Cannot launch not configured instrument");
                reason = Properties.Resources.String_NoLaunchNotConfigured;
                return false;
            }

            // Cannot launch busy instrument
            instrument = ConnectionPool.GetConnection().Instruments.GetInstrument(instrument.Id);
            // The parameter was reassigned above to a fresh copy from the connection, so the lock
            // state tested here is the current one, not the possibly stale caller object.
            if (instrument.IsLocked)
            {
                Logger.Verbose("Cannot launch ChemStation while it is locked");
                reason = Properties.Resources.String_NoLaunchWhileLocked;
                return false;
            }

            // Throttles repeated launches; the remaining seconds are read again for the message,
            // so the displayed count can differ from the value just tested.
            if (ChemStationInvoker.ExecutionTimeRemainSeconds > 0)
            {
                Logger.Verbose("Cannot launch in too quick succession");
                reason = string.Format(CultureInfo.CurrentCulture, Properties.Resources.String_WaitForNextCommand, ChemStationInvoker.ExecutionTimeRemainSeconds);
                return false;
            }

            // On success the reason is reset to empty so callers never see text left over from an
            // earlier refusal.
            reason = string.Empty;
            return true;
        }

        /// <summary>
        /// Determines whether this instrument launcher can launch
        /// the specified instrument  in offline mode.
        /// </summary>
        /// <param name="instrument">The instrument to test.</param>
        /// <param name="reason">if returns false, cannot launch the instrument and reason will contain the reason.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can launch the specified instrument; otherwise, <c>false</c>.
        /// </returns>
        public bool CanLaunchInstrumentOffline(Instrument instrument, ref string reason)
        {
            // Cannot launch chemstation on remote machine
            if (!ChemStationInvoker.CanBeControlled(instrument.Controller))
            {
                // The offline check runs the same remote, configured and throttle tests but not
                // the driver, DA-only or lock tests, so a locked instrument can still open
                // offline.
                Logger.Verbose("Cannot launch ChemStation on remote Workstation AIC");
                reason = Properties.Resources.String_NoLaunchRemoteWorkStation;
                return false;
            }

            // Cannot launch instrument not added yet
            string chemStationInstrumentId;
            if (!instrument.Attributes.TryGet("ChemStationInstrumentID", out chemStationInstrumentId))
            {
                Logger.Verbose("Cannot launch not configured instrument");
                reason = Properties.Resources.String_NoLaunchNotConfigured;
                return false;
            }

            if (ChemStationInvoker.ExecutionTimeRemainSeconds > 0)
            {
                Logger.Verbose("Cannot launch in too quick succession");
                reason = string.Format(CultureInfo.CurrentCulture, Properties.Resources.String_WaitForNextCommand, ChemStationInvoker.ExecutionTimeRemainSeconds);
                return false;
            }

            reason = string.Empty;
            return true;
        }
    }
}
