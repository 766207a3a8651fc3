/*
 * Sends the current sequence file name from the CP variable _seqfile$ at priority 100 under the
 * sequence name title, replacing the incoming text. Nothing is sent when the incoming message
 * equals SequenceLineMonitor.CurrentCultureZero.
 */
using System;
using Agilent.ChemStation.Monitoring.Monitors;
using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssSequenceNameNotifier : OlssNotifier
    {
        public OlssSequenceNameNotifier(IServiceProvider services)
            : base(services)
        {
        }

        public override void Execute(string title, string message)
        {
            if (message != SequenceLineMonitor.CurrentCultureZero)
            {
                title = Resources.OlssServiceAttributeSequenceName;
                message = GetCPProxyString("_seqfile$");
                base.Execute(title, message, 100);
            }
        }
    }
}
