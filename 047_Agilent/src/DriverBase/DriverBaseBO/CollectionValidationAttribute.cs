using System;

namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>
	/// Class containing an attribute to configure collection sizes in methods
	/// </summary>
	public class CollectionValidationAttribute : Attribute
	{
		/// <summary>
		/// An attribute built with false reports Enabled as false, the same as a type that carries
		/// no attribute.
		/// </summary>
		protected bool m_enabled = false;

		public CollectionValidationAttribute(bool enabled)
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
