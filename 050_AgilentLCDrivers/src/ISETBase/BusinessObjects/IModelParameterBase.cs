namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Parameter set of an emulation model held in a pump method.
    /// </summary>
    public interface IModelParameterBase : IMethodPart
    {
    }
}
