namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCConnectionInfoHelper : DataHelperBase
    {
    }
}
