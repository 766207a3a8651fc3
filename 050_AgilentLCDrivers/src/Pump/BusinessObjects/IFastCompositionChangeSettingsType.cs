namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface FastCompositionChangeSettingsType
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    public partial interface IFastCompositionChangeSettingsType : IBusinessObjectWithUnits, IDeviceSettingsPart
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is Fast Composition Change on.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is Fast Composition Change on; otherwise, <c>false</c>.
        /// </value>
        bool FastCompositionChangeOn { get; set; }
    }
}
