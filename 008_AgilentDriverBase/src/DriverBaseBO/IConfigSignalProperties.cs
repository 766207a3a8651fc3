namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Interface to a configured chrom, aux or monitor signal.
    /// </summary>
    public interface IConfigSignalProperties : IConfigSignalPropertiesBase
    {
        /// <summary>
        /// Takes the signal's values from what the device capabilities report.
        /// </summary>
        void CopyFromDeviceCapabilities(ISignalProperties source);
    }
}
