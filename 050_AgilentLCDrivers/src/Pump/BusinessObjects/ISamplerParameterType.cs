#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for BusinessObjects.ISamplerParameterType in the schema.
    /// </summary>
    public partial interface ISamplerParameterType : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// There are no comments for SamplerParameterType.SeatCapVolume in the schema.
        /// </summary>
        double SeatCapVolume
        {
            // Check SeatCapVolumeSpecified before using this; a value that was never set cannot be
            // told apart from a real zero.
            get;
            set;
        }
        
        /// <summary>
        /// true if SeatCapVolume has been set, otherwise false.
        /// </summary>
        bool SeatCapVolumeSpecified
        {
            // Read-only, so the flag is driven by setting SeatCapVolume.
            get;
        }

        /// <summary>
        /// There are no comments for SamplerParameterType.SeatCapVolumeLabel in the schema.
        /// </summary>
        string SeatCapVolumeLabel
        {
            // Has its own Specified flag, independent of whether SeatCapVolume itself was set.
            get;
            set;
        }

        /// <summary>
        /// true if SeatCapVolumeLabel has been set, otherwise false.
        /// </summary>
        bool SeatCapVolumeLabelSpecified
        {
            get;
        }
    }
}

#pragma warning restore 1591
