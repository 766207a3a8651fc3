using System.Collections.Generic;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Fld.Serializer
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class FldStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType
	{

		private FldLampStateEnum flashLampStateField;

		private MultiWavelengthStateEnum multiWavelengthStateField;

		private bool isPMTCalculationOnField;

		private Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum acquisitionModeField;

		private bool isLampEconomyModeOnField;

		private bool isLampEnergyReferenceModeOnField;

		private bool isPreparingModeOnField;

		private bool balancingField;

		private CalibrationStateEnum calibrationStateField;

		private List<FldSignalStatusType> signalsField;

		private int pMTGainField;

		private int calibrationStepField;

		private bool isScanRunningField;

		private FldSpectraAcquisitionModeEnum spectraAcquisitionModeField;

		public FldLampStateEnum FlashLampState
		{
			get
			{
				return this.flashLampStateField;
			}
			set
			{
				this.flashLampStateField = value;
			}
		}

		public MultiWavelengthStateEnum MultiWavelengthState
		{
			get
			{
				return this.multiWavelengthStateField;
			}
			set
			{
				this.multiWavelengthStateField = value;
			}
		}

		public bool IsPMTCalculationOn
		{
			get
			{
				return this.isPMTCalculationOnField;
			}
			set
			{
				this.isPMTCalculationOnField = value;
			}
		}

		public Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum AcquisitionMode
		{
			get
			{
				return this.acquisitionModeField;
			}
			set
			{
				this.acquisitionModeField = value;
			}
		}

		public bool IsLampEconomyModeOn
		{
			get
			{
				return this.isLampEconomyModeOnField;
			}
			set
			{
				this.isLampEconomyModeOnField = value;
			}
		}

		public bool IsLampEnergyReferenceModeOn
		{
			get
			{
				return this.isLampEnergyReferenceModeOnField;
			}
			set
			{
				this.isLampEnergyReferenceModeOnField = value;
			}
		}

		public bool IsPreparingModeOn
		{
			get
			{
				return this.isPreparingModeOnField;
			}
			set
			{
				this.isPreparingModeOnField = value;
			}
		}

		public bool Balancing
		{
			get
			{
				return this.balancingField;
			}
			set
			{
				this.balancingField = value;
			}
		}

		public CalibrationStateEnum CalibrationState
		{
			get
			{
				return this.calibrationStateField;
			}
			set
			{
				this.calibrationStateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Signals")]
		public List<FldSignalStatusType> Signals
		{
			get
			{
				return this.signalsField;
			}
			set
			{
				this.signalsField = value;
			}
		}

		public int PMTGain
		{
			get
			{
				return this.pMTGainField;
			}
			set
			{
				this.pMTGainField = value;
			}
		}

		public int CalibrationStep
		{
			get
			{
				return this.calibrationStepField;
			}
			set
			{
				this.calibrationStepField = value;
			}
		}

		public bool IsScanRunning
		{
			get
			{
				return this.isScanRunningField;
			}
			set
			{
				this.isScanRunningField = value;
			}
		}

		public FldSpectraAcquisitionModeEnum SpectraAcquisitionMode
		{
			get
			{
				return this.spectraAcquisitionModeField;
			}
			set
			{
				this.spectraAcquisitionModeField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class FldSignalStatusType
	{

		private bool isSignalUsedField;

		private bool isExcitationZeroOrderField;

		private double excitationWavelengthField;

		private bool isEmissionZeroOrderField;

		private double emissionWavelengthField;

		private double luField;

		public bool IsSignalUsed
		{
			get
			{
				return this.isSignalUsedField;
			}
			set
			{
				this.isSignalUsedField = value;
			}
		}

		public bool IsExcitationZeroOrder
		{
			get
			{
				return this.isExcitationZeroOrderField;
			}
			set
			{
				this.isExcitationZeroOrderField = value;
			}
		}

		public double ExcitationWavelength
		{
			get
			{
				return this.excitationWavelengthField;
			}
			set
			{
				this.excitationWavelengthField = value;
			}
		}

		public bool IsEmissionZeroOrder
		{
			get
			{
				return this.isEmissionZeroOrderField;
			}
			set
			{
				this.isEmissionZeroOrderField = value;
			}
		}

		public double EmissionWavelength
		{
			get
			{
				return this.emissionWavelengthField;
			}
			set
			{
				this.emissionWavelengthField = value;
			}
		}

		public double LU
		{
			get
			{
				return this.luField;
			}
			set
			{
				this.luField = value;
			}
		}
	}
}
