namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    /// Interface IExtendedSolventTypeDefinitions
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IExtendedSolventTypeDefinitions : IBusinessObject
    {
        /// <summary>
        /// Gets the extended solvent type array.
        /// </summary>
        /// <value>The extended solvent type array.</value>
        IReadOnlyBindingList<IExtendedSolventTypeDefinition> ExtendedSolventTypeArray { get; }
    }
}
