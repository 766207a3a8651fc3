using System;
using Agilent.DriverBase.DriverBaseBO.Serializer;


namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LCDiagBaseType : DiagBaseType
    {
    }
}
