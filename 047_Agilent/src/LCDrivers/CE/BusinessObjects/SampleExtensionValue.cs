/*
 * Holds one string identifier for a CE sample extension value, which can be set through the
 * constructor or later through the ID property.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public class SampleExtensionValue
    {
        #region member vars
        string m_ID;
        #endregion

        /// <summary>
        /// Leaves ID null until a value is assigned.
        /// </summary>
        public SampleExtensionValue()
        {

        }

        public SampleExtensionValue(string id)
        {
            this.ID = id;
        }

        #region properties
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
        #endregion
    }
}
