/*
 * Holds one bottle's fill record. It pairs a pump channel, an internal SSV position and a valve
 * position, which are fixed at construction, with a current and a maximum filling that callers can
 * change later.
 */
namespace Agilent.LCDrivers.PumpValveCluster.ModuleAccess
{
    internal sealed class BottleFilling
    {
        private readonly int m_pumpChannel;
        private readonly int m_internalSSVPosition;
        private readonly int m_valvePosition;//Valve Position

        public int PumpChannel
        {
            get { return m_pumpChannel; }
        }
        public int InternalSSVPosition
        {
            get { return m_internalSSVPosition; }
        }
        public int ValvePosition
        {
            get { return m_valvePosition; }
        }

        /// <summary>
        /// This starts at 0.0 when the three-argument constructor is used, and nothing here ties it
        /// to MaxFilling.
        /// </summary>
        private double m_currentFilling;
        public double CurrentFilling
        {
            get { return m_currentFilling; }
            set { m_currentFilling = value; }
        }

        private double m_maxFilling;
        public double MaxFilling
        {
            get { return m_maxFilling; }
            set { m_maxFilling = value; }
        }

        public BottleFilling(int pumpChannel, int internalSSVPosition, int valvePosition)
        {
            m_pumpChannel = pumpChannel;
            m_internalSSVPosition = internalSSVPosition;
            m_valvePosition = valvePosition;
        }

        /// <summary>
        /// Chains to the three-argument constructor so the three positions are assigned in one
        /// place, then sets both filling values.
        /// </summary>
        public BottleFilling(int pumpChannel, int internalSSVPosition, int valvePosition, double currentFilling, double maxFilling)
            : this(pumpChannel, internalSSVPosition, valvePosition)
        {
            m_currentFilling = currentFilling;
            m_maxFilling = maxFilling;
        }
    }
}
