using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Dad.Serializer
{
	/// <summary>
	/// Summary description for Dad Device Settings.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlType(AnonymousType=true)]
	[XmlRoot(Namespace="", IsNullable=false)]
	public class DadDeviceSettings : DeviceSettingsBaseType {
	    private bool atPowerOn_TurnOnUVLampField;
	    
	    private bool atPowerOn_TurnOnVisLampField;
	    
	    private AnalogOutputRangeEnum output1Field;
	    
	    private AnalogOutputRangeEnum output2Field;
	    
	    private bool temperatureControlOnField;
	    private DadLampTagEnum lampTagField;
        private DadCellTagEnum cellTagField;

        /// <summary>
        /// Indicates whether the UV lamp is turned on at power on.
        /// </summary>
		public bool AtPowerOn_TurnOnUVLamp {
			get {
				return this.atPowerOn_TurnOnUVLampField;
			}
			set {
				this.atPowerOn_TurnOnUVLampField = value;
			}
		}

        /// <summary>
        /// Indicates whether the Vis lamp is turned on at power on.
        /// </summary>
		public bool AtPowerOn_TurnOnVisLamp {
			get {
				return this.atPowerOn_TurnOnVisLampField;
			}
			set {
				this.atPowerOn_TurnOnVisLampField = value;
			}
		}

        /// <summary>
        /// The analogoutput of the detector can be set to be in a range 100mV or 1V
        /// Use this property correspondig to your hardware configuration and chromatography
        /// settings
        /// </summary>
        public AnalogOutputRangeEnum Output1
        {
            get
            {
                return this.output1Field;
            }
            set
            {
                this.output1Field = value;
            }
        }

        /// <summary>
        /// The analogoutput of the detector can be set to be in a range 100mV or 1V
        /// Use this property correspondig to your hardware configuration and chromatography
        /// settings
        /// </summary>
        public AnalogOutputRangeEnum Output2
        {
            get
            {
                return this.output2Field;
            }
            set
            {
                this.output2Field = value;
            }
        }

        /// <summary>
        /// Set this property to true in order to enable the temperature control of the flowcell, false otherwise
        /// </summary>
		public bool TemperatureControlOn {
			get {
				return this.temperatureControlOnField;
			}
			set {
				this.temperatureControlOnField = value;
			}
		}

        /// <summary>
        /// The DadLampTagEnum determines under which preconditions a lamp ignite attempt may or may not be used.
        /// </summary>
        public DadLampTagEnum LampTag
        {
            get
            {
                return this.lampTagField;
            }
            set
            {
                this.lampTagField = value;
            }
        }

        /// <summary>
        /// The DadCellTagEnum determines under which preconditions a flowcell may or may not be used.
        /// </summary>
        public DadCellTagEnum CellTag
        {
            get
            {
                return this.cellTagField;
            }
            set
            {
                this.cellTagField = value;
            }
        }
	}
}
