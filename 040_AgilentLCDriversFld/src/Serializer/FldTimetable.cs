namespace Agilent.LCDrivers.Fld.Serializer
{
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeEmissionSpectraVariables : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private double waveLengthFromField;
		
		private double waveLengthToField;
		
		private double waveLengthStepField;
		
		public double WaveLengthFrom {
			get {
				return this.waveLengthFromField;
			}
			set {
				this.waveLengthFromField = value;
			}
		}
		
		public double WaveLengthTo {
			get {
				return this.waveLengthToField;
			}
			set {
				this.waveLengthToField = value;
			}
		}
		
		public double WaveLengthStep {
			get {
				return this.waveLengthStepField;
			}
			set {
				this.waveLengthStepField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeEmissionSpectraMode : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private SpectraAcquisitionModeEnum modeField;
		
		public SpectraAcquisitionModeEnum Mode {
			get {
				return this.modeField;
			}
			set {
				this.modeField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeExcitationSpectraVariables : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private double waveLengthFromField;
		
		private double waveLengthToField;
		
		private double waveLengthStepField;
		
		public double WaveLengthFrom {
			get {
				return this.waveLengthFromField;
			}
			set {
				this.waveLengthFromField = value;
			}
		}
		
		public double WaveLengthTo {
			get {
				return this.waveLengthToField;
			}
			set {
				this.waveLengthToField = value;
			}
		}
		
		public double WaveLengthStep {
			get {
				return this.waveLengthStepField;
			}
			set {
				this.waveLengthStepField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeExcitationSpectraMode : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private SpectraAcquisitionModeEnum modeField;
		
		public SpectraAcquisitionModeEnum Mode {
			get {
				return this.modeField;
			}
			set {
				this.modeField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangePeakDetectorThreshold : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private double thresholdField;
		
		public double Threshold {
			get {
				return this.thresholdField;
			}
			set {
				this.thresholdField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangePeakwidthPeakDetector : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private int peakwidthField;
		
		public int Peakwidth {
			get {
				return this.peakwidthField;
			}
			set {
				this.peakwidthField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeMultiWavelengthSignalExcitation : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private FldSignalType fldSignalField;
		
		public FldSignalType FldSignal {
			get {
				return this.fldSignalField;
			}
			set {
				this.fldSignalField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeMultiWavelengthSignalEmission : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private FldSignalType fldSignalField;
		
		public FldSignalType FldSignal {
			get {
				return this.fldSignalField;
			}
			set {
				this.fldSignalField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeSignalAExcitation : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private FldSignalType fldSignalField;
		
		public FldSignalType FldSignal {
			get {
				return this.fldSignalField;
			}
			set {
				this.fldSignalField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeSignalAEmission : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private FldSignalType fldSignalField;
		
		public FldSignalType FldSignal {
			get {
				return this.fldSignalField;
			}
			set {
				this.fldSignalField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangePMTGain : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private int pMTGainField;
		
		public int PMTGain {
			get {
				return this.pMTGainField;
			}
			set {
				this.pMTGainField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangeBaseline : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
		
		private BaselineBehaviourModeEnum baselineVariablesField;
		
		public BaselineBehaviourModeEnum BaselineVariables {
			get {
				return this.baselineVariablesField;
			}
			set {
				this.baselineVariablesField = value;
			}
		}
	}
}
