/*
 * Carries one runtime update: run state, time to complete, elapsed time and decider priority. The
 * constructor sets all four, and every setter is private, so the values stay fixed after creation.
 */
using System;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public class LCRuntimeChangedEventArgs : EventArgs
    {
        private double m_timeToComplete;
        private int m_deciderPriority;
        private double m_elapsedTime;
        private RuntimeStateEnum m_runtimeState;

        /// <summary>
        /// The values are stored as given; no unit, range or sign is checked, so a negative time or
        /// priority passes through unchanged.
        /// </summary>
        public LCRuntimeChangedEventArgs(RuntimeStateEnum runState, double timeToComplete, int deciderPriority, double elapsedTime)
        {
            this.TimeToComplete = timeToComplete;
            this.DeciderPriority = deciderPriority;
            this.ElapsedTime = elapsedTime;
            this.RuntimeState = runState;
        }

        public int DeciderPriority
        {
            get { return m_deciderPriority; }
            private set
            {
                m_deciderPriority = value;
            }
        }

        public double TimeToComplete
        {
            get { return m_timeToComplete; }
            private set { m_timeToComplete = value; }
        }

        public double ElapsedTime
        {
            get { return m_elapsedTime; }
            private set { m_elapsedTime = value; }
        }

        public RuntimeStateEnum RuntimeState
        {
            get { return m_runtimeState; }
            private set { m_runtimeState = value; }
        }
    }
}
