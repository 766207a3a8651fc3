/*
 * CalibrationUpdate maps the writer library's CalibrationUpdateMode to
 * ChemStationCalibrationUpdateMode one member at a time. Bracketing becomes Bracket and No becomes
 * NoUpdate.
 */
using Agilent.AcamlWriter;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    public static class ConvertFromWriter
    {
        public static ChemStationCalibrationUpdateMode CalibrationUpdate(CalibrationUpdateMode mode)
        {
            switch (mode)
            {
                case CalibrationUpdateMode.Average:
                    return ChemStationCalibrationUpdateMode.Average;
                case CalibrationUpdateMode.Bracketing:
                    return ChemStationCalibrationUpdateMode.Bracket;
                case CalibrationUpdateMode.DeltaPercent:
                    return ChemStationCalibrationUpdateMode.DeltaPercent;
                case CalibrationUpdateMode.No:
                    return ChemStationCalibrationUpdateMode.NoUpdate;
                case CalibrationUpdateMode.Replace:
                    return ChemStationCalibrationUpdateMode.Replace;
                // Any other value, including an integer cast to the enum outside its named
                // members, falls back to Undefined instead of throwing.
                default:
                    return ChemStationCalibrationUpdateMode.Undefined;
            }
        }
    }
}
