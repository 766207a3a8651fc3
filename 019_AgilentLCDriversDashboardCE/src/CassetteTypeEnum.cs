/*
 * Names the two cassette kinds, with an internal or external detector.
 */
namespace Agilent.LCDrivers.Dashboard.CE
{
    public enum CassetteTypeEnum
    {
        InternalDetector,
        ExternalDetector
    }
}
