namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Possible solvents for the flex cube solvent device.
    /// </summary>
    public enum FlexCubeSolventType
    {
        /// <summary>
        /// Solvent 1, defaults to solvent A
        /// </summary>
        Solvent1,
        /// <summary>
        /// Solvent 2 defaults to solvent B
        /// </summary>
        Solvent2,
        /// <summary>
        /// Solvent 3 defaults to solvent D
        /// </summary>
        Solvent3,
    }
}
