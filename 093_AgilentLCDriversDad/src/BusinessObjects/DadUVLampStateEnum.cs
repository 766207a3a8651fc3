using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents the state of the UV-lamp
    /// </summary>
    public enum DadUVLampStateEnum
    {
        #region enum values (3)

        /// <summary>
        /// Lamp state, where Ignition is the step between Off and On.
        /// </summary>
        Off,
        Ignition,
        On,
        // Names the module access, the driver and the dashboard use for these states.
        OFF = Off, IGNITION = Ignition, ON = On, UVLampOff = Off, Igniting = Ignition, off = Off, on = On,
        // Lamp error, a state the dashboard (022) tells apart; no module access here reports it.
        error

        #endregion enum values
    }

} // namespace
