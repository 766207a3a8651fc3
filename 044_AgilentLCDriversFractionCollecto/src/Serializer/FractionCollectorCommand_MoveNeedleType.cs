namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

    /// <summary>
    /// Command for moving the needle to a set position.
    /// </summary>
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [Serializable()]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class FractionCollectorCommand_MoveNeedleType : CommandBaseType
    {
        /// <summary>
        /// Where to move the needle.
        /// </summary>
        private NeedleDestinationEnum needleDestinationField;

        /// <summary>
        /// Where to move the needle.
        /// </summary>
        public NeedleDestinationEnum NeedleDestination
        {
            get
            {
                return this.needleDestinationField;
            }
            set
            {
                this.needleDestinationField = value;
            }
        }
    }
}
