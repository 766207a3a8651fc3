/*
 * Groups four settable flash lamp flags of a method part: required, on only during analysis,
 * economy mode and lamp energy reference mode.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives


    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;

    #endregion Using Directives

    /// <summary>
    /// IFlashLampSettings
    /// </summary>
    public interface IFlashLampSettings : IMethodPart
    {
        bool FlashLampOnOnlyDuringAnalysis { get; set; }

        bool IsFlashLampRequired { get; set; }

        bool FlashLampEconomyModeOn { get; set; }

        bool LampEnergyReferenceModeOn { get; set; }
    }
}
