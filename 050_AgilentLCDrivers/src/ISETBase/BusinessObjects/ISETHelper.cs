/*
 * Links the emulation hash keys, description IDs and the shared system description lists. Keys are
 * built from an IDescriptionID (plus a syringe volume for samplers) and turned back into
 * DescriptionID objects; the sampler's syringe volume is read separately. The Find methods search
 * the system description lists. The CheckAndExtend methods use them either to fill a method
 * description from a stored characterization or to add a new characterization or dictionary to
 * those lists. The other methods filter descriptions by emulation model, merge enumeration lists
 * around a current value and look up localized labels that fall back to the raw value.
 */
using System.Collections.Generic;

using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
	/// <summary>
	/// ISETHelper class.
	/// </summary>
	public static class ISETHelper
	{
        /// <summary>
        /// Rebuilds source in target's order but keeps source's own entry for currentValue.
        /// Example: source [A,B,C], current B leaves [B]; target [A,B,C] then inserts A before B,
        /// skips target's B and appends C, giving [A,B,C] with the original B object. If target
        /// lacks currentValue, the kept entry ends up last. If source holds no match, source
        /// becomes a plain copy of target.
        /// </summary>
        internal static void UpdateListWithOrder(List<EnumerationValue> source, List<EnumerationValue> target, object currentValue)
        {
            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for(int ii = source.Count-1; ii >= 0; --ii)
            {
                Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue ev = source[ii];
                if(!ev.Value.Equals(currentValue))
                    source.RemoveAt(ii);
            }
            
            // True until the kept entry is matched in target; until then new items go in front of
            // it, afterwards they are appended.
            bool bDupl = true;
            foreach (Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue ev in target)
            {
                if (source.Count > 0)
                {
                    // Compares only against the last source element, which stays the kept entry
                    // while items are inserted before it. The first matching target item is
                    // skipped, so the value is not listed twice.
                    if (bDupl && source[source.Count-1].Value.Equals(ev.Value))
                    {
                        bDupl = false;
                        continue;
                    }
                }
                else
                    bDupl = false;

                // Count-1 is the kept entry's index, so the insert lands just before it.
                if (bDupl)
                    source.Insert(source.Count-1, ev);
                else
                    source.Add(ev);
            }
        }
        
        /// <summary>
        /// For model "EMULATIONV1.0", the description must have that model and a fixed manufacturer
        /// string; the manufacturer argument is ignored. For "EMULATION2V1.0", descriptions of
        /// either model pass if their manufacturer equals the argument. Any other model returns
        /// false. All string comparisons are case-sensitive.
        /// </summary>
        internal static bool IsDescriptionSupported(IDescriptionID desc, string isetModel, string manufacturer)
		{
			if(isetModel.Equals("EMULATIONV1.0") && desc.Manufacturer.Equals("Agilent") && desc.ISETModel.Equals("EMULATIONV1.0"))
                return true;
			
            if (isetModel.Equals("EMULATION2V1.0"))
            {
                if (desc.ISETModel.Equals("EMULATIONV1.0") || desc.ISETModel.Equals("EMULATION2V1.0"))
                {
                    if (manufacturer.Equals(desc.Manufacturer))
                        return true;
                }
            }
            return false;
		}

        /// <summary>
        /// Same model rules as the overload above, but the manufacturer is not checked at all.
        /// </summary>
        internal static bool IsDescriptionSupported(IDescriptionID desc, string isetModel)
        {
            if (isetModel.Equals("EMULATIONV1.0") && desc.ISETModel.Equals("EMULATIONV1.0"))
                return true;
            
            if (isetModel.Equals("EMULATION2V1.0"))
            {
                if (desc.ISETModel.Equals("EMULATIONV1.0") || desc.ISETModel.Equals("EMULATION2V1.0"))
                    return true;
            }
            return false;
        }

		/// <summary>
		/// Converts IDescriptionID to EmulationPumpKey.
		/// </summary>
		/// <param name="descID"><see cref="IDescriptionID"/> to be converted to <see cref="EmulationPumpKey"/> object.</param>
		/// <returns><see cref="EmulationPumpKey"/> object converted from <see cref="IDescriptionID"/> object.</returns>
		public static EmulationPumpKey GetPumpKeyFromDescID(IDescriptionID descID)
		{
			EmulationPumpKey key = new EmulationPumpKey();
			key.ModuleType = descID.ModuleType;
			key.Version = descID.Version;
			key.ISETModel = descID.ISETModel;
			key.Manufacturer = descID.Manufacturer;
			return key;
		}


		/// <summary>
		/// Converts IDescriptionID to EmulationSamplerKey.
		/// </summary>
		/// <param name="descID"><see cref="IDescriptionID"/> to be converted to <see cref="EmulationSamplerKey"/> object.</param>
		/// <param name="syringeVolume">Syringe volume of sampler.</param>
		/// <returns></returns>
		public static EmulationSamplerKey GetSamplerKeyFromDescID(IDescriptionID descID, double syringeVolume)
		{
			EmulationSamplerKey key = new EmulationSamplerKey();
			key.ModuleType = descID.ModuleType;
			key.Version = descID.Version;
			key.ISETModel = descID.ISETModel;
			key.Manufacturer = descID.Manufacturer;
			key.SyringeVolume = syringeVolume;
			return key;
		}

		/// <summary>
		/// Converts solvent1 and solvent2 string to EmulationSolventCombinationKey object.
		/// </summary>
		/// <param name="solvent1">Solvent1 to be converted.</param>
		/// <param name="solvent2">Solvent2 to be converted.</param>
		/// <returns><see cref="EmulationSolventCombinationKey"/> object converted from solvent strings.</returns>
		public static EmulationSolventCombinationKey GetSolventCombinationKeyFormat(string solvent1, string solvent2)
		{
			EmulationSolventCombinationKey key = new EmulationSolventCombinationKey();
			key.Solvent1 = solvent1;
			key.Solvent2 = solvent2;
			return key;
		}


		internal static IDescriptionID GetPumpDescriptionIDFromKey(EmulationPumpKey key)
		{
            var id = new DescriptionID
            {
                ModuleType = key.ModuleType,
                Version = key.Version,
                ISETModel = key.ISETModel,
                Manufacturer = key.Manufacturer
            };
            return id;
		}
		
		/// <summary>
		/// SyringeVolume is not carried into the ID; callers that need it read it with
		/// GetSyringeVolumeFromKey.
		/// </summary>
		internal static IDescriptionID GetSamplerDescriptionIDFromKey(EmulationSamplerKey key)
		{
            var id = new DescriptionID
            {
                ModuleType = key.ModuleType,
                Version = key.Version,
                ISETModel = key.ISETModel,
                Manufacturer = key.Manufacturer
            };
			return id;
		}

		internal static void GetSolventsFromKey(EmulationSolventCombinationKey key, out string solvent1, out string solvent2)
		{
			solvent1 = key.Solvent1;
			solvent2 = key.Solvent2;
		}

		internal static double GetSyringeVolumeFromKey(EmulationSamplerKey key)
		{
			return key.SyringeVolume;
		}

		/// <summary>
		/// Linear search that returns the first dictionary whose DescriptionID equals descID by
		/// that type's Equals, or null if none matches.
		/// </summary>
		internal static PumpDescriptionDictionary FindPumpDictionary(ISET1SystemDescriptions iset1SystemDescriptions, IDescriptionID descID)
		{
			PumpDescriptionDictionary foundPumpDict = null;
			foreach (PumpDescriptionDictionary pumpDesc in iset1SystemDescriptions.PumpDescriptions)
			{
				if (pumpDesc.DescriptionID.Equals(descID))
				{
					foundPumpDict = pumpDesc;
						break;
				}
			}

			return foundPumpDict;
		}

		internal static SamplerDescriptionDictionary FindSamplerDictionary(ISET1SystemDescriptions iset1SystemDescriptions, IDescriptionID descID)
		{
			SamplerDescriptionDictionary foundSamplerDict = null;
			foreach (SamplerDescriptionDictionary samplerDesc in iset1SystemDescriptions.SamplerDescriptions)
			{
				if (samplerDesc.DescriptionID.Equals(descID))
				{
					foundSamplerDict = samplerDesc;
					break;
				}
			}

			return foundSamplerDict;
		}

		/// <summary>
		/// Works in two directions. If a dictionary and a characterization for the same solvent
		/// pair and mixer exist, the stored defaults and limits are copied into pumpDesc. If not,
		/// pumpDesc's characterization is added to the list, either into the found dictionary or as
		/// a new dictionary.
		/// </summary>
		internal static void CheckAndExtendPumpDescriptionList(ISET1SystemDescriptions systemDescriptions, MethodPumpDescriptionBase pumpDesc,
			bool target, bool source)
		{
            var foundPumpDict = FindPumpDictionary(systemDescriptions, pumpDesc.DescriptionID);

			if (foundPumpDict != null)
			{
                var foundPumpCharacterization = foundPumpDict.FindPumpCharacterization
					(pumpDesc.Characterization.Solvent1, pumpDesc.Characterization.Solvent2, pumpDesc.Characterization.Mixer);
				// When a match is found, the dictionary's Target and Source flags are left
				// unchanged.
				if (foundPumpCharacterization != null)
					pumpDesc.CopyFromDescriptions(pumpDesc.DescriptionID, foundPumpCharacterization, foundPumpDict.DefaultParams,
						foundPumpDict.UpperLimitParams, foundPumpDict.LowerLimitParams);
				else
				{
                    // A new PumpCharacterization is filled by copying, rather than adding
                    // pumpDesc's characterization object itself.
                    var characterization = new PumpCharacterization();
					characterization.CopyFromMethod(pumpDesc.Characterization);
                    foundPumpDict.Characterizations.Add(characterization);
					// The flags are only raised here, never cleared, so a dictionary stays marked
					// once any caller passes true.
					if (target && !foundPumpDict.Target)
						foundPumpDict.Target = true;
					if (source && !foundPumpDict.Source)
						foundPumpDict.Source = true;
				}
			}
			else
			{
				// The new dictionary takes its ID, characterization and Target/Source flags from
				// pumpDesc.
				PumpDescriptionDictionary newPumpDict = new PumpDescriptionDictionary();
				newPumpDict.CopyFromMethod(pumpDesc, target, source);
				systemDescriptions.PumpDescriptions.Add(newPumpDict);
			}
		}

		/// <summary>
		/// Sampler counterpart of CheckAndExtendPumpDescriptionList. Characterizations are matched
		/// by syringe volume only.
		/// </summary>
		internal static void CheckAndExtendSamplerDescriptionList(ISET1SystemDescriptions systemDescriptions, MethodSamplerDescriptionBase samplerDesc,
			bool target, bool source)
		{	
            var foundSamplerDict = FindSamplerDictionary(systemDescriptions, samplerDesc.DescriptionID);

			if (foundSamplerDict != null)
			{
                var foundSamplerCharacterization = foundSamplerDict.FindSamplerCharacterization(samplerDesc.Characterization.SyringeVolume);
				if (foundSamplerCharacterization != null)
					samplerDesc.CopyFromDescription(samplerDesc.DescriptionID, foundSamplerCharacterization, foundSamplerDict.DefaultParams,
						foundSamplerDict.UpperLimitParams, foundSamplerDict.LowerLimitParams);
				else
				{
					SamplerCharacterization characterization = new SamplerCharacterization();
					characterization.CopyFromMethod(samplerDesc.Characterization);
                    foundSamplerDict.Characterizations.Add(characterization);
					if (target && !foundSamplerDict.Target)
						foundSamplerDict.Target = true;
					if (source && !foundSamplerDict.Source)
						foundSamplerDict.Source = true;
				}
			}
			else
			{
				SamplerDescriptionDictionary newSamplerDict = new SamplerDescriptionDictionary();
				newSamplerDict.CopyFromMethod(samplerDesc, target, source);
				systemDescriptions.SamplerDescriptions.Add(newSamplerDict);
			}
		}

        /// <summary>
        /// Only the two emulation model names are translated; any other string is returned
        /// unchanged.
        /// </summary>
        internal static string GetLocalizedEmulationModelString(string param)
        {
            switch (param)
            {
                case "EMULATIONV1.0":
                    return PumpMethodResources.EmulationModel_EmulationV10;
                case "EMULATION2V1.0":
                    return PumpMethodResources.EmulationModel_Emulation2V10;
                default:
                    return param;
            }
        }

        internal static string GetLocalizedEmulationManufacturerString(string param)
        {
            // Example: "X" is looked up as resource key "String_Manufacturer_X". A missing or
            // empty resource returns param itself.
            string key = string.Format("String_Manufacturer_{0}", param);

            string localized = PumpMethodResources.ResourceManager.GetString(key);
            if (!string.IsNullOrEmpty(localized))
                return localized;

            return param;
        }

        internal static string GetLocalizedEmulationSeatCapVolumeLabelString(string param)
        {
            // Spaces are removed before the lookup. For example, "Seat 1" becomes key
            // "String_Emulation_SamplerSeatLabel_Seat1". The unmodified param is returned if no
            // text is found.
            string key = string.Format("String_Emulation_SamplerSeatLabel_{0}", param.Replace(" ", ""));

            string localized = PumpMethodResources.ResourceManager.GetString(key);
            if (!string.IsNullOrEmpty(localized))
                return localized;

            return param;
        }
	}
}
