using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// RCVialBlinkingInfo data type
    /// </summary>
    public class RCVialBlinkingInfoHelper : DataHelperBase, IRCVialBlinkingInfo
    {
        #region Public RCVialBlinkingInfoHelper Members
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RCVialBlinkingInfoHelper()
        {
        }

        /// <summary>
        /// Constructor with initialize parameters.
        /// </summary>
        /// <param name="VialName">Vial name</param>
        /// <param name="Blinking">Is blinking or not</param>
        public RCVialBlinkingInfoHelper(string VialName, bool Blinking)
        {
            this.VialName = VialName;
            // Writes the public field directly. The Blinking property reads and writes the same
            // field, so either path gives the same value.
            m_Blinking = Blinking;
        }

        /// <summary>
        /// Constructor with source object for copying.
        /// Signature defined by extern requirements.
        /// </summary>
        /// <param name="source">Source object</param>
        public RCVialBlinkingInfoHelper(Object source)
        {
            // The source must implement IRCVialBlinkingInfo. Only the interface properties are
            // copied, not the public m_Blinking field.
            CopyFrom(source);
        }
        #endregion Public RCVialBlinkingInfoHelper Members

        #region IRCVialBlinkingInfo Members

        /// <summary>
        /// Is blinking or not
        /// </summary>
        public bool m_Blinking;
        /// <summary>
        /// Backed by the public m_Blinking field, so a value set through either one is visible
        /// through the other.
        /// </summary>
        public bool Blinking
        {
            get
            {
                return m_Blinking;
            }
            set
            {
                m_Blinking = value;
            }
        }

        /// <summary>
        /// User-specified vial name.
        /// </summary>
        public string VialName
        {
            get;
            set;
        }
        #endregion IRCVialBlinkingInfo Members
    }
}
