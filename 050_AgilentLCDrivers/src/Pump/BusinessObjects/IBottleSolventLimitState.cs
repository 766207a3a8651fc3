/*
 * Two settable status flags, not ready and error. IBottleFillings exposes them as
 * BottleSolventLimitState.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface IBottleSolventLimitState : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject
    {
        bool IsNotReady { get; set; }
        bool IsError { get; set; }
    }
}
