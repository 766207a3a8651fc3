// Stand-in for a user interface control of the automation engine as its host embeds it.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineUserInterface
    {
        IAutomationEngineCore Core { get; set; }

        bool IsDirty { get; }

        void Initialize(IAutomationEngineCore core);

        /// <summary>Whether the control may close now (it asks about unsaved changes).</summary>
        bool RequestClose();

        void ShowHelp();
    }
}
