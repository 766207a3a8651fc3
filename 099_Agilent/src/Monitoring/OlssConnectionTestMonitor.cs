/*
 * Periodically tests whether the Shared Services connection URI is reachable and notifies only on
 * transitions. A success followed by a failure raises a lost notification, and a failure followed
 * by a success raises a recovered one. The constructor sets a 30-second run frequency, and Execute
 * compares each Connection.Test result with the one kept from the previous run.
 */
using System.Globalization;
using Agilent.OpenLab.SharedServices;
namespace Agilent.Monitoring
{
    #region Using Directives

    using System;
    using System.Drawing;
    using Agilent.ClientServices.Olss.Properties;
    using Agilent.OpenLab.SharedServices;

    using Agilent.Monitoring.Monitors;
    using Agilent.ClientServices.Olss;

    #endregion

    /// <summary>
    /// Test the current connection state of the OlssController.
    /// </summary>
    public class OlssConnectionTestMonitor : MonitorBase
    {
        #region ctors

        public OlssConnectionTestMonitor(IOlssApi olss)
        {
            if (olss == null)
            {
                throw new ArgumentNullException("olss");
            }

            this.olss = olss;
            this.RunFrequency = new TimeSpan(0, 0, 30);
        }

        #endregion

        #region MonitorBase

        public override string Description
        { get { return DiagnosticsResources.TestsIfTheConnectionToSharedServicesIsStillValid; } }

        public override Icon Icon
        { get { return Agilent.ClientServices.Olss.Properties.Resources.OlssIcon; } }

        public override MonitorType MonitorType
        { get { return Monitoring.MonitorType.Operational; } }

        public override void Execute()
        {
            // With no connection nothing is tested and the stored result is kept.
            if (this.olss.Connection != null)
            {
                var succeeded = Connection.Test(this.olss.Connection.ConnectionUri);
                // The first result only sets a baseline, so the first run raises no notification
                // whatever its outcome.
                if (previouslySucceeded == null)
                {
                    previouslySucceeded = succeeded;
                }

                if (previouslySucceeded.Value && !succeeded)
                {
                    // There has been a change
                    this.Notify(DiagnosticsResources.SharedServicesConnectionLost, string.Format(CultureInfo.CurrentCulture, DiagnosticsResources.SharedServicesAtX0CanTBeAccessed, this.olss.Connection.ConnectionUri));
                }

                // For example, false then true raises the recovered notification, while true then
                // true or false then false raises nothing.
                if (previouslySucceeded == false)
                {
                    if (succeeded)
                    {
                        this.Notify(DiagnosticsResources.SharedServicesConnectionRecovered, string.Format(CultureInfo.CurrentCulture, DiagnosticsResources.SharedServicesConnectionToX0Recovered, this.olss.Connection.ConnectionUri));
                    }
                }
                previouslySucceeded = succeeded;
            }
        }
        #endregion

        #region Private Fields

        private readonly IOlssApi olss;
        /// <summary>
        /// Null until the first test; afterwards holds the last result.
        /// </summary>
        private bool? previouslySucceeded;

        #endregion
    }
}
