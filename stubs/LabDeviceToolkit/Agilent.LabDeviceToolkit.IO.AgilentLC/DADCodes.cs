// Stand-in for the event codes of diode array detectors that the DAD driver names (numbers of this stand-in).
namespace Agilent.LabDeviceToolkit.IO.AgilentLC
{
    public enum DADCodes
    {
        InvalidLampVoltageBeforeIgnition = 3001,
        InvalidLampVoltageAfterIgnition = 3002,
        InvalidLampVoltageWhenOn = 3003,
        DADCalibrationDetailsAvailable = 3010,
        ReplacedLampWithDifferentType = 3020,
        LampBlackBoardDeviceDetected = 3030,
        LampBlackBoardDeviceInserted = 3031,
        LampBlackBoardDeviceRemoved = 3032,
        CellBlackBoardDeviceDetected = 3040,
        CellBlackBoardDeviceInserted = 3041,
        CellBlackBoardDeviceRemoved = 3042,
        CassetteDetectedInterrupt = 3050,
        CassetteNotDetectedOrDefective = 3051
    }
}
