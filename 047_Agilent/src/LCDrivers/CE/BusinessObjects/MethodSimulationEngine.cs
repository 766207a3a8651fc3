using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Builds the simulated status timeline for a method; it keeps the configuration handed in at
    /// construction and does nothing else with it here.
    /// </summary>
    internal class MethodSimulationEngine
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the MethodSimulationEngine class.
        /// </summary>
        /// <param name="configBO">The CEconfig-BO.</param>
        public MethodSimulationEngine(CEConfigBO configBO)
        {
            this.configBO = configBO;
        }

        #endregion


        #region Members

        CEConfigBO configBO = null;

        #endregion

        #region Methods

        /// <summary>
        /// The out list is always a new, empty list, so callers get zero status steps and never
        /// null.
        /// </summary>
        private void GetSimulatedStatus(CEMethod method, out List<SimulatedStatus> simulatesStates)
        {
            simulatesStates = new List<SimulatedStatus>();
        }

        #endregion
    }

    /// <summary>
    /// This class holds the data of one simulated status step
    /// </summary>
    /// <remarks>Consolidated own class in order to allow easy extendantion with more values</remarks>
    public class SimulatedStatus
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the SimulatedState class.
        /// </summary>
        public SimulatedStatus()
        {
            // keep parameterless public ctor as default ctors must not be accessible - 
            // but we need the public Property Setters for deserializing the driver property
        }

        /// <summary>
        /// Initializes a new instance of the SimulatedState class.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="status">The state.</param>
        public SimulatedStatus(double time, string status)
        {
            this.time = time;
            this.status = status;
        }

        #endregion

        #region Publics

        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used, for example during
        /// deserialization.
        /// </summary>
        private double time;
        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>The time.</value>
        public double Time
        {
            get { return this.time; }
            set { this.time = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a status built with the parameterless
        /// constructor reads as empty text.
        /// </summary>
        private string status = string.Empty;
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>The state.</value>
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        #endregion
    }
}
