// Stand-in for the error the automation engine and its host report to each other.
using System;

namespace Agilent.Analytical.AutomationEngine
{
    [Serializable]
    public class AutomationEngineException : Exception
    {
        public AutomationEngineException(string message)
            : base(message)
        {
        }
    }
}
