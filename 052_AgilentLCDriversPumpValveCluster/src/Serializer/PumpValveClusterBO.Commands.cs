using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
	[System.Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public partial class PumpValveClusterCommand_FilterBackFlushType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
	{
		private bool filterBackFlushOnField;

		public bool FilterBackFlushOn
		{
			get
			{
				return this.filterBackFlushOnField;
			}
			set
			{
				this.filterBackFlushOnField = value;
			}
		}
	}

	[System.Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public partial class PumpValveClusterCommand_ConditioningType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
	{
		private bool conditioningOnField;

		public bool ConditioningOn
		{
			get
			{
				return this.conditioningOnField;
			}
			set
			{
				this.conditioningOnField = value;
			}
		}
	}

	[System.Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public partial class PumpValveClusterCommand_PurgeType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
	{
		private bool purgeOnField;

		public bool PurgeOn
		{
			get
			{
				return this.purgeOnField;
			}
			set
			{
				this.purgeOnField = value;
			}
		}
	}

	[System.Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public partial class PumpValveClusterCommand_PrimeType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
	{
		private bool primeOnField;

		public bool PrimeOn
		{
			get
			{
				return this.primeOnField;
			}
			set
			{
				this.primeOnField = value;
			}
		}
	}

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class PumpValveClusterCommand_SwitchType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
	{
		private PumpSwitchType stateField;

		public PumpSwitchType State
		{
			get
			{
				return this.stateField;
			}
			set
			{
				this.stateField = value;
			}
		}
	}

}
