using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Attribute class to enable or disable descending order check for a collection class.
    /// </summary>
    public class SortedCollectionValidationAttribute : Attribute
    {
        /// <summary>
        /// Read by AttributeHelper.HasSortedCollectionValidationAttribute; a class without the
        /// attribute counts as not checked for order.
        /// </summary>
        protected bool m_enabled;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enabled">Attribute value</param>
        public SortedCollectionValidationAttribute(bool enabled)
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
