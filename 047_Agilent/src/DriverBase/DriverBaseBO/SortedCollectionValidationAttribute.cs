using System;

namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>
	/// Class containing an attribute to configure collection sizes in methods
	/// </summary>
	public class SortedCollectionValidationAttribute : Attribute
	{
		protected bool m_enabled = false;

		public SortedCollectionValidationAttribute(bool enabled)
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
