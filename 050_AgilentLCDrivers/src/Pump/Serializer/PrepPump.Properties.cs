using System;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Pump.Serializer
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum StrokeModeEnum
	{
		Synchronized,
		NotSynchronized
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PrimaryChannelTypeEnum
	{
		Default,
		HighPressureQuatBehavior
	}
	[XmlType(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PumpConfigPressureUnit
	{
		Unit_Bar,
		Unit_Psi,
		Unit_MPa
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PrimaryChannelEnum
	{
		Automatic,
		ChannelA,
		ChannelB,
		ChannelC,
		ChannelD
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PrepPurgeModeEnum
	{
		Off,
		DefinedDuration,
		NoTimeLimit
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	[Serializable]
	public enum PrepPumpClusterModuleRoleEnum
	{
		ClusterMaster,
		ClusterSlave,
		NotClustered
	}
}
