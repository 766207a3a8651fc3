namespace Agilent.ChemStation.RapidControl.Diagnostics
{
    public class LogFile
    {
    }
}
