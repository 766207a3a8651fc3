namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// An action UI whose default (Enter) and cancel (Escape) buttons can be pushed by its host.
    /// </summary>
    public interface IActionUIDefaultButtonHandling : IControlEditModeInformation
    {
        void PushDefaultButton();
        void PushCancelButton();
    }
}
