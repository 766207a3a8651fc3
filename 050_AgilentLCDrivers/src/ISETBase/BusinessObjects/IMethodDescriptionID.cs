namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Method-side GLP description ID of an emulated pump or sampler.
    /// </summary>
    public interface IMethodDescriptionID : IMethodPart, Agilent.LCDrivers.Pump.BusinessObjects.IDescriptionID
    {
    }
}
