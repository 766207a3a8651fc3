namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    /// Interface IISET1SystemDescriptions
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IISET1SystemDescriptions : IBusinessObject
    {
        /// <summary>
        /// Gets the pump descriptions.
        /// </summary>
        /// <value>The pump descriptions.</value>
        IReadOnlyBindingList<IPumpDescriptionDictionary> PumpDescriptions { get; }

        /// <summary>
        /// Gets the sampler descriptions.
        /// </summary>
        /// <value>The sampler descriptions.</value>
        IReadOnlyBindingList<ISamplerDescriptionDictionary> SamplerDescriptions { get; }
    }
}
