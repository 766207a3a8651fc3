namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IExtendedSolventTypeDefinition
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IExtendedSolventTypeDefinition : IBusinessObject
    {
        /// <summary>
        /// Gets or sets the extended solvent name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is pure.
        /// </summary>
        /// <value><c>true</c> if this instance is pure; otherwise, <c>false</c>.</value>
        bool IsPure { get; set; }

        /// <summary>
        /// Gets or sets the cyclic redundancy check.
        /// </summary>
        /// <value>The CRC.</value>
        int CRC { get; set; }

        /// <summary>
        /// Gets the solvent stripes.
        /// </summary>
        /// <value>The solvent stripes.</value>
        IEnumerable<string> SolventStripes { get; }
    }
}
