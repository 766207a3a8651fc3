using System;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    /// <summary>
    /// Marks a class as the method UI of the driver for the given module type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DriverMethodUIClassAttribute : Attribute
    {
        public DriverMethodUIClassAttribute(string moduleType)
        {
            ModuleType = moduleType;
        }

        /// <summary>The module type (product number) whose method the class edits.</summary>
        public string ModuleType { get; private set; }
    }
}
