namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IMethodSolventElement
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IMethodPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject" />
    public interface IMethodSolventElement : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
    {
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>The channel.</value>
        SolventChannelEnum Channel { get; set; }

        /// <summary>
        /// Gets the channel1 solvent type.
        /// </summary>
        /// <value>The channel1 solvent type.</value>
        IMethodSolventTypeDefinition Channel1SolventType { get; }

        /// <summary>
        /// Gets a value indicating whether [channel1 solvent type specified].
        /// </summary>
        /// <value><c>true</c> if [channel1 solvent type specified]; otherwise, <c>false</c>.</value>
        bool Channel1SolventTypeSpecified { get; }

        /// <summary>
        /// Gets the channel1 extended solvent type.
        /// </summary>
        /// <value>The channel1 extended solvent type.</value>
        IMethodExtendedSolvent Channel1ExtendedSolventType { get; }

        /// <summary>
        /// Gets a value indicating whether [channel1 extended solvent type specified].
        /// </summary>
        /// <value><c>true</c> if [channel1 extended solvent type specified]; otherwise, <c>false</c>.</value>
        bool Channel1ExtendedSolventTypeSpecified { get; }

        /// <summary>
        /// Gets or sets the name of the channel1 user.
        /// </summary>
        /// <value>The name of the channel1 user.</value>
        string Channel1UserName { get; set; }

        /// <summary>
        /// Gets the channel2 solvent type.
        /// </summary>
        /// <value>The channel2 solvent type.</value>
        IMethodSolventTypeDefinition Channel2SolventType { get; }

        /// <summary>
        /// Gets a value indicating whether [channel2 solvent type specified].
        /// </summary>
        /// <value><c>true</c> if [channel2 solvent type specified]; otherwise, <c>false</c>.</value>
        bool Channel2SolventTypeSpecified { get; }

        /// <summary>
        /// Gets the channel2 extended solvent type.
        /// </summary>
        /// <value>The channel2 extended solvent type.</value>
        IMethodExtendedSolvent Channel2ExtendedSolventType { get; }

        /// <summary>
        /// Gets a value indicating whether [channel2 extended solvent type specified].
        /// </summary>
        /// <value><c>true</c> if [channel2 extended solvent type specified]; otherwise, <c>false</c>.</value>
        bool Channel2ExtendedSolventTypeSpecified { get; }

        /// <summary>
        /// Gets or sets the name of the channel2 user.
        /// </summary>
        /// <value>The name of the channel2 user.</value>
        string Channel2UserName { get; set; }

        /// <summary>
        /// Gets a value indicating whether [channel2 user name specified].
        /// </summary>
        /// <value><c>true</c> if [channel2 user name specified]; otherwise, <c>false</c>.</value>
        bool Channel2UserNameSpecified { get; }

        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        /// <value>The percentage.</value>
        double Percentage { get; set; }

        /// <summary>
        /// Gets a value indicating whether [percentage specified].
        /// </summary>
        /// <value><c>true</c> if [percentage specified]; otherwise, <c>false</c>.</value>
        bool PercentageSpecified { get; }

        /// <summary>
        /// Gets or sets the selected solvent channel.
        /// </summary>
        /// <value>The selected solvent channel.</value>
        SelectedSolventChannelEnum SelectedSolventChannel { get; set; }

        /// <summary>
        /// Gets a value indicating whether [selected solvent channel specified].
        /// </summary>
        /// <value><c>true</c> if [selected solvent channel specified]; otherwise, <c>false</c>.</value>
        bool SelectedSolventChannelSpecified { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is used.
        /// </summary>
        /// <value><c>true</c> if this instance is used; otherwise, <c>false</c>.</value>
        bool Used { get; set; }

        /// <summary>
        /// Gets the percentage format string.
        /// </summary>
        /// <value>The percentage format string.</value>
        string Percentage_FormatString { get; }

        /// <summary>
        /// Gets the percentage input mask.
        /// </summary>
        /// <value>The percentage input mask.</value>
        string Percentage_InputMask { get; }

        /// <summary>
        /// Gets the percentage unit.
        /// </summary>
        /// <value>The percentage unit.</value>
        string Percentage_Unit { get; }
    }
}
