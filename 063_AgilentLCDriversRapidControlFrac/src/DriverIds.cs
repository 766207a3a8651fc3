/*
 * Holds the data key "FractionData" as a shared, assignable static string.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class DriverIds
    {
        #region Data Ids
        public static string FractionData = "FractionData";
        #endregion Data Ids
    }
}
