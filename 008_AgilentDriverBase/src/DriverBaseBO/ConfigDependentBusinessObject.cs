/*
 * Business object that passes a configuration change through its nested tree. It calls
 * OnConfigChange on each parent before recursing into its ConfigDependentBusinessObject children.
 */
using System.Xml.Serialization;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class ConfigDependentBusinessObject : BusinessObjectWithUnits, IConfigDependentBusinessObject
    {
        protected virtual void OnConfigChange()
        {
        }

        protected void NotifyConfigChange()
        {
            OnConfigChange();
            foreach (IBusinessObject boj in NestedObjects)
            {
                if (boj is ConfigDependentBusinessObject)
                {
                    ((ConfigDependentBusinessObject)boj).NotifyConfigChange();
                }
            }
        }
    }
}
