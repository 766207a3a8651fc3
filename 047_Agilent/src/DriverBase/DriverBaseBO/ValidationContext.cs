/*
 * Holds the business objects that validation must skip. MarkForExclusion adds an object only once,
 * and IsMarkedForExclusion tests whether it is in the list.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    class ValidationContext : IValidationContext
    {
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

        readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();
    }
}
