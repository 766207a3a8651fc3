namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

    /// <summary>
    /// Command class to turn on or off fraction collector illumination.
    /// </summary>
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [Serializable()]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class FractionCollectorCommand_SwitchIlluminationType : CommandBaseType
    {
        /// <summary>
        /// Whether to switch illumination on or off.
        /// </summary>
        private bool switchOnField;

        /// <summary>
        /// Whether to switch illumination on or off.
        /// </summary>
        public bool SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                this.switchOnField = value;
            }
        }
    }
}
