/*
 * Holds pump and sampler description sets with their characterizations and persists the
 * user-defined ones to driver storage under a fixed, instrument-scoped key. The private property
 * creates the business object on first use, subscribes to its change notifications and fills it
 * with defaults without reading storage. Stored content is only read when Reload runs Load. Change
 * notifications are re-raised as ISET1SystemDescriptionsChanged. ImportXml merges a file's pump
 * and sampler descriptions into a copy of the caller's set, adding descriptions and
 * characterizations that are not yet present.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class ISET1SystemDescriptionsService : IISET1SystemDescriptionsService
    {
        private const string StorageKeyName = "ISET1SystemDescriptions";

        private readonly IDriverStorageService m_driverStorage;

        public ISET1SystemDescriptionsService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        public void Reload()
        {
            // Reading the property creates the object when needed and never returns null. The
            // check therefore always passes, and Reload always loads from storage.
            if (ISET1SystemDescriptionsBO != null)
            {
                Load();
            }
        }

        public event EventHandler ISET1SystemDescriptionsChanged;

        private ISET1SystemDescriptionsBO m_iSET1SystemDescriptionsBO;

        private ISET1SystemDescriptionsBO ISET1SystemDescriptionsBO
        {
            get
            {
                if (m_iSET1SystemDescriptionsBO == null)
                {
                    m_iSET1SystemDescriptionsBO = new ISET1SystemDescriptionsBO();
                    m_iSET1SystemDescriptionsBO.ISET1SystemDescriptions.ObjectChanged += ISET1SystemDescriptionsObjectChanged;
                    // The first creation only sets defaults; persisted content appears after
                    // Reload.
                    m_iSET1SystemDescriptionsBO.SetDefaults();
                }
                return m_iSET1SystemDescriptionsBO;
            }
        }

        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get { return ISET1SystemDescriptionsBO.ISET1SystemDescriptions; }
        }

        private void ISET1SystemDescriptionsObjectChanged(object sender, EventArgs e)
        {
            if (ISET1SystemDescriptionsChanged != null)
            {
                ISET1SystemDescriptionsChanged(this, EventArgs.Empty);
            }
        }

        private void Load()
        {
            //load ISET1SystemDescriptions
            int crc;
            string serializedDefinitions;
            // The using block disposes the lock on every path, including after a deserialization
            // failure.
            using (ObjectChangedLock m_lock = new ObjectChangedLock(m_iSET1SystemDescriptionsBO.ISET1SystemDescriptions))
            {
                m_driverStorage.Request(StorageKeyName, DriverDataMode.ReadOnly, DriverDataScope.Instrument,
                    out crc, out serializedDefinitions);

                try
                {
                    // Null or empty stored text, or a deserialization exception, leaves the
                    // defaults in place.
                    if (!string.IsNullOrEmpty(serializedDefinitions))
                    {
                        m_iSET1SystemDescriptionsBO.DeserializeUserDefinedISET1SystemDescriptions(serializedDefinitions);
                    }
                    else
                    {
                        m_iSET1SystemDescriptionsBO.SetDefaults();
                    }
                }
                catch
                {
                    // If Deserialize throws, it probably means that the user-defined content is not persisted yet. That's not a problem, so ignore.
                    m_iSET1SystemDescriptionsBO.SetDefaults();
                }
            }
        }

        /// <summary>
        /// Returns true after storing. Any exception from serialization, the request, the store or
        /// the unlock makes it return false.
        /// </summary>
        public bool Save()
        {
            try
            {
                //save the PumpDescriptions & SamplerDescriptions
                string serializedUserDefinitions = m_iSET1SystemDescriptionsBO.SerializeUserDefinedISET1SystemDescriptions();
                // Starts at -1 so that Unlock in the finally block has a value even if the
                // ReadWrite request throws first.
                int driverCRC = -1;
                try
                {
                    string data;
                    //lock driver storage for write
                    m_driverStorage.Request(StorageKeyName, DriverDataMode.ReadWrite, DriverDataScope.Instrument, out driverCRC, out data);
                    m_driverStorage.Store(StorageKeyName, serializedUserDefinitions, driverCRC, DriverDataMode.ReadWrite, DriverDataScope.Instrument);
                }
                finally
                {
                    // Always releases the write request, whether or not Store succeeded.
                    m_driverStorage.Unlock(StorageKeyName, driverCRC, DriverDataMode.ReadWrite, DriverDataScope.Instrument);
                }
                return true;
            }
            catch
            {
                // If Serialize throws, the user-defined content cannot be persisted. Return false.
                return false;
            }
        }

        public void ExportXml(string xmliSET1SystemDescriptionsFile,
			ISET1SystemDescriptions iSET1SystemDescriptions)
        {
            // Exports the descriptions passed in, which need not be the loaded ones.
            ISET1SystemDescriptionsBO.Export(iSET1SystemDescriptions, xmliSET1SystemDescriptionsFile);
        }

        /// <summary>
        /// Returns a new set, filled via CopyFrom from the given set, plus whatever is new in the
        /// file. Returns null when Import returns null; exceptions from Import propagate to the
        /// caller. Example: the current set has pump description D with characterization X, and the
        /// file has D with X and Y, plus E with Z. The result gains Y under D and a copy of E.
        /// </summary>
        public ISET1SystemDescriptions ImportXml(string xmlISET1SystemDescriptionsFile,
			ISET1SystemDescriptions iSET1SystemDescriptions)
        {
		ISET1SystemDescriptions temp = new ISET1SystemDescriptions();
		if (iSET1SystemDescriptions != null)
		{
			temp.CopyFrom(iSET1SystemDescriptions);
		}

		ISET1SystemDescriptions iSET1SystemDescriptionsNew = ISET1SystemDescriptionsBO.Import(xmlISET1SystemDescriptionsFile);

		//user added descriptions anc characterizations are kept only
		if (iSET1SystemDescriptionsNew != null)
		{
			foreach (PumpDescriptionDictionary description in iSET1SystemDescriptionsNew.PumpDescriptions)
			{
				//insert new pump descriptions and characterizations from iSET1SystemDescriptionsNew into temp 
				if (!ISET1SystemDescriptionsBO.Contains(temp, description.DescriptionID))
				{
					PumpDescriptionDictionary pumpDictionary1 = new PumpDescriptionDictionary();
					pumpDictionary1.CopyFrom(description);
					temp.PumpDescriptions.Add(pumpDictionary1);
				}

				// Runs for newly added descriptions too, so characterizations are checked against
				// the fresh copy and are added only if that copy did not already bring them. The
				// description lookup below finds an entry because it was either present already or
				// just added.
				foreach (PumpCharacterization characterization in description.Characterizations)
				{
					if (!ISET1SystemDescriptionsBO.Contains(temp, description.DescriptionID, characterization))
					{
						PumpCharacterization pumpChar1 = new PumpCharacterization();
						pumpChar1.CopyFrom(characterization);
						ISET1SystemDescriptionsBO.FindPumpDictionary(temp, description.DescriptionID).Characterizations.Add(pumpChar1);
					}
				}
			}

			// Sampler descriptions follow the same rule: a copy of each unknown description, then
			// each characterization that is missing under it.
			foreach (SamplerDescriptionDictionary description in iSET1SystemDescriptionsNew.SamplerDescriptions)
			{
				//insert new sampler descriptions and characterizations from iSET1SystemDescriptionsNew into temp 
				if (!ISET1SystemDescriptionsBO.Contains(temp, description.DescriptionID))
				{
					SamplerDescriptionDictionary samplerDictionary1 = new SamplerDescriptionDictionary();
					samplerDictionary1.CopyFrom(description);
					temp.SamplerDescriptions.Add(samplerDictionary1);
				}

				foreach (SamplerCharacterization characterization in description.Characterizations)
				{
					if (!ISET1SystemDescriptionsBO.Contains(temp, description.DescriptionID, characterization))
					{
						SamplerCharacterization samplerChar1 = new SamplerCharacterization();
						samplerChar1.CopyFrom(characterization);
						ISET1SystemDescriptionsBO.FindSamplerDictionary(temp, description.DescriptionID).Characterizations.Add(samplerChar1);
					}
				}
			}
		}

		else
		{
			// Null tells the caller that the file yielded no descriptions, even when a current set
			// was supplied.
			temp = null;
		}        
            return temp;
        }
        public bool IsUserDefinedCharacterization(DescriptionID descID, BaseCharacterization characterization)
        {
            // Reads the field directly, so the business object must already have been created
            // through the property.
            return m_iSET1SystemDescriptionsBO.IsUserDefined(descID, characterization);
        }
    }
}
