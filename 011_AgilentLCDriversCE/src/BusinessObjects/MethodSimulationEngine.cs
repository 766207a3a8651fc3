/*
 * Keeps the CE configuration handed to the engine's constructor and defines SimulatedStatus, a
 * mutable pair of a time held as a double and a status text.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    internal class MethodSimulationEngine
    {
        /// <summary>
        /// Set once by the constructor and stored as given, with no null check.
        /// </summary>
        private CEConfigBO configBO = null;

        public MethodSimulationEngine(CEConfigBO configBO)
        {
            this.configBO = configBO;
        }

        private void GetSimulatedStatus(CEMethod method, out List<SimulatedStatus> simulatesStates)
        {
            simulatesStates = new List<SimulatedStatus>();
        }
    }

    public class SimulatedStatus
    {
        /// <summary>
        /// Fresh instances start at time 0.0 and an empty status rather than null, so readers need
        /// no null check unless a caller assigns null.
        /// </summary>
        private double time = 0.0;
        private string status = string.Empty;

        public SimulatedStatus()
        {
        }

        public SimulatedStatus(double time, string status)
        {
            this.time = time;
            this.status = status;
        }

        public double Time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
    }
}
