namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
	/// <summary>
	/// HashKey for pump emulation table of parameter limit.
	/// </summary>
	public sealed class EmulationPumpKey
	{
		/// <summary>
		/// Module type of pump.
		/// </summary>
		public string ModuleType { get; set; }

		/// <summary>
		/// Version of pump.
		/// </summary>
		public string Version { get; set; }

		/// <summary>
		/// ISET model of Pump module.
		/// </summary>
		public string ISETModel { get; set; }

		/// <summary>
		/// Manufacturer of pump.
		/// </summary>
		public string Manufacturer { get; set; }

		/// <summary>
		/// EmulationPumpKey constructor.
		/// </summary>
		public EmulationPumpKey()
		{
			// The strings start empty, not null, so Equals and GetHashCode can call members on
			// them without null checks. Assigning null later makes Equals throw.
			ModuleType = string.Empty;
			Version = string.Empty;
			ISETModel = string.Empty;
			Manufacturer = string.Empty;
		}

		/// <summary>
		/// Overrides the Equals method for the comparison of EmulationPumpKey object.
		/// </summary>
		/// <param name="obj">EmulationPumpKey object to be compared.</param>
		/// <returns>Returns whether the two EmulationPumpKey objects are same or not.</returns>
		public override bool Equals(object obj)
		{
			if (obj is EmulationPumpKey)
			{
				EmulationPumpKey emulationPumpKey = (EmulationPumpKey)obj;
				// Every field must match for equality, and GetHashCode is built from the same
				// fields, which keeps the two consistent for use as a dictionary key.
				return ModuleType.Equals(emulationPumpKey.ModuleType) && Version.Equals(emulationPumpKey.Version) &&
					ISETModel.Equals(emulationPumpKey.ISETModel) &&	Manufacturer.Equals(emulationPumpKey.Manufacturer);
			}

			// For any other type this falls back to reference equality, which is always false for
			// a different object.
			return base.Equals(obj);
		}

		/// <summary>
		/// Overrides the GetHashCode method of EmulationPumpKey object.
		/// </summary>
		/// <returns>Returns the hashKey object.</returns>
		public override int GetHashCode()
		{
			// Plain concatenation can give the same hash for different keys, for example "AB"+"C"
			// and "A"+"BC"; that only costs collisions, because Equals still compares field by
			// field.
			string hashKey = string.Format("{0}{1}{2}{3}", ModuleType, Version, ISETModel, Manufacturer);
			return hashKey.GetHashCode();
		}
	}

	/// <summary>
	/// HashKey for pump emulation table of solvent name combination.
	/// </summary>
	public sealed class EmulationSolventCombinationKey
	{
		/// <summary>
		/// Solvent1 to be emulated.
		/// </summary>
		public string Solvent1 { get; set; }

		/// <summary>
		/// Solvent2 to be emulated.
		/// </summary>
		public string Solvent2 { get; set; }

		/// <summary>
		/// EmulationSolventCombinationKey constructor.
		/// </summary>
		public EmulationSolventCombinationKey()
		{
			Solvent1 = string.Empty;
			Solvent2 = string.Empty;
		}

		/// <summary>
		/// Overrides the Equals method for the comparison of EmulationSolventCombinationKey.
		/// </summary>
		/// <param name="obj">EmulationSolventCombinationKey object to be compared.</param>
		/// <returns>Returns whether two EmulationSolventCombinationKey objects are same or not.</returns>
		public override bool Equals(object obj)
		{
			if (obj is EmulationSolventCombinationKey)
			{
				EmulationSolventCombinationKey emualtionSolventCombinationKey = (EmulationSolventCombinationKey)obj;
				return Solvent1.Equals(emualtionSolventCombinationKey.Solvent1) && Solvent2.Equals(emualtionSolventCombinationKey.Solvent2);
			}

			return base.Equals(obj);
		}

		/// <summary>
		/// Overrides the GetHashCode method of EmulationSolventCombinationKey object.
		/// </summary>
		/// <returns>Returns the hashKey object.</returns>
		public override int GetHashCode()
		{
			// The solvent order matters: swapping Solvent1 and Solvent2 gives a different key.
			string hashKey = string.Format("{0}{1}", Solvent1, Solvent2);
			return hashKey.GetHashCode();
		}
	}

	/// <summary>
	/// HashKey for sampler emulation table of parameter limit
	/// </summary>
	public sealed  class EmulationSamplerKey
	{
		/// <summary>
		/// Module type of sampler.
		/// </summary>
		public string ModuleType { get; set; }

		/// <summary>
		/// Version of sampler.
		/// </summary>
		public string Version { get; set; }

		/// <summary>
		/// ISET model of Sampler module.
		/// </summary>
		public string ISETModel { get; set; }

		/// <summary>
		/// Manufacturer of sampler.
		/// </summary>
		public string Manufacturer { get; set; }

		/// <summary>
		/// Syringe volume for sampler
		/// </summary>
		public double SyringeVolume { get; set; }

		/// <summary>
		/// EmulationSamplerKey constructor
		/// </summary>
		public EmulationSamplerKey()
		{
			// SyringeVolume keeps its default of zero until it is set.
			ModuleType = string.Empty;
			Version = string.Empty;
			ISETModel = string.Empty;
			Manufacturer = string.Empty;
		}

		/// <summary>
		/// Overrides the Equals method for the comparison of EmulationSamplerKey object.
		/// </summary>
		/// <param name="obj">EmulationSamplerKey object to be compared.</param>
		/// <returns>Returns whether two EmulationSamplerKey objects are same or not.</returns>
		public override bool Equals(object obj)
		{
			if (obj is EmulationSamplerKey)
			{
				EmulationSamplerKey emulationSamplerKey = (EmulationSamplerKey)obj;
				return ModuleType.Equals(emulationSamplerKey.ModuleType) && Version.Equals(emulationSamplerKey.Version) &&
					ISETModel.Equals(emulationSamplerKey.ISETModel) && Manufacturer.Equals(emulationSamplerKey.Manufacturer) &&
					SyringeVolume == emulationSamplerKey.SyringeVolume;
			}

			return base.Equals(obj);
		}

		/// <summary>
		/// Overrides the GetHashCode method of EmulationSamplerKey object.
		/// </summary>
		/// <returns>Returns the hashKey object.</returns>
		public override int GetHashCode()
		{
			// The volume is formatted with the current culture, but since equal doubles format the
			// same way the hash still agrees with Equals.
			string hashKey = string.Format("{0}{1}{2}{3}{4}", ModuleType, Version, ISETModel, Manufacturer, SyringeVolume);
			return hashKey.GetHashCode();
		}
	}
}
