using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// Implementation of IRCResourceResult as helper class
    /// </summary>
    public class RCResourceResultHelper : IRCResourceResult
    {

        /// <summary>
        /// The default constructor leaves both fields at their defaults, so ResourceResult is the
        /// enum's zero value and ResultString is null.
        /// </summary>
        private readonly EResourceResult m_ResourceResult;
        private readonly string          m_ResultString;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public RCResourceResultHelper()
        {

        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ResourceResult">
        /// EResourceResult
        /// </param>
        /// <param name="ResultString">
        /// string
        /// </param>
        public RCResourceResultHelper(EResourceResult ResourceResult, 
                                      string          ResultString)
        {
            // Both values are fixed at construction; the fields are readonly and the properties
            // have no setters.
            m_ResourceResult = ResourceResult;
            m_ResultString = ResultString;
        }


        /// <summary>
        /// EResourceResult
        /// </summary>
        public EResourceResult ResourceResult 
        {
            get { return m_ResourceResult; }
        }
        
        /// <summary>
        /// ResultString
        /// </summary>
        public string ResultString 
        {
            get { return m_ResultString; }
        }
    }
}
