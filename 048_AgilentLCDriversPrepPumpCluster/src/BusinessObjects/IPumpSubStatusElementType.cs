/*
 * Declares one pump's status entry: channel, flow, pressure, method and system maximum pressure
 * limits, ripple, a purge status and a bottle filling. Unlike the cluster-level status, where
 * pressure values are read-only, every numeric value here has a setter, and so does each pressure
 * _DisplayValue.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubStatusElementType : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// PumpChannel is paired here with PumpChannel_DisplayName, whereas the method element and
        /// the solvent element name their counterpart PumpChannel_DisplayValue.
        /// </summary>
        int PumpChannel { get; set; }

        string PumpChannel_DisplayName { get; }

        double Flow { get; set; }

        double Pressure { get; set; }

        double MaxPressureMethodLimit { get; set; }

        double MaxPressureSystemLimit { get; set; }

        /// <summary>
        /// Ripple, like Flow, has format, mask and unit strings but no _DisplayValue property.
        /// </summary>
        double Ripple { get; set; }

        IPurgeStatusType PurgeStatus { get; }

        IBottleFillingType BottleFilling { get; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }

        string Flow_Unit { get; }

        double Pressure_DisplayValue { get; set; }

        string Pressure_FormatString { get; }

        string Pressure_InputMask { get; }

        string Pressure_Unit { get; }

        double MaxPressureSystemLimit_DisplayValue { get; set; }

        string MaxPressureSystemLimit_FormatString { get; }

        string MaxPressureSystemLimit_InputMask { get; }

        string MaxPressureSystemLimit_Unit { get; }

        double MaxPressureMethodLimit_DisplayValue { get; set; }

        string MaxPressureMethodLimit_FormatString { get; }

        string MaxPressureMethodLimit_InputMask { get; }

        string MaxPressureMethodLimit_Unit { get; }

        string Ripple_FormatString { get; }

        string Ripple_InputMask { get; }

        string Ripple_Unit { get; }
    }
}
