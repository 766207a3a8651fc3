/*
 * Status view of one solvent bottle: editable absolute and maximum fillings, a read-only
 * percentage and a display name. Each of the three numbers has format, input mask and unit
 * strings.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface IBottleFillings : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject
    {
        double BottleFillingAbsolute { get; set; }
        double BottleFillingPercent { get; }
        double BottleMaxFillingAbsolute { get; set; }
        /// <summary>
        /// Read-only link to the not-ready and error flags of IBottleSolventLimitState.
        /// </summary>
        IBottleSolventLimitState BottleSolventLimitState { get; }
        string SolventDisplayName { get; set; }

        string BottleFillingAbsolute_FormatString { get; }
        string BottleFillingAbsolute_InputMask { get; }
        string BottleFillingAbsolute_Unit { get; }

        string BottleFillingPercent_FormatString { get; }
        string BottleFillingPercent_InputMask { get; }
        string BottleFillingPercent_Unit { get; }

        string BottleMaxFillingAbsolute_FormatString { get; }
        string BottleMaxFillingAbsolute_InputMask { get; }
        string BottleMaxFillingAbsolute_Unit { get; }

    }
}
