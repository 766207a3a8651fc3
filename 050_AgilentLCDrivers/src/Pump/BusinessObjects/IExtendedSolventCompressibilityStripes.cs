namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IExtendedSolventCompressibilityStripes
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IExtendedSolventCompressibilityStripes : IBusinessObject
    {
        /// <summary>
        /// Gets the stripe.
        /// </summary>
        /// <value>The stripe.</value>
        IEnumerable<string> Stripe { get; }
    }
}
