namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IInstalledMixerType
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    public interface IInstalledMixerType : IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        /// <summary>
        /// Gets or sets the type of the mixer.
        /// </summary>
        /// <value>The type of the mixer.</value>
        MixerTypeEnum MixerType { get; set; }

        /// <summary>
        /// Gets or sets the custom mixer.
        /// </summary>
        /// <value>The custom mixer.</value>
        string CustomMixer { get; set; }

        /// <summary>
        /// Gets a value indicating whether [custom mixer specified].
        /// </summary>
        /// <value><c>true</c> if [custom mixer specified]; otherwise, <c>false</c>.</value>
        bool CustomMixerSpecified { get; }
    }
}
