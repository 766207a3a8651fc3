namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IMethodExtendedSolvent
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IMethodPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject" />
    public interface IMethodExtendedSolvent : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
    {
        /// <summary>
        /// Gets or sets the mode.
        /// </summary>
        /// <value>The mode.</value>
        ExtendedSolventModeEnum Mode { get; set; }

        /// <summary>
        /// Gets a value indicating whether [mode specified].
        /// </summary>
        /// <value><c>true</c> if [mode specified]; otherwise, <c>false</c>.</value>
        bool ModeSpecified { get; }

        /// <summary>
        /// Gets or sets the generic mode.
        /// </summary>
        /// <value>The generic mode.</value>
        GenericSolventEnum GenericMode { get; set; }

        /// <summary>
        /// Gets a value indicating whether [generic mode specified].
        /// </summary>
        /// <value><c>true</c> if [generic mode specified]; otherwise, <c>false</c>.</value>
        bool GenericModeSpecified { get; }

        /// <summary>
        /// Gets the solvent description.
        /// </summary>
        /// <value>The solvent description.</value>
        IMethodExtendedSolventDescription SolventDescription { get; }

        /// <summary>
        /// Gets a value indicating whether [solvent description specified].
        /// </summary>
        /// <value><c>true</c> if [solvent description specified]; otherwise, <c>false</c>.</value>
        bool SolventDescriptionSpecified { get; }

        /// <summary>
        /// Gets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        string Parameter { get; }
    }
}
