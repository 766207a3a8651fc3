/*
 * COM-visible compound kinds numbered implicitly from Unknown 0 to UncalibratedExpected 5. The
 * four trailing aliases reuse earlier values; for example, Regular is 5 and External is
 * NotIdentifiedExpected, 3.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("C7ECFCA3-723B-4cd9-9A53-6101A65ECA9B")]
    public enum CompoundType
    {
        Unknown,
        Group,
        Expected,
        NotIdentifiedExpected,
        PeakSum,
        UncalibratedExpected,
        Regular = UncalibratedExpected,
        GroupOfCompounds = Group,
        External = NotIdentifiedExpected,
        CalibrationSample = Expected
    }
}
