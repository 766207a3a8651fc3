namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCDownloadInfoHelper : DataHelperBase
    {
    }
}
