using System;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Names the interface under which a business object interface is offered to its users.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class IntuitiveInterfaceAttribute : Attribute
    {
        public IntuitiveInterfaceAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
