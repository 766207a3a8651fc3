using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// A control with further controls that belong to it without being its children.
    /// </summary>
    public interface ISupportsExtendedControlHierarchy
    {
        IEnumerable<Control> AdditionalControls { get; }
    }
}
