namespace Agilent.LCDrivers.SolventBlendingImport.Serializer
{
	using System.Xml.Serialization;


	/// <summary>
	///Represents a BackEnd solvent blending table import
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SolventBlendingImport
	{
		
		private SolventBlendingImportSolvents solventsField;
		
		private System.Collections.Generic.List<EntryType> timetableField;
		
		private string schemaVersionField;

        /// <summary>
        ///Gets or sets the Solvents value.
        /// </summary>
        public SolventBlendingImportSolvents Solvents {
			get {
				return this.solventsField;
			}
			set {
				this.solventsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Entry", IsNullable=false)]
        /// <summary>
        ///Gets or sets the Timetable value.
        /// </summary>
        public System.Collections.Generic.List<EntryType> Timetable {
			get {
				return this.timetableField;
			}
			set {
				this.timetableField = value;
			}
		}

        /// <summary>
        ///Gets or sets the schemaVersion value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
		public string schemaVersion {
			get {
				return this.schemaVersionField;
			}
			set {
				this.schemaVersionField = value;
			}
		}
	}

		
	/// <summary>
	///Represents a BackEnd solvent blending table import solvents
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SolventBlendingImportSolvents
	{
		
		private SolventType solvent_AField;
		
		private SolventType solvent_BField;
		
		private SolventType solvent_CField;
		
		private SolventType solvent_DField;

        /// <summary>
        ///Gets or sets the Solvent_A value.
        /// </summary>
        public SolventType Solvent_A {
			get {
				return this.solvent_AField;
			}
			set {
				this.solvent_AField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Solvent_B value.
        /// </summary>
        public SolventType Solvent_B {
			get {
				return this.solvent_BField;
			}
			set {
				this.solvent_BField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Solvent_C value.
        /// </summary>
        public SolventType Solvent_C {
			get {
				return this.solvent_CField;
			}
			set {
				this.solvent_CField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Solvent_D value.
        /// </summary>
        public SolventType Solvent_D {
			get {
				return this.solvent_DField;
			}
			set {
				this.solvent_DField = value;
			}
		}
	}


		
	/// <summary>
	///Represents a BackEnd solvent
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SolventType
	{
		
		private string nameField;
		
		private double percentageField;

        /// <summary>
        ///Gets or sets the Name value.
        /// </summary>
        public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Percentage value.
        /// </summary>
        public double Percentage {
			get {
				return this.percentageField;
			}
			set {
				this.percentageField = value;
			}
		}
	}

		
	/// <summary>
	///Represents a BackEnd solvent blending table entry
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class EntryType
	{
		
		private double timeField;
		
		private double percentage_BField;
		
		private double percentage_CField;
		
		private double percentage_DField;

        /// <summary>
        ///Gets or sets the Time value.
        /// </summary>
        public double Time {
			get {
				return this.timeField;
			}
			set {
				this.timeField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Percentage_B value.
        /// </summary>
        public double Percentage_B {
			get {
				return this.percentage_BField;
			}
			set {
				this.percentage_BField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Percentage_C value.
        /// </summary>
        public double Percentage_C {
			get {
				return this.percentage_CField;
			}
			set {
				this.percentage_CField = value;
			}
		}

        /// <summary>
        ///Gets or sets the Percentage_D value.
        /// </summary>
        public double Percentage_D {
			get {
				return this.percentage_DField;
			}
			set {
				this.percentage_DField = value;
			}
		}
	}
}
