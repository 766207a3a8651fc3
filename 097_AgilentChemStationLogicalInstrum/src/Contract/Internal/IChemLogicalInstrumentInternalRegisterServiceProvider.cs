namespace Agilent.ChemStation.LogicalInstrument.Contract.Internal
{
    using System;

    /// <summary>
    /// Registers service providers with the logical instrument; a provider that serves
    /// IChemLogicalInstrumentModuleProviderService adds its modules.
    /// </summary>
    public interface IChemLogicalInstrumentInternalRegisterServiceProvider
    {
        void RegisterProvider(string providerId, IServiceProvider provider);

        void UnregisterProvider(string providerId);
    }
}
