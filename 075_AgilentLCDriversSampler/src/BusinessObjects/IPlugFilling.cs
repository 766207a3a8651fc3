/*
 * Method part for plug filling: an enable flag, a volume with its unit, format string and input
 * mask, a source enum, and a location in both raw and UI form.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPlugFilling : IMethodPart
    {
        /// <summary>
        /// Enable plug filling
        /// </summary>
        bool PlugFillingEnabled { get; set; }
        double Volume { get; set; }
        PlugFillingSourceEnum Source { get; set; }
        string Location { get; set; }
        bool LocationSpecified { get; }
        string UILocation { get; set; }

        string Volume_Unit { get; }
        string Volume_FormatString { get; }
        string Volume_InputMask { get; }
    }
}
