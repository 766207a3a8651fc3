/*
 * Carries a single EndOfData flag to the module through IRCAnalyticalFractionResultDataInfo. The
 * flag is false until a caller sets it, and the property only reads and writes the backing field.
 */
using Agilent.RapidControl.AnalyticalFractionResults;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass analytical data info object to module
    /// </summary>
    public class AnalyticalFractionResultDataInfoHelper : IRCAnalyticalFractionResultDataInfo
    {
        #region Variables
        private bool m_EndOfData;
        #endregion

        #region IRCAnalyticalResultDataInfo Members

        public bool EndOfData
        {
            get
            {
                return m_EndOfData;
            }
            set
            {
                m_EndOfData = value;
            }
        }

        #endregion
    }
}
