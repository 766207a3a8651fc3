namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Flow sensor options; member order gives their numeric values.
    /// </summary>
    public enum FlowSensorEnum
    {
        FS1_20microl /* = 0 */,
        FS2_100microl /* = 1 */,
        FS3_4microl /* = 2 */
    }
}
