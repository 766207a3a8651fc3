using System;

using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssInstrumentStatusNotifier : OlssNotifier
    {
        private string previousMessage;

        public OlssInstrumentStatusNotifier(IServiceProvider services)
            : base(services)
        {
        }

        /// <summary>
        /// Ignores the arguments and always reads the current status text, sending it only when it
        /// differs from the last one sent.
        /// </summary>
        public override void Execute(string title, string message)
        {
            title = "Instrument State";
            message = GetCPProxyString("GUISystemStatus$");

            var instrumentControllerStatus = GetCPProxyNumber("_seqpaused");
            // The colour is rewritten only when the sequence is paused and a method is on.
            if (instrumentControllerStatus > 0)
            {
                instrumentControllerStatus = GetCPProxyNumber("_methodon");
                if (instrumentControllerStatus > 0)
                {
                    // Indigo Firmware returns Magenta because it is in Multiple Instrument Mode and Blue because it is Instrument Control mode. 
                    // The WebClient currently only handles Single Instrument Mode. Replacing 'Magenta' with 'Blue' string. 
                    message = message.Replace("MthMagenta", "MthBlue");
                }
            }

            if (previousMessage != message)
            {
                base.Execute(title, message);
                previousMessage = message;
            }
        }
    }
}
