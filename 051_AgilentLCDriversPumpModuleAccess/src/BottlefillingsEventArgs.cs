/*
 * Carries a snapshot of bottle fillings as event data: the constructor copies the given entries
 * into its own new list, so later adds or removes on the caller's list don't change it.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System;
    using System.Collections.Generic;

    public class BottlefillingsEventArgs : EventArgs
    {
        private List<BottleFilling> m_BottleFillings = new List<BottleFilling>();

        public BottlefillingsEventArgs(List<BottleFilling> bottleFillings)
        {
            // This creates a copy rather than reference
            m_BottleFillings.AddRange(bottleFillings);
        }

        public List<BottleFilling> Fillings
        {
            get
            {
                return m_BottleFillings;
            }
        }
    }
}
