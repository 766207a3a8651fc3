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
	public class LCStatusBaseType : StatusBaseType
	{
		private DeviceReadyStates notReadyStateField;
		/// <remarks/>
		public DeviceReadyStates NotReadyState
		{
			get {
				return this.notReadyStateField;
			}
			set {
				this.notReadyStateField = value;
			}
		}
		
		private int notReadyTypeField;
		/// <remarks/>
		public int NotReadyType
		{
			get {
				return this.notReadyTypeField;
			}
			set {
				this.notReadyTypeField = value;
			}
		}
		
		private string notReadyTextField;
		/// <remarks/>
		public string NotReadyText
		{
			get {
				return this.notReadyTextField;
			}
			set {
				this.notReadyTextField = value;
			}
		}
		
		private DeviceErrorStates errorStateField;
		/// <remarks/>
		public DeviceErrorStates ErrorState
		{
			get {
				return this.errorStateField;
			}
			set {
				this.errorStateField = value;
			}
		}
		
		private string errorTextField;
		/// <remarks/>
		public string ErrorText
		{
			get {
				return this.errorTextField;
			}
			set {
				this.errorTextField = value;
			}
		}
		
		private DeviceRunStates runStateField;
		/// <remarks/>
		public DeviceRunStates RunState
		{
			get {
				return this.runStateField;
			}
			set {
				this.runStateField = value;
			}
		}
		
		private double runtimeField;
		/// <remarks/>
		public double Runtime
		{
			get {
				return this.runtimeField;
			}
			set {
				this.runtimeField = value;
			}
		}
		
		private double posttimeField;
		/// <remarks/>
		public double Posttime
		{
			get {
				return this.posttimeField;
			}
			set {
				this.posttimeField = value;
			}
		}
		
		private DeviceConnectionStates connectionStateField;
		/// <remarks/>
		public DeviceConnectionStates ConnectionState
		{
			get {
				return this.connectionStateField;
			}
			set {
				this.connectionStateField = value;
			}
		}
		
		private string connectionStateTextField;
		/// <remarks/>
		public string ConnectionStateText
		{
			get {
				return this.connectionStateTextField;
			}
			set {
				this.connectionStateTextField = value;
			}
		}
		
		private double methodRuntimeField;
		/// <remarks/>
		public double MethodRuntime
		{
			get {
				return this.methodRuntimeField;
			}
			set {
				this.methodRuntimeField = value;
			}
		}
		
		private double methodPosttimeField;
		/// <remarks/>
		public double MethodPosttime
		{
			get {
				return this.methodPosttimeField;
			}
			set {
				this.methodPosttimeField = value;
			}
		}
		
		private AcquisitionJobStateEnum acquisitionJobStateField;
		/// <remarks/>
		public AcquisitionJobStateEnum AcquisitionJobState
		{
			get {
				return this.acquisitionJobStateField;
			}
			set {
				this.acquisitionJobStateField = value;
			}
		}

		private int notifyOnAccessRightsChangedField;
		/// <remarks/>
		public int NotifyOnAccessRightsChanged
		{
			get
			{
				return this.notifyOnAccessRightsChangedField;
			}
			set
			{
				this.notifyOnAccessRightsChangedField = value;
			}
		}

		private EMFStatusType eMFStatusField;

		public EMFStatusType EMFStatus
		{
			get
			{
				return this.eMFStatusField;
			}
			set
			{
				this.eMFStatusField = value;
			}
		}

		private string firmwareVersionField;
		/// <remarks/>
		public string FirmwareVersion
		{
			get
			{
				return this.firmwareVersionField;
			}
			set
			{
				this.firmwareVersionField = value;
			}
		}

		private bool errorMethodDefinedField;

		public bool ErrorMethodDefined
		{
			get
			{
				return this.errorMethodDefinedField;
			}
			set
			{
				this.errorMethodDefinedField = value;
			}
		}

		private bool errorMethodSupportedField;

		public bool ErrorMethodSupported
		{
			get
			{
				return this.errorMethodSupportedField;
			}
			set
			{
				this.errorMethodSupportedField = value;
			}
		}
	}
    #pragma warning restore 1591
}
