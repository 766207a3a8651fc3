using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Time table editor of the entries of type ChangeSpectraAcqMode: the spectra the detector stores.
    /// </summary>
    public class TTSpectraAcqModeParamSet : TTEnumParamSet
    {
        public TTSpectraAcqModeParamSet(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid, "LC_DAD_Method_TTChangeSpectraAcqMode.htm", "Store spectra",
                   DadMethod.GetSpectraAcqModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported), "SpectraAcqMode")
        {
        }
    }
}
