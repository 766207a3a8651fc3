using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Status part reporting the program that drives the injector while pretreatment runs.
    /// </summary>
    public interface IPretreatmentInformation : IStatusPart
    {
        /// <summary>
        /// Current state of the program controlling the injector
        /// </summary>
        InjectorProgramStateEnum State { get; set; }

        /// <summary>
        /// Informtion about the command that is currently executed
        /// </summary>
        string CurrentCommand { get; set; }
    }
}
