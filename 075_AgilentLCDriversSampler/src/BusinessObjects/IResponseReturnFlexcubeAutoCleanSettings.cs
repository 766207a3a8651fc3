using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Response carrying the Flexcube AutoClean settings as one string, left for the caller to
    /// read.
    /// </summary>
    public interface IResponseReturnFlexcubeAutoCleanSettings : IResponse
    {
        /// <summary>
        /// Value of Flexcube AutoClean settings.
        /// </summary>
        string FlexcubeAutoCleanSettings { get; set; }
    }
}
