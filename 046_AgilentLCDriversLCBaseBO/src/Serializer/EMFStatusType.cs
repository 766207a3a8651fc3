namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
	#pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class EMFStatusType
	{
		
		private EMFStateEnum eMFStateField;
		
		private string eMFStateDescriptionField;
		
		/// <remarks/>
		public EMFStateEnum EMFState
		{
			get
			{
				return this.eMFStateField;
			}
			set
			{
				this.eMFStateField = value;
			}
		}
		
		/// <remarks/>
		public string EMFStateDescription
		{
			get
			{
				return this.eMFStateDescriptionField;
			}
			set
			{
				this.eMFStateDescriptionField = value;
			}
		}
	}
    #pragma warning restore 1591
}
