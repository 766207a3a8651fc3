/*
 * Pump parameter set of two compressibility values, a pressure and a timetable curve value, each
 * settable and paired with a read-only Specified flag.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IPumpParameterType : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        double Compressibility1 { get; set; }

        bool Compressibility1Specified { get; }

        double Compressibility2 { get; set; }

        bool Compressibility2Specified { get; }

        double Pressure { get; set; }

        bool PressureSpecified { get; }

        int TimetableCurveValue { get; set; }

        bool TimetableCurveValueSpecified { get; }
    }
}
