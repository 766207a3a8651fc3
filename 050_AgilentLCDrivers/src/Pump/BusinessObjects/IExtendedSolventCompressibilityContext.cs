namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IExtendedSolventCompressibilityContext
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IExtendedSolventCompressibilityContext : IBusinessObject
    {
        /// <summary>
        /// Gets the name of the operator.
        /// </summary>
        /// <value>The name of the operator.</value>
        string OperatorName { get; }

        /// <summary>
        /// Gets the creation time.
        /// </summary>
        /// <value>The creation time.</value>
        DateTime CreationTime { get; }

        /// <summary>
        /// Gets the comment.
        /// </summary>
        /// <value>The comment.</value>
        string Comment { get; }

        /// <summary>
        /// Gets the module.
        /// </summary>
        /// <value>The module.</value>
        IExtendedSolventCompressibilityContextModule Module { get; }
    }
}
