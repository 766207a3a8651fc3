using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Class containing an attribute telling the report engine whether properties are to ne reported 
	/// to instrument vendor or not
    /// </summary>
    public class IncludeIntoReportAttribute: Attribute
    {
        /// <summary>
        /// Enabled holds the value passed to the constructor. AttributeHelper treats a property
        /// without this attribute like one marked false, so it is left out of the report.
        /// </summary>
        protected bool m_enabled = false;

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="enabled">True if you want to have the parameter shown there.</param>
        public IncludeIntoReportAttribute(bool enabled)
        {
            m_enabled = enabled;
        }

        public bool Enabled
        {
            get
            {
                return m_enabled;
            }
        }
    }
}
