namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Values 5 and 6 are swapped relative to the serializer's MixerTypeEnum, and 0 is called None
	/// there. Convert between the two by mapping members, never by cast.
	/// </summary>
	public enum MixerTypeEnum
	{
      NoCheck=0,
      StdJetWeaver=1,
      TFAJetWeaver=2,
      CustomMixer=3,
      NoMixerInstalled=4,
      AnyMixer=5,
      V380JetWeaver=6,
      UseNoMixer=7,
      // Names the module access uses for these values.
      Binary = StdJetWeaver, Micro = TFAJetWeaver, Custom = CustomMixer
	}
}
