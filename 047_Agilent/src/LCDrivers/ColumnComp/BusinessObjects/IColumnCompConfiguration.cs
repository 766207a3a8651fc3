/*
 * Declares the valve configuration of a column compartment. Almost every value has a read-only
 * Specified flag that tells whether the value is present. MaxPressure and NumColumnValvePositions
 * can only be read, while the valve version, the installed flag and the GenericValve_ values can
 * also be set.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Configuration of a single column compartment: the column switching valve it holds.
    /// </summary>
    public interface IColumnCompConfiguration : ILCConfiguration
    {
        bool IsColumnSwitchingValveInstalled { get; set; }
        bool IsColumnSwitchingValveInstalledSpecified { get; }
        ValveVersionEnum ColumnValveVersion { get; set; }
        bool ColumnValveVersionSpecified { get; }
        int MaxPressure { get; }
        bool MaxPressureSpecified { get; }
        int NumColumnValvePositions { get; }
        bool NumColumnValvePositionsSpecified { get; }
        int GenericValve_NumPorts { get; set; }
        bool GenericValve_NumPortsSpecified { get; }
        int GenericValve_NumPositions { get; set; }
        bool GenericValve_NumPositionsSpecified { get; }
        int GenericValve_MaxPressure { get; set; }
        bool GenericValve_MaxPressureSpecified { get; }
    }
}
