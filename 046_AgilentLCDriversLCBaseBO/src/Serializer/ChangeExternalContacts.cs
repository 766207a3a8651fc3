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
	public class ChangeExternalContacts : TimeTableEntryBaseType
	{
		private ExtContactsEnum contactField;
		/// <remarks/>
		public ExtContactsEnum Contact
		{
			get
			{
				return this.contactField;
			}
			set
			{
				this.contactField = value;
			}
		}
		
		private ExtContactsModeEnum contactStateField;
		/// <remarks/>
		public ExtContactsModeEnum ContactState
		{
			get
			{
				return this.contactStateField;
			}
			set
			{
				this.contactStateField = value;
			}
		}
	}
	#pragma warning restore 1591
}
