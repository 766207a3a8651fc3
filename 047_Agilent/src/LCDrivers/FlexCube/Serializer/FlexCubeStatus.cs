using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
	/// <summary>
	/// Class representing status of all components, this is result from instrument
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class FlexCubeStatus : LCStatusBaseType
	{
		#region Public Properties

		private FlexCubeStatusSSVType sSVField;

		private FlexCubeStatusValveType valveLeftField;
		
		private FlexCubeStatusValveType valveRightField;
		
		private FlexCubeStatusPumpType pumpField;

		public FlexCubeStatusSSVType SSV {
			get {
				return this.sSVField;
			}
			set {
				this.sSVField = value;
			}
		}

		public FlexCubeStatusValveType ValveLeft {
			get {
				return this.valveLeftField;
			}
			set {
				this.valveLeftField = value;
			}
		}

		public FlexCubeStatusValveType ValveRight {
			get {
				return this.valveRightField;
			}
			set {
				this.valveRightField = value;
			}
		}

		public FlexCubeStatusPumpType Pump {
			get {
				return this.pumpField;
			}
			set {
				this.pumpField = value;
			}
		}

		#endregion
	}
}
