using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Attribute class to enable or disable validation for a collection class.
    /// </summary>
    public class CollectionValidationAttribute : Attribute
    {
        /// <summary>
        /// Read by AttributeHelper.HasCollectionValidationAttribute; a class without the attribute
        /// counts as disabled.
        /// </summary>
        protected bool m_enabled;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="enabled">Attribute value</param>
        public CollectionValidationAttribute(bool enabled)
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
