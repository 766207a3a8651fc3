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
	public class CommonResponse_DownloadResult : ResponseBaseType
    {
		
		private bool resultField;

		private string localizedMessageField;

		private string enMessageField;

		/// <remarks/>
		public bool Result
		{
			get
			{
				return this.resultField;
			}
			set
			{
				this.resultField = value;
			}
		}
		
		/// <remarks/>
		public string LocalizedMessage
		{
			get
			{
				return this.localizedMessageField;
			}
			set
			{
				this.localizedMessageField = value;
			}
		}
		
		/// <remarks/>
		public string EnMessage
		{
			get
			{
				return this.enMessageField;
			}
			set
			{
				this.enMessageField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonResponse_ReturnDeviceState : ResponseBaseType
    {
		
		private string deviceStateXmlField;

		/// <remarks/>
		public string DeviceStateXml
		{
			get
			{
				return this.deviceStateXmlField;
			}
			set
			{
				this.deviceStateXmlField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonResponse_ReturnMethodType : ResponseBaseType
    {
		
		private string methodField;

		/// <remarks/>
		public string Method
		{
			get
			{
				return this.methodField;
			}
			set
			{
				this.methodField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonResponse_ReturnDeviceSettingsType : ResponseBaseType
    {
		
		private string deviceSettingsField;

		/// <remarks/>
		public string DeviceSettings
		{
			get
			{
				return this.deviceSettingsField;
			}
			set
			{
				this.deviceSettingsField = value;
			}
		}
	}
    #pragma warning restore 1591
}
