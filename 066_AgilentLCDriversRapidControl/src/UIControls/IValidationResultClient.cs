namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// A control that shows the validation results of the objects it is bound to when asked.
    /// </summary>
    public interface IValidationResultClient
    {
        void NotifyValidationResults();
    }
}
