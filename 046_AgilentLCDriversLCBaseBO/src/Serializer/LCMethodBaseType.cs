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
	public class LCMethodBaseType : MethodBaseType
    {
		
		private StopTimeParams stopTimeField;
		
		private PostTimeParams postTimeField;
		
		private int mainField;
		
		private bool mainFieldSpecified;

		private LCMethodBaseTypeExtContacts extContactsField;
		
		private string moduleOptionsField;
		
		/// <remarks/>
		public StopTimeParams StopTime
		{
			get
			{
				return this.stopTimeField;
			}
			set
			{
				this.stopTimeField = value;
			}
		}
		
		/// <remarks/>
		public PostTimeParams PostTime
		{
			get
			{
				return this.postTimeField;
			}
			set
			{
				this.postTimeField = value;
			}
		}
		
		/// <remarks/>
		public int Main
		{
			get
			{
				return this.mainField;
			}
			set
			{
				this.mainField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MainSpecified
		{
			get
			{
				return this.mainFieldSpecified;
			}
			set
			{
				this.mainFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		public LCMethodBaseTypeExtContacts ExtContacts
		{
			get
			{
				return this.extContactsField;
			}
			set
			{
				this.extContactsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ModuleOptions
		{
			get
			{
				return this.moduleOptionsField;
			}
			set
			{
				this.moduleOptionsField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class LCMethodBaseTypeExtContacts {
		
		private ExtContactsModeEnum contact1Field;
		
		private ExtContactsModeEnum contact2Field;
		
		private ExtContactsModeEnum contact3Field;
		
		private ExtContactsModeEnum contact4Field;
		
		/// <remarks/>
		public ExtContactsModeEnum Contact1 {
			get {
				return this.contact1Field;
			}
			set {
				this.contact1Field = value;
			}
		}
		
		/// <remarks/>
		public ExtContactsModeEnum Contact2 {
			get {
				return this.contact2Field;
			}
			set {
				this.contact2Field = value;
			}
		}
		
		/// <remarks/>
		public ExtContactsModeEnum Contact3 {
			get {
				return this.contact3Field;
			}
			set {
				this.contact3Field = value;
			}
		}
		
		/// <remarks/>
		public ExtContactsModeEnum Contact4 {
			get {
				return this.contact4Field;
			}
			set {
				this.contact4Field = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PostTimeParams
	{
		
		private PostTimeMode postTimeModeField;
		
		private double postTimeValueField;
		
		private bool postTimeValueFieldSpecified;
		
		/// <remarks/>
		public PostTimeMode PostTimeMode
		{
			get
			{
				return this.postTimeModeField;
			}
			set
			{
				this.postTimeModeField = value;
			}
		}
		
		/// <remarks/>
		public double PostTimeValue
		{
			get
			{
				return this.postTimeValueField;
			}
			set
			{
				this.postTimeValueField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PostTimeValueSpecified
		{
			get
			{
				return this.postTimeValueFieldSpecified;
			}
			set
			{
				this.postTimeValueFieldSpecified = value;
			}
		}
	}
    #pragma warning restore 1591
}
