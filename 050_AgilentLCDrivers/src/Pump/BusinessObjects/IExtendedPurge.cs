namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IExtendedPurge
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    public interface IExtendedPurge : IBusinessObjectWithUnits, IDeviceSettingsPart
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is on.
        /// </summary>
        /// <value><c>true</c> if this instance is on; otherwise, <c>false</c>.</value>
        bool PurgeOn { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        double Duration { get; set; }

        /// <summary>
        /// Gets or sets the flow.
        /// </summary>
        /// <value>The flow.</value>
        double Flow { get; set; }

        /// <summary>
        /// Gets the composition A.
        /// </summary>
        /// <value>The composition A.</value>
        double CompositionA { get; }

        /// <summary>
        /// Gets or sets the composition B.
        /// </summary>
        /// <value>The composition B.</value>
        double CompositionB { get; set; }

        /// <summary>
        /// Gets or sets the composition C.
        /// </summary>
        /// <value>The composition C.</value>
        double CompositionC { get; set; }

        /// <summary>
        /// Gets a value indicating whether [CompositionC has been defined].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CompositionCSpecified]; otherwise, <c>false</c>.</value>
        bool CompositionCSpecified { get; }

        /// <summary>
        /// Gets or sets the composition D.
        /// </summary>
        /// <value>The composition D.</value>
        double CompositionD { get; set; }

        /// <summary>
        /// Gets a value indicating whether [CompositionD has been defined].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [CompositionDSpecified]; otherwise, <c>false</c>.</value>
        bool CompositionDSpecified { get; }
    }
}
