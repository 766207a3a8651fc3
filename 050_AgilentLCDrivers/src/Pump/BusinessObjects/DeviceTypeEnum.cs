namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Member order fixes the numeric values, so new types belong at the end.
    /// </summary>
    public enum DeviceTypeEnum
    {
        IsoPump /* = 0 */,
        GradPump /* = 1 */,
        BinPump /* = 2 */,
        QuatPump /* = 3 */,
        CapPump /* = 4 */,
        PrepPump, /* = 5 */

        // Names the module access uses for these values.
        Analytical = IsoPump, InfinityBinaryPump = BinPump, HighPressureModifier = GradPump, PrepPumpCluster = PrepPump,
        // Names the pump driver (065) uses for these values.
        G1310 = IsoPump, G1311 = QuatPump, G1312 = BinPump, G1376 = CapPump, G1361 = PrepPump, G5610 = GradPump, Nano = CapPump, Bin = BinPump, Quat = QuatPump, BpsSl = BinPump, CapillaryBinaryChip = CapPump,
        Iso = IsoPump, Grad = GradPump, Capillary = CapPump, Error = PrepPump + 1
    }
}
