namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Modes for fluorescence acquisition.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FldAcquisitionModeEnum
    {
        
        /// <summary>
        /// The remark to="en-US">Same wavelength pairs in both signal channels.
        ///</summary>
        Off = 0,
        
        /// <summary>
        /// The remark to="en-US">Different excitation wavelength pairs per channel while the same emission wavelength 
        ///    pair is assigned to both channels. Each excitation step has a dedicated time slice that 
        ///    allows to measure one sample under different excitation conditions.
        ///</summary>
        MultiExcitation,
        
        /// <summary>
        /// The remark to="en-US">Different emission wavelength pairs per channel while the same excitation 
        ///    wavelength pair is assigned to both channels. Each emission step has a dedicated 
        ///    time slice that allows to measure one sample vor 2 different emission wavelengths.
        ///</summary>
        MultiEmission,
    }
}
