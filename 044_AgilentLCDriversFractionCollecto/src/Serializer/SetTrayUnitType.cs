namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// Command to set a plate in the tray, including which type of
    /// plate and whether or not, for odd shaped plates, to orient
    /// the plate back to front (from normal) when loaded.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class SetTrayUnitType
    {
        /// <summary>
        /// The index of the tray to set.
        /// </summary>
        private int trayField;

        /// <summary>
        /// The tray-unit at which to set
        /// </summary>
        private int trayUnitField;

        /// <summary>
        /// The identifier of the plate type to set.
        /// </summary>
        private string plateIDField;

        /// <summary>
        /// Whether to orient back-to-front (from normal)
        /// when the plate is loaded.
        /// </summary>
        private bool backToFrontOrientationField;

        /// <summary>
        /// Constructor
        /// </summary>
        public SetTrayUnitType()
        {
            this.backToFrontOrientationField = false;
        }

        /// <summary>
        /// The index of the tray to set.
        /// </summary>
        public int Tray
        {
            get
            {
                return this.trayField;
            }
            set
            {
                this.trayField = value;
            }
        }

        /// <summary>
        /// The tray-unit at which to set
        /// </summary>
        public int TrayUnit
        {
            get
            {
                return this.trayUnitField;
            }
            set
            {
                this.trayUnitField = value;
            }
        }

        /// <summary>
        /// The identifier of the plate type to set.
        /// </summary>
        public string PlateID
        {
            get
            {
                return this.plateIDField;
            }
            set
            {
                this.plateIDField = value;
            }
        }

        /// <summary>
        /// Whether to orient back-to-front (from normal)
        /// when the plate is loaded.
        /// </summary>
        public bool BackToFrontOrientation
        {
            get
            {
                return this.backToFrontOrientationField;
            }
            set
            {
                this.backToFrontOrientationField = value;
            }
        }
    }
}
