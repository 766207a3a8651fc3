namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum MixerTypeEnum {
		None,
		StdJetWeaver,
		TFAJetWeaver,
		CustomMixer,
		NoMixerInstalled,
		V380JetWeaver,
		AnyMixer,
		UseNoMixer,
	}
}
