/*
 * Holds the pump and sampler description dictionaries as two nested lists, and each dictionary
 * pairs a description ID with its list of characterizations. The constructor registers both lists
 * with the base BusinessObject. The copy and serializer overrides rebuild the lists through
 * ListHelper, using factory delegates that create empty dictionaries. DescriptionsDisplayList
 * flattens every characterization into a display entry, listing pumps before samplers. Remove
 * drops one matching characterization and then discards its dictionary once it is empty, while the
 * Find methods look a dictionary up either by exact ID or by the newest target version of a module
 * type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Container for all ISET1System characterizations
	/// </summary>
	public sealed class ISET1SystemDescriptions : BusinessObject, IISET1SystemDescriptions
	{
		/// <summary>
		/// Each backing list is exposed two ways: its InnerList as a writable BindingList through
		/// the public property, and the wrapper itself through the explicit interface property as a
		/// read-only list.
		/// </summary>
		private readonly BindingListWithReadOnlyInterface<PumpDescriptionDictionary, IPumpDescriptionDictionary> m_pumpDescriptions = new BindingListWithReadOnlyInterface<PumpDescriptionDictionary, IPumpDescriptionDictionary>();
		private readonly BindingListWithReadOnlyInterface<SamplerDescriptionDictionary, ISamplerDescriptionDictionary> m_samplerDescriptions = new BindingListWithReadOnlyInterface<SamplerDescriptionDictionary, ISamplerDescriptionDictionary>();

		/// <summary>
		/// invoked by constructors
		/// </summary>
		public ISET1SystemDescriptions()
		{
			// Both lists are registered with the base class as nested object lists in the
			// constructor, so they are in place before any copy or serializer override runs.
			this.RegisterNestedObjectList(m_pumpDescriptions);
			this.RegisterNestedObjectList(m_samplerDescriptions);
		}


		/// <summary>
		/// list of pump descriptions dictionary
		/// </summary>
		public BindingList<PumpDescriptionDictionary> PumpDescriptions
		{
			get { return this.m_pumpDescriptions.InnerList; }
		}
		IReadOnlyBindingList<IPumpDescriptionDictionary> IISET1SystemDescriptions.PumpDescriptions
		{
			get { return this.m_pumpDescriptions; }
		}

		/// <summary>
		/// list of sampler descriptions dictionary
		/// </summary>
		public BindingList<SamplerDescriptionDictionary> SamplerDescriptions
		{
			get { return this.m_samplerDescriptions.InnerList; }
		}
		IReadOnlyBindingList<ISamplerDescriptionDictionary> IISET1SystemDescriptions.SamplerDescriptions
		{
			get { return this.m_samplerDescriptions; }
		}

		/// <summary>
		/// converts the pump descriptions and sampler descriptions in this ISET1SystemDescriptions to an IEnumerable(of SingleDisplayDescription)
		/// </summary>
		public IEnumerable<SingleDisplayDescription> DescriptionsDisplayList
		{
			// This is an iterator, so nothing is built until the caller enumerates it, and each
			// enumeration creates new entries from the current list contents.
			get
			{
				//creates the IEnumerable(of SingleDisplayDescription) object containing pump decriptions
				foreach (PumpDescriptionDictionary pumpDesc in this.PumpDescriptions)
				{
					foreach (PumpCharacterization characterization in pumpDesc.Characterizations)
					{
						// The entry gets its own new DescriptionID and characterization, filled
						// through CopyFrom, rather than references to the stored objects.
						SingleDisplayDescription singleDisplayDesc = new SingleDisplayDescription();
						singleDisplayDesc.DescriprionID = new DescriptionID();
						singleDisplayDesc.DescriprionID.CopyFrom(pumpDesc.DescriptionID);
						singleDisplayDesc.Characterization = new PumpCharacterization();
						singleDisplayDesc.Characterization.CopyFrom(characterization);
						singleDisplayDesc.DeviceCategory = PumpConfigResources.String_Pump;
						// The name comes only from the dictionary's module type and version, so
						// all characterizations of one dictionary share the same Name.
						singleDisplayDesc.Name = string.Format(
							Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Emulation1ModuleDescriptionFormat,
							pumpDesc.DescriptionID.ModuleType, pumpDesc.DescriptionID.Version);
						// One of four formats is chosen by whether Mixer and Solvent2 are
						// non-empty, and Solvent1 is always included. For example, an empty Mixer
						// with Solvent2 "B" uses String_PumpDescriptionSolvents with Solvent1 and
						// "B".
						if (!string.IsNullOrEmpty(characterization.Mixer))
						{
							if (!string.IsNullOrEmpty(characterization.Solvent2))
							{
								singleDisplayDesc.DisplayDescription = string.Format(PumpConfigResources.String_PumpDescriptionSolventsMixer,
									characterization.Solvent1, characterization.Solvent2, characterization.Mixer);
							}
							else
							{
								singleDisplayDesc.DisplayDescription = string.Format(PumpConfigResources.String_PumpDescriptionSolventMixer,
									characterization.Solvent1, characterization.Mixer); 
							}
						}
						else
						{
							if (!string.IsNullOrEmpty(characterization.Solvent2))
							{
								singleDisplayDesc.DisplayDescription = string.Format(PumpConfigResources.String_PumpDescriptionSolvents,
									characterization.Solvent1, characterization.Solvent2);
							}
							else
							{
								singleDisplayDesc.DisplayDescription = string.Format(PumpConfigResources.String_PumpDescriptionSolvent,
									characterization.Solvent1);
							}
						}
						// Target and Emulation are taken from the owning dictionary's Target and
						// Source flags, not from the characterization.
						singleDisplayDesc.Target = pumpDesc.Target;
						singleDisplayDesc.Emulation = pumpDesc.Source;
						yield return singleDisplayDesc;
					}
				}

				//creates the IEnumerable(of SingleDisplayDescription) object containing sampler descriptions
				foreach (SamplerDescriptionDictionary samplerDesc in this.SamplerDescriptions)
				{
					foreach (SamplerCharacterization samplerChar in samplerDesc.Characterizations)
					{
						SingleDisplayDescription singleDisplayDesc = new SingleDisplayDescription();
						singleDisplayDesc.DescriprionID = new DescriptionID();
						singleDisplayDesc.DescriprionID.CopyFrom(samplerDesc.DescriptionID);
						singleDisplayDesc.Characterization = new SamplerCharacterization();
						singleDisplayDesc.Characterization.CopyFrom(samplerChar);
						singleDisplayDesc.DeviceCategory = PumpConfigResources.String_Sampler;
						singleDisplayDesc.Name = string.Format(
							Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Emulation1ModuleDescriptionFormat,
							samplerDesc.DescriptionID.ModuleType, samplerDesc.DescriptionID.Version);
						// A syringe volume of zero or below yields an empty display text instead
						// of a formatted syringe description.
						if (samplerChar.SyringeVolume > 0)
						{
							singleDisplayDesc.DisplayDescription = string.Format(PumpConfigResources.String_SamplerDescriptionSyringe, samplerChar.SyringeVolume);
						}
						else
						{
							singleDisplayDesc.DisplayDescription = string.Empty;
						}
						singleDisplayDesc.Target = samplerDesc.Target;
						singleDisplayDesc.Emulation = samplerDesc.Source;
						yield return singleDisplayDesc;
					}
				}
			}
		}
		/// <summary>
		/// removes the characterization from the dictionary descriptions
		/// </summary>
		/// <param name="descID">description id</param>
		/// <param name="characterization">characterization to delete</param>
		public void Remove(DescriptionID descID, BaseCharacterization characterization)
		{
			// The same descID is searched in both lists. The characterization is cast to the
			// list's type only when an ID matches there, so a characterization of the other kind
			// whose ID matches throws InvalidCastException.
			foreach (PumpDescriptionDictionary desc in this.PumpDescriptions)
			{
				if (desc.DescriptionID.Equals(descID))
				{
					PumpCharacterization pumpCharacterization = (PumpCharacterization) characterization;
					foreach (PumpCharacterization pumpChar in desc.Characterizations)
					{
						// Matching uses ordinal string equality on all three fields in this order,
						// unlike FindPumpCharacterization, which also accepts swapped solvents.
						// Only the first match is removed, and the break ends the enumeration
						// right after the collection changes.
						if (pumpChar.Mixer == pumpCharacterization.Mixer && pumpChar.Solvent1 == pumpCharacterization.Solvent1 && pumpChar.Solvent2== pumpCharacterization.Solvent2)
						{
							desc.Characterizations.Remove(pumpChar);
							break;
						}
					}
					// A dictionary left with no characterizations is removed from the list, and
					// the break stops the foreach over the list just modified. A non-empty
					// dictionary lets the scan continue to later dictionaries with an equal ID.
					if (desc.Characterizations.Count == 0)
					{
						this.PumpDescriptions.Remove(desc);
						break;
					}
				}
			}

			foreach (SamplerDescriptionDictionary desc in this.SamplerDescriptions)
			{
				if (desc.DescriptionID.Equals(descID))
				{
					SamplerCharacterization samplerCharacterization = (SamplerCharacterization) characterization;
					
					foreach (SamplerCharacterization samplerChar in desc.Characterizations)
					{
						// Samplers are matched on SyringeVolume alone, so the first
						// characterization with that volume is removed even if it differs in other
						// values.
						if (samplerChar.SyringeVolume == samplerCharacterization.SyringeVolume)
						{
							desc.Characterizations.Remove(samplerChar);
							break;
						}
					}
					if (desc.Characterizations.Count == 0)
					{
						this.SamplerDescriptions.Remove(desc);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Creates instance of supporting serializer type.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			// Returns the serializer-side counterpart that OnCopyToSerializer and
			// OnCopyFromSerializer cast their argument to.
			return new Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions();
		}
		/// <summary>
		/// These factories ignore the type and index arguments and always return an empty
		/// dictionary, which ListHelper then fills from the source item.
		/// </summary>
		private static PumpDescriptionDictionary CreatePumpDescriptionDictionary(Type type, int index)
		{
			return new PumpDescriptionDictionary();
		}
		private static SamplerDescriptionDictionary CreateSamplerDescriptionDictionary(Type type, int index)
		{
			return new SamplerDescriptionDictionary();
		}

		/// <summary>
		/// Specific copying details for this Business Object.
		/// </summary>
		/// <param name="src">source instance</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base copy runs first, then both lists are rebuilt from the source. src must be
			// an ISET1SystemDescriptions or the cast throws.
			base.OnCopyFrom(src);
			ISET1SystemDescriptions mySrc = (ISET1SystemDescriptions)src;
			ListHelper.CopyFrom(this.PumpDescriptions, mySrc.PumpDescriptions, new CreateBODelegate<PumpDescriptionDictionary>(CreatePumpDescriptionDictionary));
			ListHelper.CopyFrom(this.SamplerDescriptions, mySrc.SamplerDescriptions, new CreateBODelegate<SamplerDescriptionDictionary>(CreateSamplerDescriptionDictionary));
		}
		/// <summary>
		/// Copies from translated serializer class to itself.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			// Mirrors OnCopyFrom, but reads from the serializer object's lists instead of another
			// business object.
			base.OnCopyFromSerializer(serObj);
			Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions mySerObj = (Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions)serObj;
			ListHelper.CopyFromSerializer(this.PumpDescriptions, mySerObj.PumpDescriptions, new CreateBODelegate<PumpDescriptionDictionary>(CreatePumpDescriptionDictionary));
			ListHelper.CopyFromSerializer(this.SamplerDescriptions, mySerObj.SamplerDescriptions, new CreateBODelegate<SamplerDescriptionDictionary>(CreateSamplerDescriptionDictionary));
		}
		/// <summary>
		/// Copies itself to translated serializer class.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions mySerObj = (Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions)serObj;
			mySerObj.PumpDescriptions = ListHelper.CopyToSerializer<PumpDescriptionDictionary, Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary>(this.PumpDescriptions, true);
			mySerObj.SamplerDescriptions = ListHelper.CopyToSerializer<SamplerDescriptionDictionary, Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary>(this.SamplerDescriptions, true);
		}

		/// <summary>
		/// finds and return the pump description with a pump description
		/// </summary>
		/// <param name="desc">pump description to look for</param>
		/// <returns>pump description dictionary</returns>
		public PumpDescriptionDictionary FindPumpDescriptionDictionary(IDescriptionID desc)
		{
			// Returns the first dictionary whose DescriptionID.Equals reports a match with desc,
			// or null when none does, including on an empty list.
			foreach (PumpDescriptionDictionary pumpDesc in this.PumpDescriptions)
			{
				if (pumpDesc.DescriptionID.Equals(desc))
				{
					return pumpDesc;
				}
			}
			return null;

		}
	
		//returns true only if the current version is higher than the version passed in
		private static bool IsCurrentVersionNewer(string current, string version)
		{
			// Both strings are split on dots and compared part by part as invariant-culture longs,
			// with missing or empty parts counted as 0. For example, "1.10" against "1.9" compares
			// 1 with 1 and then 10 with 9, so it returns true. "2.0" against "2" is equal and
			// returns false. A non-numeric part makes long.Parse throw FormatException.
			string[] currentParts = current.Split('.');
			string[] versionParts = version.Split('.');
			int count = Math.Max(currentParts.Length, versionParts.Length);
			for (int i = 0; i < count; i++)
			{
				long currentPart = (i < currentParts.Length && currentParts[i].Length > 0) ? long.Parse(currentParts[i], NumberStyles.Integer, CultureInfo.InvariantCulture) : 0;
				long versionPart = (i < versionParts.Length && versionParts[i].Length > 0) ? long.Parse(versionParts[i], NumberStyles.Integer, CultureInfo.InvariantCulture) : 0;
				if (currentPart != versionPart)
				{
					return currentPart > versionPart;
				}
			}
			return false;
		}
		/// <summary>
		/// Among dictionaries flagged Target whose module type is exactly equal to moduleType, the
		/// highest version wins. Starting from "0.0" means a version that compares equal to zero is
		/// never chosen, and on equal versions the earlier dictionary is kept. Returns null if
		/// nothing qualifies.
		/// </summary>
		public PumpDescriptionDictionary FindLatestTargetPumpDescriptionDictionary(string moduleType)
		{
			PumpDescriptionDictionary latestDescriptionDictionary = null;
			string latestVersion = "0.0";
			foreach (PumpDescriptionDictionary pumpDesc in this.PumpDescriptions)
			{
				if (pumpDesc.DescriptionID.ModuleType.Equals(moduleType) && pumpDesc.Target)
				{
					if (IsCurrentVersionNewer(pumpDesc.DescriptionID.Version, latestVersion))
					{
						latestVersion = pumpDesc.DescriptionID.Version;
						latestDescriptionDictionary = pumpDesc;
					}
				}
			}
			return latestDescriptionDictionary;
		}

		/// <summary>
		/// finds and return the sampler description with a sampler description
		/// </summary>
		/// <param name="desc">sampler description to look for</param>
		/// <returns>sampler description dictionary</returns>
		public SamplerDescriptionDictionary FindSamplerDescriptionDictionary(IDescriptionID desc)
		{
			// This is the sampler counterpart of FindPumpDescriptionDictionary: it returns the
			// first dictionary with an equal DescriptionID, or null.
			foreach (SamplerDescriptionDictionary samplerDesc in this.SamplerDescriptions)
			{
				if (samplerDesc.DescriptionID.Equals(desc))
				{
					return samplerDesc;
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same selection as FindLatestTargetPumpDescriptionDictionary, applied to the
		/// sampler list with the same "0.0" starting version.
		/// </summary>
		public SamplerDescriptionDictionary FindLatestTargetSamplerDescriptionDictionary(string moduleType)
		{
			SamplerDescriptionDictionary latestDescriptionDictionary = null;
			string latestVersion = "0.0";
			foreach (SamplerDescriptionDictionary samplerDesc in this.SamplerDescriptions)
			{
				if (samplerDesc.DescriptionID.ModuleType.Equals(moduleType) && samplerDesc.Target)
				{
					if (IsCurrentVersionNewer(samplerDesc.DescriptionID.Version, latestVersion))
					{
						latestVersion = samplerDesc.DescriptionID.Version;
						latestDescriptionDictionary = samplerDesc;
					}
				}
			}
			return latestDescriptionDictionary;
		}
	}
}
