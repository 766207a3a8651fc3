/*
 * Status entry giving a named composition and its percentage, with format, input mask and unit
 * strings for showing the percentage.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    public interface IQuickMixCompositionsStatus : IStatusPart
    {
        string Name { get; set; }

        double Percentage { get; set; }

        string Percentage_FormatString { get; }

        string Percentage_InputMask { get; }

        string Percentage_Unit { get; }
    }
}
