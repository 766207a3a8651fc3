namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Lamp states; names match the serializer enum.
    /// </summary>
    public enum VwdLampStateEnum
    {
        Off,
        WarmUp,
        Ignition,
        On
    }
}
