using System;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    /// <summary>
    /// Marks a UI item class with the group it is offered in and the module category it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ItemAttribute : Attribute
    {
        public EUIItemCategory Category { get; set; }

        public string UICategory { get; set; }
    }
}
