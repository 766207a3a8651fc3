/*
 * Declares the pressure and flow snapshot that the diagnostics hold for both run start and run
 * stop. Both values are settable, only pressure also has a settable _DisplayValue, and each value
 * has format, mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IRunStartStop : IDiagPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        double Pressure { get; set; }

        double Pressure_DisplayValue { get; set; }

        string Pressure_FormatString { get; }

        string Pressure_InputMask { get; }

        string Pressure_Unit { get; }

        double Flow { get; set; }

        string Flow_Unit { get; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }
    }
}
