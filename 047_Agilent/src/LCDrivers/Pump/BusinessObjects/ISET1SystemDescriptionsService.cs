using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public class ISET1SystemDescriptionsService : IISET1SystemDescriptionsService
    {
        private readonly DriverBase.DriverBaseBO.IDriverStorageService m_driverStorage;
        private ISET1SystemDescriptionsBO m_iSET1SystemDescriptionsBO;

        public event EventHandler ISET1SystemDescriptionsChanged;

        /// <summary>
        /// All persistence uses the "ISET1SystemDescriptions" global storage key.
        /// </summary>
        public ISET1SystemDescriptionsService(DriverBase.DriverBaseBO.IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
        }

        /// <summary>
        /// Reloads the ISET1SystemDescriptions from the backing store. 
        /// Any unsaved changes to the current set of ISET1SystemDescriptions will be discarded.
        /// </summary>
        public void Reload()
        {
            // Goes through the property, so this creates the business object with defaults and
            // then loads from storage, even on the first call.
            if (this.ISET1SystemDescriptionsBO != null)
                Load();
        }

        private ISET1SystemDescriptionsBO ISET1SystemDescriptionsBO
        {
            get
            {
                if (m_iSET1SystemDescriptionsBO == null)
                {
                    m_iSET1SystemDescriptionsBO = new ISET1SystemDescriptionsBO();
                    m_iSET1SystemDescriptionsBO.ISET1SystemDescriptions.ObjectChanged += ISET1SystemDescriptionsObjectChanged;
                    // The first access only sets defaults and does not read storage; stored
                    // descriptions appear only after Reload.
                    m_iSET1SystemDescriptionsBO.SetDefaults();
                }
                return m_iSET1SystemDescriptionsBO;
            }
        }

        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get
            {
                return this.ISET1SystemDescriptionsBO.ISET1SystemDescriptions;
            }
        }

        void ISET1SystemDescriptionsObjectChanged(object sender, EventArgs e)
        {
            if (this.ISET1SystemDescriptionsChanged != null)
                ISET1SystemDescriptionsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Load the ISET1SystemDefinitions from the backing store.
        /// </summary>
        private void Load()
        {
            // Notifications are suppressed so loading or resetting does not raise
            // ISET1SystemDescriptionsChanged.
            using (new ObjectChangedLock(m_iSET1SystemDescriptionsBO.ISET1SystemDescriptions))
            {
                int uid;
                string xmlISET1SystemDescriptionnsInStorage;
                m_driverStorage.Request("ISET1SystemDescriptions",
                                        DriverBase.DriverBaseBO.DriverDataMode.Read,
                                        DriverBase.DriverBaseBO.DriverDataScope.Global,
                                        out uid,
                                        out xmlISET1SystemDescriptionnsInStorage);
                try
                {
                    if (!String.IsNullOrEmpty(xmlISET1SystemDescriptionnsInStorage))
                    {
                        m_iSET1SystemDescriptionsBO.DeserializeUserDefinedISET1SystemDescriptions(xmlISET1SystemDescriptionnsInStorage);
                    }
                    else
                    {
                        m_iSET1SystemDescriptionsBO.SetDefaults();
                    }
                }
                catch
                {
                    m_iSET1SystemDescriptionsBO.SetDefaults();
                }
            }
        }

        /// <summary>
        /// Save the ISET1SystemDefinitions in MID storage.
        /// Unsaved changes that were loaded from the backing store before calling Save(), are saved back into the backing store.
        /// </summary>
        /// <returns>Returns true if changes were saved, false otherwise.</returns>
        public bool Save()
        {
            try
            {
                // Reads the field directly; before the property is first accessed it is null and
                // Save returns false.
                string xmlISET1SystemDescriptionnsInStorage = m_iSET1SystemDescriptionsBO.SerializeUserDefinedISET1SystemDescriptions();

                // -1 lets the finally Unlock run even when Request fails.
                int uid = -1;
                try
                {
                    string result;
                    // Ignore the return string.
                    m_driverStorage.Request("ISET1SystemDescriptions", DriverBase.DriverBaseBO.DriverDataMode.ReadWrite,
                                            DriverBase.DriverBaseBO.DriverDataScope.Global, out uid, out result);

                    m_driverStorage.Store("ISET1SystemDescriptions", xmlISET1SystemDescriptionnsInStorage, uid,
                                        DriverBase.DriverBaseBO.DriverDataMode.ReadWrite, DriverBase.DriverBaseBO.DriverDataScope.Global);
                }
                finally
                {
                    m_driverStorage.Unlock("ISET1SystemDescriptions", uid,
                                           DriverBase.DriverBaseBO.DriverDataMode.ReadWrite, DriverBase.DriverBaseBO.DriverDataScope.Global);
                }

                return true; // changes saved
            }
            catch
            {
                return false; // something went wrong, no changes saved
            }
        }

        /// <summary>
        /// Export ISET1SystemDefinitions in xml format.
        /// </summary>
        /// <param name="xmliSET1SystemDescriptionsFile">Absolute path of the xml file to write.</param>
        /// <param name="iSET1SystemDescriptions">The ISET1SystemDefinitions to export in xml format.</param>
        public void ExportXml(string xmliSET1SystemDescriptionsFile, ISET1SystemDescriptions iSET1SystemDescriptions)
        {
            ISET1SystemDescriptionsBO.Export(iSET1SystemDescriptions, xmliSET1SystemDescriptionsFile);
        }

        /// <summary>
        /// Imports all ISET1SystemDescriptions that could be found in the specified xml file.
        /// </summary>
        /// <param name="xmlISET1SystemDescriptionsFile">Absolute path to the xml file containing the ISET1SystemDescriptions to be imported.</param>
        /// <param name="iSET1SystemDescriptions">current set of ISET1SystemDescriptions</param>
        /// <returns>The list of all imported ISET1SystemDescriptions including the those provided in the iSET1SystemDescriptions paramerter. 
        /// If the xml file cannot be imported, null is returned.</returns>
        public ISET1SystemDescriptions ImportXml(string xmlISET1SystemDescriptionsFile,
            ISET1SystemDescriptions iSET1SystemDescriptions)
        {
            // Merges into a copy, so the caller's collection stays unchanged.
            ISET1SystemDescriptions iSET1SystemDescriptionsAll = new ISET1SystemDescriptions();

            if (iSET1SystemDescriptions != null)
                iSET1SystemDescriptionsAll.CopyFrom(iSET1SystemDescriptions); // Copy of current list of iSET1SystemDescriptions 

            // Exceptions from Import are not caught here and reach the caller; only a null result
            // gives a null return.
            ISET1SystemDescriptions definitionsFromXmlISET1SystemDescriptionsFile = ISET1SystemDescriptionsBO.Import(xmlISET1SystemDescriptionsFile);

            if (definitionsFromXmlISET1SystemDescriptionsFile != null)
            {
                // A description whose ID already exists is not added again, but its
                // characterizations are still merged into the existing one.
                foreach (PumpDescriptionDictionary imp in definitionsFromXmlISET1SystemDescriptionsFile.PumpDescriptions)
                {
                    // Make sure we don't add an iSET1SystemDescriptions with the same DescriptionID.
                    if (!ISET1SystemDescriptionsBO.Contains(iSET1SystemDescriptionsAll, imp.DescriptionID))
                    {
                        PumpDescriptionDictionary tempPumpDescription = new PumpDescriptionDictionary();
                        tempPumpDescription.CopyFrom(imp);
                        iSET1SystemDescriptionsAll.PumpDescriptions.Add(tempPumpDescription);
                    }


                    foreach (PumpCharacterization pumpChar in imp.Characterizations)
                    {
                        if (!ISET1SystemDescriptionsBO.Contains(iSET1SystemDescriptionsAll, imp.DescriptionID, pumpChar))
                        {
                            PumpCharacterization tempPumpChar = new PumpCharacterization();
                            tempPumpChar.CopyFrom(pumpChar);
                            // Works because the description with this ID was either already
                            // present or added just above.
                            ISET1SystemDescriptionsBO.FindPumpDictionary(iSET1SystemDescriptionsAll, imp.DescriptionID).Characterizations.Add(tempPumpChar);
                        }
                    }
                }

                // Samplers merge the same way as pumps: the ID is added once, then each new
                // characterization is copied in.
                foreach (SamplerDescriptionDictionary imp in definitionsFromXmlISET1SystemDescriptionsFile.SamplerDescriptions)
                {
                    // Make sure we don't add an iSET1SystemDescriptions with the same DescriptionID.
                   if (!ISET1SystemDescriptionsBO.Contains(iSET1SystemDescriptionsAll, imp.DescriptionID))
                    {
                        SamplerDescriptionDictionary tempSamplerDescription = new SamplerDescriptionDictionary();
                        tempSamplerDescription.CopyFrom(imp);
                        iSET1SystemDescriptionsAll.SamplerDescriptions.Add(tempSamplerDescription);
                    }


                    foreach (SamplerCharacterization samplerChar in imp.Characterizations)
                    {
                        if (!ISET1SystemDescriptionsBO.Contains(iSET1SystemDescriptionsAll, imp.DescriptionID, samplerChar))
                        {
                            SamplerCharacterization tempSamplerChar = new SamplerCharacterization();
                            tempSamplerChar.CopyFrom(samplerChar);
                            ISET1SystemDescriptionsBO.FindSamplerDictionary(iSET1SystemDescriptionsAll, imp.DescriptionID).Characterizations.Add(tempSamplerChar);
                        }
                    }
                }
            }
            else
            {
                iSET1SystemDescriptionsAll = null;
            }
            return iSET1SystemDescriptionsAll;
        }

        /// <summary>
        /// Uses the field directly, so the business object must already have been created through
        /// the property.
        /// </summary>
        public bool IsUserDefinedCharacterization(DescriptionID descID, BaseCharacterization characterization)
        {
            return m_iSET1SystemDescriptionsBO.IsUserDefined(descID, characterization);
        }
    }
}
