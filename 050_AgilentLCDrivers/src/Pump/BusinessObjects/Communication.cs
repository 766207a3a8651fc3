namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    #region Using


    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    using Agilent.LCDrivers.LCBaseBO;

    #endregion
}
