namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Method-side copy of an extended solvent type definition (name, purity, CRC and stripes).
    /// </summary>
    public interface IMethodExtendedSolventTypeDefinition : IMethodPart, IExtendedSolventTypeDefinition
    {
    }
}
