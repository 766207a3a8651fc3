using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents the driver type
    /// </summary>
    public enum DeviceTypeEnum
    {
        #region enum values (3)

        /// <summary>
        /// Kind of detector device the driver is handling.
        /// </summary>
        Mwd,
        Dad,
        CEDad,
        // Names the driver and the dashboard use for these devices.
        MWD = Mwd, DAD = Dad, CEDAD = CEDad,
        // Names the driver's configuration interface uses, and a variant of the Mwd that no module
        // here reports.
        Detector = Dad, Multiwavelength = Mwd, MwdVL = CEDad + 1

        #endregion enum values
    }

} // namespace
