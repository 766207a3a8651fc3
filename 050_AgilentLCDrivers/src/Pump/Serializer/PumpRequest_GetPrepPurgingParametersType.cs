namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///Get the currently loaded parameters for preparative nano pump purging 
    ///</summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpRequest_GetPrepPurgingParametersType : RequestBaseType {
    }
}
