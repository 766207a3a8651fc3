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
	public class LCConfigBaseType : ConfigBaseType {
		
		private ConnectionInfoType connectionInfoField;
		/// <remarks/>
		public ConnectionInfoType ConnectionInfo {
			get {
				return this.connectionInfoField;
			}
			set {
				this.connectionInfoField = value;
			}
		}
		
		private string firmwareRevisionField;
		/// <remarks/>
		public string FirmwareRevision {
			get {
				return this.firmwareRevisionField;
			}
			set {
				this.firmwareRevisionField = value;
			}
		}

		private string firmwareRevisionOfHostedModuleField;
		/// <remarks/>
		public string FirmwareRevisionOfHostedModule {
			get
			{
				return this.firmwareRevisionOfHostedModuleField;
			}
			set
			{
				this.firmwareRevisionOfHostedModuleField = value;
			}
		}
	}
    #pragma warning restore 1591
}
