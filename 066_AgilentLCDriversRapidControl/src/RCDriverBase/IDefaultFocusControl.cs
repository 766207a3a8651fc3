namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// A method UI that puts the focus on its first control when it is shown.
    /// </summary>
    public interface IDefaultFocusControl
    {
        void SetFocusToDefaultControl();
    }
}
