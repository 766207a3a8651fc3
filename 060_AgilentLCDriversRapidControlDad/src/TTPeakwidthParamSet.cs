using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Time table editor of the entries of type ChangePeakDetectorPeakwidth: the peak width of the peak detector.
    /// </summary>
    public class TTPeakwidthParamSet : TTEnumParamSet
    {
        public TTPeakwidthParamSet(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid, "LC_DAD_Method_TTChangePeakwidth.htm", "Peakwidth",
                   DadMethod.GetPeakDetectorPeakwidthEnumStringList(), "PeakdetectorPeakwidth")
        {
        }
    }
}
