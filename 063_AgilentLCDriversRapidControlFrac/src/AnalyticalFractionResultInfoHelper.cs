/*
 * Carries the ID, description and name of an analytical fraction result to the module through
 * IRCAnalyticalFractionResultInfo. Each property is a plain read and write of one private string
 * field, with no validation or conversion.
 */
using Agilent.RapidControl.AnalyticalFractionResults;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass analytical result info object to module
    /// </summary>
    public class AnalyticalFractionResultInfoHelper : IRCAnalyticalFractionResultInfo
    {
        #region Variables
        private string m_ID;
        private string m_Description;
        private string m_Name;
        #endregion

        #region IRCAnalyticalResultInfo Members

        /// <summary>
        /// ID, Description and Name are independent strings that all start as null, and nothing
        /// checks them for empty or duplicate values.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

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

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        
        #endregion
    }
}
