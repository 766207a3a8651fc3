namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Position of a solvent selection valve channel in the pump device settings.
    /// </summary>
    public enum FlexCubeDeviceSettingsSolventChannelEnum
    {
        Position1,
        Position2,
    }
}
