namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

    /// <summary>
    /// Response returning the FractionCollector state.
    /// </summary>
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [Serializable()]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class FractionCollectorResponse_ReturnStateType : ResponseBaseType
    {
        /// <summary>
        /// Whether the FractionCollector is online.
        /// </summary>
        private bool onlineField;

        /// <summary>
        /// Whether the FractionCollector is online.
        /// </summary>
        public bool Online
        {
            get
            {
                return this.onlineField;
            }
            set
            {
                this.onlineField = value;
            }
        }
    }
}
