using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Interface for quaternary composition.
    /// </summary>
    public interface ICompositionActual
    {
        /// <summary>
        /// Gets FirstValue.
        /// </summary>
        ISimpleActual FirstValue { get; }

        /// <summary>
        /// Gets SecondValue.
        /// </summary>
        ISimpleActual SecondValue { get; }

        /// <summary>
        /// Gets CombinedValue.
        /// </summary>
        ISimpleActual CombinedValue { get; }
    }
}
