/*
 * Declares the column tag data as the user writes it, as part of IColumnTagsPart. It has the same
 * members as IIdTagContent but a different base interface.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Data the user writes to a column tag.
    /// </summary>
    public interface IColumnTagContent : IColumnTagsPart
    {
        string Description { get; set; }
        int Length { get; set; }
        double Diameter { get; set; }
        double ParticleSize { get; set; }
        string ProductNumber { get; set; }
        string SerialNumber { get; set; }
        string BatchNumber { get; set; }
        double VoidVolume { get; set; }
        int MaxPressure { get; set; }
        int MaxTemperature { get; set; }
        double MaxPH { get; set; }
        int Injections { get; set; }
        string Comment { get; set; }
        /// <summary>
        /// Only Length, Diameter, ParticleSize, VoidVolume, MaxPressure and MaxTemperature carry a
        /// read-only unit, format string and input mask. MaxPH, Injections and the text fields have
        /// none.
        /// </summary>
        string Length_Unit { get; }
        string Length_FormatString { get; }
        string Length_InputMask { get; }
        string Diameter_Unit { get; }
        string Diameter_FormatString { get; }
        string Diameter_InputMask { get; }
        string ParticleSize_Unit { get; }
        string ParticleSize_FormatString { get; }
        string ParticleSize_InputMask { get; }
        string VoidVolume_Unit { get; }
        string VoidVolume_FormatString { get; }
        string VoidVolume_InputMask { get; }
        string MaxPressure_Unit { get; }
        string MaxPressure_FormatString { get; }
        string MaxPressure_InputMask { get; }
        string MaxTemperature_Unit { get; }
        string MaxTemperature_FormatString { get; }
        string MaxTemperature_InputMask { get; }
    }
}
