namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// Gives tests the help helper of a control.
    /// </summary>
    public interface IUnitTestHelp
    {
        IUnitTestHelpHelper HelpHelper { get; }
    }
}
