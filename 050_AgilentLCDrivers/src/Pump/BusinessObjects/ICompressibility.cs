namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface Compressibility
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IMethodPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject" />
    public interface ICompressibility : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
    {
        /// <summary>
        /// Gets or sets the compressibility mode.
        /// </summary>
        /// <value>The compressibility mode.</value>
        CompressibilityModeEnum CompressibilityMode { get; set; }

        /// <summary>
        /// Gets or sets the compressibility value set.
        /// </summary>
        /// <value>The compressibility value set.</value>
        double CompressibilityValueSet { get; set; }

        /// <summary>
        /// Gets a value indicating whether [compressibility value set specified].
        /// </summary>
        /// <value><c>true</c> if [compressibility value set specified]; otherwise, <c>false</c>.</value>
        bool CompressibilityValueSetSpecified { get; }

        /// <summary>
        /// Gets the compressibility value set format string.
        /// </summary>
        /// <value>The compressibility value set format string.</value>
        string CompressibilityValueSet_FormatString { get; }

        /// <summary>
        /// Gets the compressibility value set firmware format string.
        /// </summary>
        /// <value>The compressibility value set firmware format string.</value>
        string CompressibilityValueSet_FirmwareFormatString { get; }

        /// <summary>
        /// Gets the compressibility value set input mask.
        /// </summary>
        /// <value>The compressibility value set input mask.</value>
        string CompressibilityValueSet_InputMask { get; }

        /// <summary>
        /// Gets the compressibility value set unit.
        /// </summary>
        /// <value>The compressibility value set unit.</value>
        string CompressibilityValueSet_Unit { get; }
    }
}
