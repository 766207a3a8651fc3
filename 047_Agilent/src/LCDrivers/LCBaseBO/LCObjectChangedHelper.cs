namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Helper class that delivers methods to find changes in the parameters of LC elements.
    /// </summary>
    public static class LCObjectChangedHelper
    {
        #region Public Methods

        /// <summary>
        /// This method checks for changes of two LC pretreatments by checking their xml.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <returns>true if there are changes, otherwise false</returns>
        public static bool CheckForChanges(IPretreatment source, IPretreatment target)
        {
            // Both arguments must be PretreatmentBaseType instances; any other IPretreatment makes
            // the cast throw.
            var src = (PretreatmentBaseType)source;
            var tar = (PretreatmentBaseType)target;
            var srcXml = src.GetConfigurationXml();
            var tarXml = tar.GetConfigurationXml();
 
            // The configuration XML is blanked on both objects so that it does not count in the
            // comparison of the serialized forms.
            src.SetConfigurationXml(string.Empty);
            tar.SetConfigurationXml(string.Empty);

            var changed = source.Serialize() != target.Serialize();

            // The original XML is put back; an exception from Serialize would skip this and leave
            // both objects with empty configuration.
            src.SetConfigurationXml(srcXml);
            tar.SetConfigurationXml(tarXml);

            return changed;
        }
        #endregion
    }
}
