namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

    /// <summary>
    /// Request for FractionCollector state.
    /// </summary>
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [Serializable()]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class FractionCollectorRequest_GetStateType : RequestBaseType
    {
    }
}
