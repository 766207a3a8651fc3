namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface CreateContext
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface ICreateContext : IBusinessObject
    {
        /// <summary>
        /// Gets or sets the name of the operator.
        /// </summary>
        /// <value>The name of the operator.</value>
        string OperatorName { get; set; }

        /// <summary>
        /// Gets or sets the creation time.
        /// </summary>
        /// <value>The creation time.</value>
        DateTime CreationTime { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        /// <value>The comment.</value>
        string Comment { get; set; }

        /// <summary>
        /// Gets the module.
        /// </summary>
        /// <value>The module.</value>
        ICreateContextTypeModule Module { get; }
    }
}
