namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

    /// <summary>
    /// Command class to set the tray units.
    /// </summary>
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [Serializable()]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class FractionCollectorCommand_SetTrayUnits : CommandBaseType
    {
        /// <summary>
        /// True to treat 384 well plates as four 96 well plates.
        /// </summary>
        private bool treat384As4X96Field;

        /// <summary>
        /// The list of tray unit definitions
        /// </summary>
        private List<SetTrayUnitType> trayUnitsField;

        /// <summary>
        /// True to treat 384 well plates as four 96 well plates.
        /// </summary>
        public bool Treat384As4X96
        {
            get
            {
                return this.treat384As4X96Field;
            }
            set
            {
                this.treat384As4X96Field = value;
            }
        }

        /// <summary>
        /// A list of SetTrayUnitTypes with the set plate information.
        /// </summary>
        [XmlElement("TrayUnits")]
        public List<SetTrayUnitType> TrayUnits
        {
            get
            {
                return this.trayUnitsField;
            }
            set
            {
                this.trayUnitsField = value;
            }
        }
    }
}
