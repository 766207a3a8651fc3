namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    /// <summary>
    /// The system and method status that the GUI shows, with the colours (ARGB) of their icons and
    /// their tool-tip texts.
    /// </summary>
    public interface IChemGuiSystemStatus
    {
        GuiMethodStates MethodStatus { get; }

        int MethodStatusColorArgb { get; }

        string MethodStatusText { get; }

        GuiSystemStates SystemStatus { get; }

        int SystemStatusColorArgb { get; }

        string SystemStatusText { get; }
    }
}
