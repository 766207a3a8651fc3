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
        On,
        // Names the module access, the driver and the dashboard use for these states (the
        // dashboard's deuterium lamp is the lamp on, its second lamp colour the warm-up).
        Warmup = WarmUp, Flash = Ignition, LampState_On = On, LampState_Off = Off, Deuterium = On, Tungsten = WarmUp
    }
}
