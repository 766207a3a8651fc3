/*
 * Records business objects that validation must skip. Duplicates are not added, and lookups use
 * List.Contains, so they compare with Equals.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
	class ValidationContext : IValidationContext
	{
		private List<IBusinessObject> m_exclusionList = new List<IBusinessObject>(); 

		#region IValidationContext Members

		public void MarkForExclusion(IBusinessObject obj)
		{
			if (!m_exclusionList.Contains(obj))
			{
				m_exclusionList.Add(obj);
			}
		}

		public bool IsMarkedForExclusion(IBusinessObject obj)
		{
			return m_exclusionList.Contains(obj);
		}

		#endregion
	}
}
