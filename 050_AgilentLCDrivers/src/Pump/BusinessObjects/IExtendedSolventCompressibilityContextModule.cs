namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IExtendedSolventCompressibilityContextModule
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IExtendedSolventCompressibilityContextModule : IBusinessObject
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        string Type { get; }

        /// <summary>
        /// Gets the serial.
        /// </summary>
        /// <value>The serial.</value>
        string Serial { get; }

        /// <summary>
        /// Gets the revision.
        /// </summary>
        /// <value>The revision.</value>
        string Revision { get; }
    }
}
