using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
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
