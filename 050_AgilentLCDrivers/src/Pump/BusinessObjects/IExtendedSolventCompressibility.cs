namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IExtendedSolventCompressibility
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IExtendedSolventCompressibility : IBusinessObject
    {
        /// <summary>
        /// Gets the name of the ASCII.
        /// </summary>
        /// <value>The name of the ASCII.</value>
        string AsciiName { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is pure.
        /// </summary>
        /// <value><c>true</c> if this instance is pure; otherwise, <c>false</c>.</value>
        bool IsPure { get; }

        /// <summary>
        /// Gets the stripes.
        /// </summary>
        /// <value>The stripes.</value>
        IExtendedSolventCompressibilityStripes Stripes { get; }

        /// <summary>
        /// Gets the cyclic redundancy check.
        /// </summary>
        /// <value>The CRC.</value>
        int CRC { get; }

        /// <summary>
        /// Gets the context.
        /// </summary>
        /// <value>The context.</value>
        IExtendedSolventCompressibilityContext Context { get; }
    }
}
