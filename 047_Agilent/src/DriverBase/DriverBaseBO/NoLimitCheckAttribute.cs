using System;

namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>
	/// Class containing an attribute to be attached to method part members for telling that the member is not
    /// allowed to limit-checked by the auto-generated limit checking routines.
	/// </summary>
    public class NoLimitCheckAttribute: Attribute
    {
        /// <summary>
        /// When Enabled is true, the property is skipped by limit checking. A property without the
        /// attribute reports false and is checked.
        /// </summary>
        protected bool m_enabled = false;

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="enabled">True if the property's value does not need to be within the range between lower and upper limit of the method.</param>
        public NoLimitCheckAttribute(bool enabled)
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
