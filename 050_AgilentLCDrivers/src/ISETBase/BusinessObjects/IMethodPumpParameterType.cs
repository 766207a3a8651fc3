/*
 * Pump parameters a method can carry: two compressibilities, a pressure and a timetable curve
 * value. Each comes with a read-only Specified flag. Each double also has format string, input
 * mask and unit strings for display and entry, and pressure has a separate settable display value.
 * The same type serves as the defaults, lower limits and upper limits in IMethodPumpDescription,
 * so a new field shows up in all three.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodPumpParameterType: IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        double Compressibility1 { get; set; }
        bool Compressibility1Specified { get; }

        double Compressibility2 { get; set; }
        bool Compressibility2Specified { get; }

        double Pressure { get; set; }
        bool PressureSpecified { get; }

        int TimetableCurveValue { get; set; }
        bool TimetableCurveValueSpecified { get; }

        double Pressure_DisplayValue { get; set; }
        string Pressure_FormatString { get; }
        string Pressure_InputMask { get; }
        string Pressure_Unit { get; }

        string Compressibility1_FormatString { get; }
        string Compressibility1_InputMask { get; }
        string Compressibility1_Unit { get; }

        string Compressibility2_FormatString { get; }
        string Compressibility2_InputMask { get; }
        string Compressibility2_Unit { get; }

    }
}
