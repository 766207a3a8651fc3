/*
 * Satisfies the INotifier contract, but Execute and Initialize both throw NotSupportedException,
 * so any call to configure or send through an instance fails at once.
 */
using System;
using System.Collections.Generic;

using Agilent.Monitoring;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class CSExitNotifier : INotifier
    {
        #region INotifier Members

        public void Execute(string title, string message)
        {
            throw new NotSupportedException();
        }

        public void Initialize(Dictionary<string, string> settings)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
