using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Names the resource of the input mask of a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewInputMaskAttribute : Attribute
    {
        public ViewInputMaskAttribute(string inputMask)
        {
            InputMask = inputMask;
        }

        public string InputMask { get; private set; }
    }
}
