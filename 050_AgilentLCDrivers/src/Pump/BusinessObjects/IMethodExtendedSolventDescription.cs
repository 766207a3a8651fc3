namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// One solvent component of an extended solvent, given by its stripe definition and its share
    /// in percent. It carries the same method-part, limits and default contracts as its parent
    /// solvent, so it is defaulted and checked along with it.
    /// </summary>
    public interface IMethodExtendedSolventDescription : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
    {
        /// <summary>
        /// Gets the stripe definition.
        /// </summary>
        /// <value>The solvent stripes.</value>
        IMethodExtendedSolventTypeDefinition Definition { get; }

        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        /// <value>The percentage.</value>
        double Percent { get; set; }

        /// <summary>
        /// Gets a value indicating whether [percent specified].
        /// </summary>
        /// <value><c>true</c> if [percent specified]; otherwise, <c>false</c>.</value>
        bool PercentSpecified { get; }

        /// <summary>
        /// Gets the percentage format string.
        /// </summary>
        /// <value>The percentage format string.</value>
        string Percent_FormatString { get; }

        /// <summary>
        /// Gets the percentage input mask.
        /// </summary>
        /// <value>The percentage input mask.</value>
        string Percent_InputMask { get; }

        /// <summary>
        /// Gets the percentage unit.
        /// </summary>
        /// <value>The percentage unit.</value>
        string Percent_Unit { get; }
    }
}
