/*
 * Keeps the pump's solvent type list in memory, loading it lazily from global driver storage under
 * the key "SolventTypeUserDefinitions" and writing it back on Save. The first read of SolventTypes
 * creates the business object, subscribes to its collection's change event and loads it. Later
 * Reload calls refresh that same object. Each collection change is raised again as
 * SolventTypesChanged. ImportXml reads a file in the single-solvent compressibility format or,
 * failing that, the library format, merges it into a copy of a given list and renames clashing
 * names. ExportXml passes the export to the business object.
 */
using System;
using System.Xml;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Import;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary> Service for reading and writing solvent types. </summary>
    public class SolventTypeDefinitionsService : ISolventTypeDefinitionsService
    {
        /// <summary>
        /// Storage used both for the plain read in Load and for the locked read-write cycle in
        /// Save; it is never replaced after construction.
        /// </summary>
        private readonly IDriverStorageService m_driverStorage;

        /// <summary>
        /// Null until SolventTypesBO is first read. Load dereferences this field directly, so Load
        /// must only run after the field is assigned, which the getter and the null check in Reload
        /// ensure.
        /// </summary>
        private SolventTypeDefinitionsBO m_solventTypesBO;

        public SolventTypeDefinitionsService(
                IDriverStorageService driverStorage
            )
        {
            m_driverStorage = driverStorage;
        }

        public event EventHandler SolventTypesChanged;

        /// <summary> Reload the data from the module storage. </summary>
        public void Reload()
        {
            // Before the first access there is nothing to refresh, so Reload does nothing and the
            // data is loaded lazily later.
            if (m_solventTypesBO != null)
            {
                Load();
            }
        }

        private SolventTypeDefinitionsBO SolventTypesBO
        {
            get
            {
                if (m_solventTypesBO == null)
                {
                    m_solventTypesBO = new SolventTypeDefinitionsBO();
                    // The handler is attached only when the object is created, so later calls to
                    // Reload never add a second handler.
                    m_solventTypesBO.SolventTypes.ObjectChanged += SolventTypes_ObjectChanged;

                    Load();
                }

                return m_solventTypesBO;
            }
        }

        private void SolventTypes_ObjectChanged(object sender, EventArgs e)
        {
            if (SolventTypesChanged != null)
            {
                SolventTypesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary> Gets the solvent types. </summary>
        public SolventTypeDefinitions SolventTypes
        {
            get { return SolventTypesBO.SolventTypes; }
        }

        private void Load()
        {
            // The using block spans the whole read, so its scope covers the deserialize path and
            // both default paths.
            using (new ObjectChangedLock(m_solventTypesBO.SolventTypes))
            {
                int cookie;
                string storedXml;

                m_driverStorage.Request("SolventTypeUserDefinitions", DriverDataMode.Read,
                                        DriverDataScope.Global, out cookie, out storedXml);

                try
                {
                    // An empty or missing stored value means nothing has been saved yet, so the
                    // defaults are used.
                    if (!string.IsNullOrEmpty(storedXml))
                    {
                        m_solventTypesBO.DeserializeCurrentSolventTypes(storedXml);
                    }
                    else
                    {
                        m_solventTypesBO.SetDefaults();
                    }
                }
                catch
                {
                    // Any failure while parsing the stored XML is swallowed and replaced by the
                    // defaults, so a corrupt entry does not stop loading.
                    m_solventTypesBO.SetDefaults();
                }
            }
        }

        /// <summary> Save user solvent types list, returns success. </summary>
        /// <returns> true if success; otherwise false.</returns>
        public bool Save()
        {
            try
            {
                string storingXml = SolventTypesBO.SerializeCurrentSolventTypes();

                // Starts at -1 so the finally block has a value to pass to Unlock even if Request
                // throws before assigning it.
                int cookie = -1;

                try
                {
                    string existingXml;

                    // The value read here is not used; this ReadWrite request supplies the cookie
                    // that Store and Unlock need.
                    m_driverStorage.Request("SolventTypeUserDefinitions", DriverDataMode.ReadWrite,
                                            DriverDataScope.Global, out cookie, out existingXml);

                    m_driverStorage.Store("SolventTypeUserDefinitions", storingXml, cookie, DriverDataMode.ReadWrite, DriverDataScope.Global);
                }
                finally
                {
                    // Runs whether or not Store succeeded, so the cookie is released before the
                    // outer catch turns any exception into false.
                    m_driverStorage.Unlock("SolventTypeUserDefinitions", cookie, DriverDataMode.ReadWrite,
                                           DriverDataScope.Global);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary> Export libray to file. </summary>
        /// <param name="xmlSolventFile">Xml file name.</param>
        /// <param name="solvents">Solvents to export.</param>
		public void ExportXml(string xmlSolventFile, SolventTypeDefinitions solvents)
		{
			SolventTypesBO.Export(solvents, xmlSolventFile);
		}

        /// <summary> Import solvent types xml. </summary>
        /// <returns> Imported solvent type definitions.</returns>
        /// <param name="newSolventTypeXml">Solvent types definition xml.</param>
        /// <param name="solventTypesCurrent">Solvent types definition.</param>
		public SolventTypeDefinitions ImportXml(string newSolventTypeXml, SolventTypeDefinitions solventTypesCurrent)
		{
            // The result is a new collection filled from solventTypesCurrent, so the merge does
            // not change the caller's list; a null input gives an empty start.
            SolventTypeDefinitions solventTypesReturn = new SolventTypeDefinitions();
            if(solventTypesCurrent != null)
            {
                solventTypesReturn.CopyFrom(solventTypesCurrent);
            }

			// The single-solvent format is tried first, and the library format only when that
			// yields nothing; exceptions from either are swallowed.
			var newTypes = LoadLDTSolventTypeFile(newSolventTypeXml);

			if (newTypes == null) 
			{
				try
				{
					newTypes = SolventTypesBO.Import(newSolventTypeXml);
				}
				catch (Exception)
				{
				}
			}

			if (newTypes != null)
			{
				foreach (var newType in newTypes.SolventTypeArray) 
				{
                    bool isDuplicate = false;
                    // The resource format is applied again on each pass until no entry in the
                    // result has that name, so a name can be wrapped more than once. The new
                    // type's name is changed even if the type is then skipped.
                    while(solventTypesReturn.FindSolventType(newType.SolventName) != null)
                    {
                        isDuplicate = true;
                        newType.SolventName = string.Format(PumpConfigResources.String_SolventNameResolution, newType.SolventName);
                    }

                    // A type whose name clashed is kept only if it is user defined; a clashing
                    // type that is not user defined is dropped.
                    if(isDuplicate == false || newType.IsUserDefinedType)
                    {
					    solventTypesReturn.SolventTypeArray.Add(newType);
				    }
                }
            }
            else
            {
                // Null tells the caller that neither format could be read, which differs from
                // returning an empty list.
                solventTypesReturn = null;
            }
            return solventTypesReturn;
        }

        private static SolventTypeDefinitions LoadLDTSolventTypeFile(string solventFile)
        {
            var solventCompressibility = new SolventCompressibilityBO(); 
            SolventCompressibility solvent = null;
            SolventTypeDefinitions solventType = null;

            try
            {
                solvent = solventCompressibility.Import(solventFile);
            }
            catch (Exception)
            {
            }

            if (solvent != null)
            {
                solventType = new SolventTypeDefinitions();
                var newType = new SolventTypeDefinitionType();

                newType.SolventName = solvent.SolventName;
                // A type built from a single solvent file gets the ID -1 here.
                newType.SolventTypeID = -1;

                foreach (var val in solvent.CompressTable.CompressValue)
                {
                    newType.CompressValues.Add(val);
                }

                newType.ThermalExpansion.FDEL = solvent.ThermalExpansion.FDEL;
                newType.ThermalExpansion.FDR = solvent.ThermalExpansion.FDR;
                newType.ThermalExpansion.FRO = solvent.ThermalExpansion.FRO;

                // Marks the Context as present before its fields are copied from the imported
                // solvent.
                newType.ContextSpecified = true;

                newType.Context.Comment = solvent.Context.Comment;
                newType.Context.CreationTime = solvent.Context.CreationTime;
                newType.Context.OperatorName = solvent.Context.OperatorName;
                newType.Context.Module.Revision = solvent.Context.Module.Revision;
                newType.Context.Module.Serial = solvent.Context.Module.Serial;
                newType.Context.Module.Type = solvent.Context.Module.Type;
                solventType.SolventTypeArray.Add(newType);
            }

            return solventType;
        }
    }
}
