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
        On

        #endregion enum values
    }

} // namespace
