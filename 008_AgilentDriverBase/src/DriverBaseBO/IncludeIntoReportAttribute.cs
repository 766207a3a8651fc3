using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Attribute class to enable or disable inclusion into inconsistency report
    /// </summary>
    public class IncludeIntoReportAttribute : Attribute
    {
        /// <summary>
        /// Read by AttributeHelper.HasIncludeIntoReportAttribute; a property without the attribute
        /// counts as not included.
        /// </summary>
        protected bool m_enabled;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enabled">Attribute value</param>
        public IncludeIntoReportAttribute(bool enabled)
        {
            m_enabled = enabled;
        }
        /// <summary>
        /// Returns attribute value
        /// </summary>
        public bool Enabled
        {
            get { return m_enabled; }
        }
    }
}
