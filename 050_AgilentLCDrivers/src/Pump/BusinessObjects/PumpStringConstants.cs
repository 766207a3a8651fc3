namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Names of the resource strings that label pump method properties in validation errors.
    /// </summary>
    public static class PumpStringConstants
    {
        public const string RESOURCESTRING_PROPERTY_CUSTOMMIXERTYPE = "Property_CustomMixerType";
        public const string RESOURCESTRING_PROPERTY_FLOW = "Property_Flow";
        public const string RESOURCESTRING_PROPERTY_MIXERSELECTION = "Property_MixerSelection";
        public const string RESOURCESTRING_PROPERTY_STROKEMODE = "Property_StrokeMode";
        public const string RESOURCESTRING_PROPERTY_USESOLVENTTYPES = "Property_UseSolventTypes";
    }
}
