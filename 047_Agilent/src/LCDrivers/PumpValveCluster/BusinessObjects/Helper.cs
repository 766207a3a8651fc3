/*
 * Converts mixer type values one for one between this driver's MixerTypeEnum and two other enums:
 * the serializer's MixerTypeEnum (aliased SerializerMTE) and the pump driver's MixerTypeEnum. Each
 * pair of same-named overloads forms a round trip, and the parameter's type picks the overload.
 * Member names match across the enums, except that the serializer's None corresponds to NoCheck.
 * The pump mappings have no NoMixerInstalled case, so that value throws ArgumentException in
 * either direction. Any value without a case, such as an integer cast to the enum, throws the same
 * way.
 */
using System;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using SerializerMTE = Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    internal static class Helper
    {
        /// <summary>
        /// Serializer to business object. None maps to NoCheck, the only pair whose names differ.
        /// </summary>
        internal static MixerTypeEnum MapMixerType(SerializerMTE src)
        {
            switch( src )
            {
                case SerializerMTE.None:
                    return MixerTypeEnum.NoCheck;
                case SerializerMTE.StdJetWeaver:
                    return MixerTypeEnum.StdJetWeaver;
                case SerializerMTE.TFAJetWeaver:
                    return MixerTypeEnum.TFAJetWeaver;
                case SerializerMTE.CustomMixer:
                    return MixerTypeEnum.CustomMixer;
                case SerializerMTE.NoMixerInstalled:
                    return MixerTypeEnum.NoMixerInstalled;
                case SerializerMTE.AnyMixer:
                    return MixerTypeEnum.AnyMixer;
                case SerializerMTE.V380JetWeaver:
                    return MixerTypeEnum.V380JetWeaver;
                case SerializerMTE.UseNoMixer:
                    return MixerTypeEnum.UseNoMixer;
                // Unlisted values throw rather than falling back to a default mixer, so an
                // unexpected serialized value fails during conversion.
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Business object to serializer, the exact inverse of the overload above, so mapping a
        /// value there and back returns it unchanged.
        /// </summary>
        internal static SerializerMTE MapMixerType(MixerTypeEnum src)
        {
            switch (src)
            {
                case MixerTypeEnum.NoCheck:
                    return SerializerMTE.None;
                case MixerTypeEnum.StdJetWeaver:
                    return SerializerMTE.StdJetWeaver;
                case MixerTypeEnum.TFAJetWeaver:
                    return SerializerMTE.TFAJetWeaver;
                case MixerTypeEnum.CustomMixer:
                    return SerializerMTE.CustomMixer;
                case MixerTypeEnum.NoMixerInstalled:
                    return SerializerMTE.NoMixerInstalled;
                case MixerTypeEnum.AnyMixer:
                    return SerializerMTE.AnyMixer;
                case MixerTypeEnum.V380JetWeaver:
                    return SerializerMTE.V380JetWeaver;
                case MixerTypeEnum.UseNoMixer:
                    return SerializerMTE.UseNoMixer;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Pump driver enum to this driver's enum. The pump enum is written fully qualified because
        /// the unqualified name already means this driver's type.
        /// </summary>
        internal static MixerTypeEnum MapPumpMixerType(Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum src)
        {
            switch(src)
            {
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.NoCheck:
                    return MixerTypeEnum.NoCheck;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.StdJetWeaver:
                    return MixerTypeEnum.StdJetWeaver;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.TFAJetWeaver:
                    return MixerTypeEnum.TFAJetWeaver;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.CustomMixer:
                    return MixerTypeEnum.CustomMixer;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.AnyMixer:
                    return MixerTypeEnum.AnyMixer;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.V380JetWeaver:
                    return MixerTypeEnum.V380JetWeaver;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.UseNoMixer:
                    return MixerTypeEnum.UseNoMixer;
                // Besides out-of-range values, this default also catches any pump member not
                // listed above.
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src));   
            }
        }

        /// <summary>
        /// Inverse of the pump mapping above. NoMixerInstalled falls into the default and throws,
        /// matching the missing case in the other direction.
        /// </summary>
        internal static Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum MapPumpMixerType(MixerTypeEnum src)
        {
            switch (src)
            {
                case MixerTypeEnum.NoCheck:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.NoCheck;
                case MixerTypeEnum.StdJetWeaver:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.StdJetWeaver;
                case MixerTypeEnum.TFAJetWeaver:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.TFAJetWeaver;
                case MixerTypeEnum.CustomMixer:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.CustomMixer;
                case MixerTypeEnum.AnyMixer:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.AnyMixer;
                case MixerTypeEnum.V380JetWeaver:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.V380JetWeaver;
                case MixerTypeEnum.UseNoMixer:
                    return Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.UseNoMixer;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src));   
            }
        }
    }   // Helper

}
