using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Pairs of a value and the state that the value asks of the property (e.g. 0 AUTOMATIC, 1 EDITABLE).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewRequiresAttribute : Attribute
    {
        public ViewRequiresAttribute(int value1, string state1, int value2, string state2)
        {
            Values = new[] { value1, value2 };
            States = new[] { state1, state2 };
        }

        public int[] Values { get; private set; }

        public string[] States { get; private set; }
    }
}
