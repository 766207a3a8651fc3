using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Represents an entry of a plated rack 
    /// used by rapid control auto sampler drivers
    /// </summary>
    public class VialPositionEntryHelper : IRCVialPositionEntry
    {
        #region Members
        private string m_Description;

        private string m_VialPosition;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Description null, so display code must handle an entry with no description.
        /// </summary>
        public VialPositionEntryHelper(string VialPosition)
        {
            m_VialPosition = VialPosition;
        }

        /// <summary>
        /// Neither argument is checked, so a null or empty vial position is stored unchanged.
        /// </summary>
        public VialPositionEntryHelper(string VialPosition, string Description)
        {
            m_VialPosition = VialPosition;
            m_Description = Description;
        }

        #endregion

        #region IRCVialPositionEntry Members

        /// <summary>
        /// returns the corresponding description of 
        /// the vial positions
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        /// <summary>
        /// returns the vial position entry
        /// </summary>
        public string VialPosition
        {
            get
            {
                return m_VialPosition;
            }
            // Writable after construction, so code that keys entries by position must not assume
            // it stays fixed.
            set
            {
                m_VialPosition = value;
            }
        }

        #endregion
    }
}
