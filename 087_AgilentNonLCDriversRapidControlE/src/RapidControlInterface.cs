/*
 * Declares a callback carrying XML text, a hook for being told of validation results, and a way to
 * expose extra controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public delegate void ControlCommandDelegate(string xmlData);

    public interface IValidationResultClient
    {
        void NotifyValidationResults();
    }

    public interface ISupportsExtendedControlHierarchy
    {
        IEnumerable<Control> AdditionalControls { get; }
    }
}
