namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

	/// <remarks/>
	#pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public abstract class PretreatmentInstrBaseType {
		
		private string objectIDField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ObjectID {
			get {
				return this.objectIDField;
			}
			set {
				this.objectIDField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PretreatmentBaseType
	{
		
		private string configurationXmlField;
		
		private System.Collections.Generic.List<PretreatmentInstrBaseType> pretreatmentInstructionField;
		
		private string moduleTypeField;
		
		private string schemaVersionField;
		
		private string moduleOptionsField;
		
		private int schemaSIField;
		
		private bool schemaSIFieldSpecified;
		
		/// <remarks/>
		public string ConfigurationXml {
			get {
				return this.configurationXmlField;
			}
			set {
				this.configurationXmlField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("PretreatmentInstruction")]
		public System.Collections.Generic.List<PretreatmentInstrBaseType> PretreatmentInstruction {
			get {
				return this.pretreatmentInstructionField;
			}
			set {
				this.pretreatmentInstructionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ModuleType {
			get {
				return this.moduleTypeField;
			}
			set {
				this.moduleTypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string schemaVersion {
			get {
				return this.schemaVersionField;
			}
			set {
				this.schemaVersionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ModuleOptions {
			get {
				return this.moduleOptionsField;
			}
			set {
				this.moduleOptionsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int schemaSI {
			get {
				return this.schemaSIField;
			}
			set {
				this.schemaSIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool schemaSISpecified {
			get {
				return this.schemaSIFieldSpecified;
			}
			set {
				this.schemaSIFieldSpecified = value;
			}
		}
	}
    #pragma warning restore 1591
}
