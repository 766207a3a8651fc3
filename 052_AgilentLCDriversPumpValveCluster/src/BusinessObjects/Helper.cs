using System;
using Agilent.DriverBase.DriverBaseBO;
using Serializer  = Agilent.LCDrivers.PumpValveCluster.Serializer;
using PumpBO      = Agilent.LCDrivers.Pump.BusinessObjects;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Maps mixer types between the serialized, Pump and PumpValveCluster formats, and derives
	/// solvent and mixer names from configuration. Every mapper throws on a value it has no case
	/// for, so a new enum member must be added to each switch that should accept it.
	/// </summary>
	internal static class Helper
	{
		#region static members

		/// <summary>
		/// Converts the mixer type enumeration from serialization to
		/// BusinessObject format.
		/// </summary>
		/// <param name="src">Serialized enum</param>
		/// <returns>BusinessObject enum</returns>
		internal static MixerTypeEnum MapMixerType(Serializer.MixerTypeEnum src)
		{
			switch (src)
			{
				// Serializer None and business NoCheck are the same value under different names.
				// This pair is the only one in the file whose names differ.
				case Serializer.MixerTypeEnum.None:					return MixerTypeEnum.NoCheck;
				case Serializer.MixerTypeEnum.StdJetWeaver:			return MixerTypeEnum.StdJetWeaver;
				case Serializer.MixerTypeEnum.TFAJetWeaver:			return MixerTypeEnum.TFAJetWeaver;
				case Serializer.MixerTypeEnum.CustomMixer:			return MixerTypeEnum.CustomMixer;
				case Serializer.MixerTypeEnum.NoMixerInstalled:		return MixerTypeEnum.NoMixerInstalled;
				case Serializer.MixerTypeEnum.AnyMixer:				return MixerTypeEnum.AnyMixer;
				case Serializer.MixerTypeEnum.V380JetWeaver:		return MixerTypeEnum.V380JetWeaver;
				case Serializer.MixerTypeEnum.UseNoMixer:			return MixerTypeEnum.UseNoMixer;

				default:
					throw new ArgumentException(string.Format("Enum value {0} not supported", src));
			}
		}

		/// <summary>
		/// Converts the mixer type enumeration from BusinessObject to
		/// serialization format.
		/// </summary>
		/// <param name="src">BusinessObject enum</param>
		/// <returns>Serialized enum</returns>
		internal static Serializer.MixerTypeEnum MapMixerType(MixerTypeEnum src)
		{
			switch (src)
			{
				case MixerTypeEnum.NoCheck:				return Serializer.MixerTypeEnum.None;
				case MixerTypeEnum.StdJetWeaver:		return Serializer.MixerTypeEnum.StdJetWeaver;
				case MixerTypeEnum.TFAJetWeaver:		return Serializer.MixerTypeEnum.TFAJetWeaver;
				case MixerTypeEnum.CustomMixer:			return Serializer.MixerTypeEnum.CustomMixer;
				case MixerTypeEnum.NoMixerInstalled:	return Serializer.MixerTypeEnum.NoMixerInstalled;
				case MixerTypeEnum.AnyMixer:			return Serializer.MixerTypeEnum.AnyMixer;
				case MixerTypeEnum.V380JetWeaver:		return Serializer.MixerTypeEnum.V380JetWeaver;
				case MixerTypeEnum.UseNoMixer:			return Serializer.MixerTypeEnum.UseNoMixer;
				default:
					throw new ArgumentException(string.Format("Enum value {0} not supported", src));
			}
		}

		/// <summary>
		/// Converts the mixer type enumeration from Pump to
		/// PumpValveCluster BusinessObject format.
		/// </summary>
		/// <param name="src">Pump enum</param>
		/// <returns>BusinessObject enum</returns>
		internal static MixerTypeEnum MapPumpMixerType(PumpBO.MixerTypeEnum src)
		{
			// The Pump enum is not mapped from NoMixerInstalled here, so a Pump value with that
			// name would fall to the default and throw.
			switch (src)
			{
				case PumpBO.MixerTypeEnum.NoCheck:				return MixerTypeEnum.NoCheck;
				case PumpBO.MixerTypeEnum.StdJetWeaver:			return MixerTypeEnum.StdJetWeaver;
				case PumpBO.MixerTypeEnum.TFAJetWeaver:			return MixerTypeEnum.TFAJetWeaver;
				case PumpBO.MixerTypeEnum.CustomMixer:			return MixerTypeEnum.CustomMixer;
				case PumpBO.MixerTypeEnum.AnyMixer:				return MixerTypeEnum.AnyMixer;
				case PumpBO.MixerTypeEnum.V380JetWeaver:		return MixerTypeEnum.V380JetWeaver;
				case PumpBO.MixerTypeEnum.UseNoMixer:			return MixerTypeEnum.UseNoMixer;
				default:
					throw new ArgumentException(string.Format("Unknown enum {0} used", src));
			}
		}

		/// <summary>
		/// Converts the mixer type enumeration from PumpValveCluster
		/// BusinessObject to Pump format.
		/// </summary>
		/// <param name="src">BusinessObject enum</param>
		/// <returns>Pump enum</returns>
		internal static PumpBO.MixerTypeEnum MapPumpMixerType(MixerTypeEnum src)
		{
			// NoMixerInstalled has no case, so converting it to Pump format throws
			// ArgumentException. Callers must filter it out before this call.
			switch (src)
			{
				case MixerTypeEnum.NoCheck:				return PumpBO.MixerTypeEnum.NoCheck;
				case MixerTypeEnum.StdJetWeaver:		return PumpBO.MixerTypeEnum.StdJetWeaver;
				case MixerTypeEnum.TFAJetWeaver:		return PumpBO.MixerTypeEnum.TFAJetWeaver;
				case MixerTypeEnum.CustomMixer:			return PumpBO.MixerTypeEnum.CustomMixer;
				case MixerTypeEnum.AnyMixer:			return PumpBO.MixerTypeEnum.AnyMixer;
				case MixerTypeEnum.V380JetWeaver:		return PumpBO.MixerTypeEnum.V380JetWeaver;
				case MixerTypeEnum.UseNoMixer:			return PumpBO.MixerTypeEnum.UseNoMixer;
				default:
					throw new ArgumentException(string.Format("Unknown enum {0} used", src));
			}
		}

		/// <summary>
		/// Returns a display name for a solvent, or an empty string when none can be derived. The
		/// generic mode takes precedence over the solvent description.
		/// </summary>
		internal static string GetSolventNameFromExtendedSolvent(ConfigExtendedSolvent solvent)
		{
			if(solvent.GenericModeSpecified)
			{
				switch(solvent.GenericMode)
				{
					case(GenericSolventEnum.Aqueous):
					return "Aqueous";
					case(GenericSolventEnum.Organic):
					return "Organic";
					default:
					// A generic mode other than Aqueous or Organic yields an empty name instead of
					// an exception.
					return string.Empty;
				}
			}
			else if(solvent.SolventDescriptionSpecified)
			{
				// Only pure solvents get a name. Mixtures fall through to the empty string.
				if(solvent.SolventDescription.Definition.IsPure)
				{
                    // cut everything from " V." on
                    int atIdx = solvent.SolventDescription.Definition.Name.IndexOf("V.");
                    // The index must be above 1 so that Substring(0, atIdx-1) keeps at least one
                    // character and drops the character before "V.". For example, "Water V.2"
                    // gives "Water". When "V." is missing (index -1) or sits at the very start,
                    // the result is empty.
                    if (atIdx > 1)
                    {
                        return solvent.SolventDescription.Definition.Name.Substring(0, atIdx-1);
                    }
				}
			}
			return string.Empty;
		}
        /// <summary>
        /// Target pump's configuration will return the installed and attached 
        /// mixer, if a mixer is attached and installed
        /// will return empty string otherwise
        /// </summary>
        internal static string GetMixerFromTargetPumpConfig( PumpValveClusterConfig config)
        {
            // If mixer is not installed , there is nothing to do.
            if (!config.PumpConfig.InstalledMixerSpecified)
            {
                return string.Empty;
            }
            // Check if Mixer Type = CustomMixer
            //    if indeed, CustomMixerSpecified,
            //          then use custom mixer string
            if (config.PumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                return config.PumpConfig.InstalledMixer.CustomMixer;
            }
            // A custom mixer string was already returned above, so only the standard mixer types
            // reach this point.
            if (config.PumpConfig.InstalledMixer.MixerType == MixerTypeEnum.NoMixerInstalled)
            {
                return string.Empty;
                //mixer is neither CustomMixer no NoMixerInstalled
                //   Get the FW string from config.SupportedPumpCapabilities.SupportedMixerTypes
                //             Go thru all supported mixer types  
                //             Check if the supported mixer type is the same as installed mixer type
                //             if so, use the pump firmware string
            }
            else
            {
                // The first supported mixer type equal to the installed type wins. When nothing
                // matches, the result is an empty string.
                foreach (IConfigSupportedMixerType supportedMixer in config.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    if (supportedMixer.MixerType == config.PumpConfig.InstalledMixer.MixerType)
                    {
                        return supportedMixer.MixerFwString;
                    }
                }

            }
            return string.Empty;


        }

		#endregion
	}
}
