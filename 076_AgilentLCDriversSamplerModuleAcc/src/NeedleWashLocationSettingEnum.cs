namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Needle wash location as the first field of the firmware's WSPA instruction carries it.
    /// </summary>
    internal enum NeedleWashLocationSettingEnum
    {
        INV_OUT,
        INV_IN,
        INV_NOT_MODIFY
    }
}
