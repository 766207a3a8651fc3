namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// A control or form that shows its own help page.
    /// </summary>
    public interface IComponentWithHelp
    {
        void ShowHelp();
        bool HelpSupported { get; }
    }
}
