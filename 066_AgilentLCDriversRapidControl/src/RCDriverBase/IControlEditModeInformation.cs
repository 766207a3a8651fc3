namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Whether one of a UI's editors is being edited, and leaving that edit as Enter does.
    /// </summary>
    public interface IControlEditModeInformation
    {
        bool IsAtLeastOneControlInEditMode();
        void LeaveEditModeWithEnter();
    }
}
