namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Generated partial business object class for SignalProperties
    /// </summary>
    public sealed class SignalProperties : SignalPropertiesBase
    {
        #region Constructors and Init

        /// <summary>
        /// The only concrete signal properties class. It is created only inside this assembly and
        /// filled through the two Init methods below.
        /// </summary>
        internal SignalProperties(CapabilitiesBaseType root)
            : base(root)
        {
            // BOG does not generate any additional code here - default code
        }

        /// <summary>
        /// Internal method to initialize this object from serializer data.
        /// </summary>
        internal void InitFromSerializer(object _serSignalProperties)
        {
            // Reads the serializer data through the base pipeline, which resolves TraceName
            // through the resource manager of the root service.
            FromSerializer(_serSignalProperties);
        }

        internal void InitFromBO(SignalProperties src)
        {
            CopyFrom(src);
        }
        #endregion
    }
}
