/*
 * Response that carries the pretreatment type as a plain settable string, not as an enum.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IResponseReturnPretreatmentType : IResponse
    {
        /// <summary>
        /// Type of pretreatment.
        /// </summary>
        string Pretreatment { get; set; }
    }
}
