/*
 * Reports whether two pretreatments differ by comparing their serialized strings, with each
 * configuration XML blanked out before and restored after. A difference in configuration alone
 * therefore never counts as a change.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class LCObjectChangedHelper
    {
        public static bool CheckForChanges(IPretreatment source, IPretreatment target)
        {
            // Both arguments must be PretreatmentBaseType instances. Otherwise the cast throws
            // InvalidCastException before either object is modified.
            PretreatmentBaseType s = (PretreatmentBaseType)source;
            PretreatmentBaseType t = (PretreatmentBaseType)target;

            //null out configuration, because device id's may or may not not equal
            string sourceConfig = s.GetConfigurationXml();
            string targetConfig = t.GetConfigurationXml();

            s.SetConfigurationXml(string.Empty);
            t.SetConfigurationXml(string.Empty);

            bool isChanged = source.Serialize() != target.Serialize();

            //restore configs
            s.SetConfigurationXml(sourceConfig);
            t.SetConfigurationXml(targetConfig);

            return isChanged;
        }
    }
}
