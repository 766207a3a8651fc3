/*
 * Mixer kinds numbered 0 to 7, from NoCheck to UseNoMixer, plus alias names that share those
 * numbers.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum MixerTypeEnum
    {
        
        NoCheck,
        
        StdJetWeaver,
        
        TFAJetWeaver,
        
        CustomMixer,
        
        NoMixerInstalled,
        
        V380JetWeaver,

        AnyMixer,

        UseNoMixer,

        None = NoCheck,

        // Names the module access uses for these values.
        Unknown = NoMixerInstalled, ModuleDefined = CustomMixer, Unavailable = NoCheck,
        /// <summary>
        /// A member appended here without a value would get Custom plus 1, which is 4 and collides
        /// with NoMixerInstalled.
        /// </summary>
        Binary = StdJetWeaver, Micro = TFAJetWeaver, Custom = CustomMixer
    }
}

#pragma warning restore 1591
