/*
 * Device settings for four solvent bottles, A to D, kept as parallel properties rather than a
 * collection. Each bottle has a filling, a maximum filling and a download switch. Each filling
 * value has its own format, input mask and unit strings. Unlike IBottleFillings, which is a status
 * part covering one bottle, this is a device settings part, and it has no percentage or display
 * name.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface IBottleSolvents : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject
    {
        /// <summary>
        /// Adding a bottle means adding a filling, a maximum filling, a download switch and six
        /// display strings, each keeping the bottle letter in its name.
        /// </summary>
        double BottleFillingA { get; set; }
        double BottleFillingB { get; set; }
        double BottleFillingC { get; set; }
        double BottleFillingD { get; set; }
        double BottleMaxFillingA { get; set; }
        double BottleMaxFillingB { get; set; }
        double BottleMaxFillingC { get; set; }
        double BottleMaxFillingD { get; set; }
        bool DownloadBottleFillingAOn { get; set; }
        bool DownloadBottleFillingBOn { get; set; }
        bool DownloadBottleFillingCOn { get; set; }
        bool DownloadBottleFillingDOn { get; set; }

        string BottleFillingA_FormatString { get; }
        string BottleFillingA_InputMask { get; }
        string BottleFillingA_Unit { get; }

        string BottleFillingB_FormatString { get; }
        string BottleFillingB_InputMask { get; }
        string BottleFillingB_Unit { get; }

        string BottleFillingC_FormatString { get; }
        string BottleFillingC_InputMask { get; }
        string BottleFillingC_Unit { get; }

        string BottleFillingD_FormatString { get; }
        string BottleFillingD_InputMask { get; }
        string BottleFillingD_Unit { get; }

        string BottleMaxFillingA_FormatString { get; }
        string BottleMaxFillingA_InputMask { get; }
        string BottleMaxFillingA_Unit { get; }

        string BottleMaxFillingB_FormatString { get; }
        string BottleMaxFillingB_InputMask { get; }
        string BottleMaxFillingB_Unit { get; }

        string BottleMaxFillingC_FormatString { get; }
        string BottleMaxFillingC_InputMask { get; }
        string BottleMaxFillingC_Unit { get; }

        string BottleMaxFillingD_FormatString { get; }
        string BottleMaxFillingD_InputMask { get; }
        string BottleMaxFillingD_Unit { get; }

    }
}
