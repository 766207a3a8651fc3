#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{

    /// <summary>
    /// There are no comments for BusinessObjects.IResponseReturnCapNanoPurgingParametersSettings in the schema.
    /// </summary>
    public partial interface IResponseReturnCapNanoPurgingParametersSettings : Agilent.DriverBase.DriverBaseBO.IResponse
    {
        /// <summary>
        /// Only the setting text is carried here; any status or error data comes through the
        /// IResponse base.
        /// </summary>
        string CapNanoPurgingParametersSettings
        {
            get;
            set;
        }
    }
}

#pragma warning restore 1591
