using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Attribute class to enable or disable limit (range) check for a scalar value.
    /// </summary>
    public class NoLimitCheckAttribute : Attribute
    {
        /// <summary>
        /// Read by AttributeHelper.HasNoLimitCheckAttribute; true means the limit check is skipped.
        /// No attribute means it is checked.
        /// </summary>
        protected bool m_enabled;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enabled">Attribute value</param>
        public NoLimitCheckAttribute(bool enabled = true)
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
