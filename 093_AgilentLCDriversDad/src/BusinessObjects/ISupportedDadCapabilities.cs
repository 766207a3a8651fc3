namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Dad.Serializer;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ISupportedDadCapabilities : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        DeviceTypeEnum DeviceType { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsExternalContactsBoardSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsSpectraAcquisitionSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        PeakwidthRangeEnum PeakwidthRange { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsAnalogOutputSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool Is2ndAnalogOutputSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsSlitWidthSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsLampTagSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsCellTagSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsSignalNormalizationSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsTemperatureControlSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsVisLampSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        int NumberOfAnalogOutputChannels { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        SlitRangeEnum SlitRange { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsHighBrightnessLampSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsCellTagRequired { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsExtendedCellInfoSupported { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool IsHolmiumTestSupported { get; }

    }
}
