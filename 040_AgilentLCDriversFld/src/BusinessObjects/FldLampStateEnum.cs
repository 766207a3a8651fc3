namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    #endregion Using Directives

    /// <summary>
    /// FldLampStateEnum
    /// </summary>
    public enum FldLampStateEnum
    {
        /// <summary>
        /// Lamp off or on.
        /// </summary>
        Off, 
        On,
        // The module access reports a lamp in ignition as switched on.
        Ignition = On,
    }
}
