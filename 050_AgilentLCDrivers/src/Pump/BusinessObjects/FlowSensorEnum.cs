namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Flow sensor options; member order gives their numeric values.
    /// </summary>
    public enum FlowSensorEnum
    {
        FS1_20microl /* = 0 */,
        FS2_100microl /* = 1 */,
        FS3_4microl, /* = 2 */

        // Names the module access uses for these values.
        FS1 = FS1_20microl, FS2 = FS2_100microl, FS3 = FS3_4microl,
        // Names the pump driver (065) uses for these values.
        _1100 = FS1_20microl, _1200_DF_Std_LF = FS2_100microl, _1200_High_LF = FS3_4microl
    }
}
