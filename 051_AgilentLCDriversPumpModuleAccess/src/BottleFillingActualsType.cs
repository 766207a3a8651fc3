namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Holds exactly four bottle states and records whether any of them changed since the last
    /// reset.
    /// </summary>
    public class BottleFillingActualsType
    {
        /// <summary>
        /// A flag to determine if the values in one of the bottles has changed.
        /// </summary>
        private bool m_Dirty;
        private List<BottleFilling> m_BottleFillings = new List<BottleFilling>();

        public BottleFillingActualsType()
        {
            m_BottleFillings.Add(new BottleFilling());
            m_BottleFillings.Add(new BottleFilling());
            m_BottleFillings.Add(new BottleFilling());
            m_BottleFillings.Add(new BottleFilling());

            // Every bottle is subscribed here, so a change in any one of the four sets the dirty
            // flag.
            foreach (BottleFilling filling in m_BottleFillings)
            {
                filling.PropertyChanged += new PropertyChangedEventHandler(filling_PropertyChanged);
            }
        }

        /// <summary>
        /// Sets the flag on any change, even one that restores a previous value; only
        /// ResetDirtyFlag clears it.
        /// </summary>
        private void filling_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Instead of tracking the original state, any property change marks the bottles as updated
            m_Dirty = true;
        }

        /// <summary>
        /// Tells if any of the bottles have been updated
        /// </summary>
        public bool Dirty
        {
            get { return m_Dirty; }
        }

        /// <summary>
        /// Gets the bottle states
        /// </summary>
        public List<BottleFilling> Fillings
        {
            get
            {
                return m_BottleFillings;
            }
        }

        /// <summary>
        /// Call after handling the changes; the next property change sets the flag again.
        /// </summary>
        public void ResetDirtyFlag()
        {
            m_Dirty = false;
        }
    }
}
