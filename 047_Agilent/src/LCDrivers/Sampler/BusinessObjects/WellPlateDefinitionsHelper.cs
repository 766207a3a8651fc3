using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Resources;
using System.IO;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This class centralizes data referring to well plates.
    /// </summary>
    public static class WellPlateDefinitionsHelper
    {
        /// <summary>Mapper to map Strings and Enums to GUI</summary>
        static readonly ResourceMapper m_resourceMapper = new ResourceMapper(SamplerConfigResources.ResourceManager);

        /// <summary>
        /// One shared serializer instance serves every static serialization call below.
        /// </summary>
        static readonly WellPlateDefinitionsBO m_serializationBO = new WellPlateDefinitionsBO();

        /// <summary>
        /// Gets a wellplate definition that specifies mechanical limits of wellplates. Normal values for wellplates usually don't go
        /// below those values.
        /// </summary>
        public static TrayWellPlateDefinitionType WellPlateLowerLimits
        {
            get
            {
                // A new object is built on each access, so callers may change the result without
                // affecting the limits.
                return TrayWellPlateDefinitionType.CreateFrom(TrayUnitDefinitionsHelper.TrayUnitLowerLimits);
            }
        }

        /// <summary>
        /// Gets a wellplate definition that specifies mechanical limits of wellplates. Normal values for wellplates usually don't go
        /// above those values.
        /// </summary>
        public static TrayWellPlateDefinitionType WellPlateUpperLimits
        {
            get
            {
                return TrayWellPlateDefinitionType.CreateFrom(TrayUnitDefinitionsHelper.TrayUnitUpperLimits);
            }
        }

        /// <summary>
        /// Gets a wellplate definition that specifies default values for wellplates.
        /// </summary>
        public static TrayWellPlateDefinitionType WellPlateDefaults
        {
            get
            {
                return TrayWellPlateDefinitionType.CreateFrom(TrayUnitDefinitionsHelper.TrayUnitDefaults);
            }
        }

        /// <summary>
        /// A collection of the predefined wellplate definitions that are "known in advance".
        /// </summary>
        public static List<TrayWellPlateDefinitionType> PredefinedWellPlates
        {
            get
            {
                // Filled lazily from the predefined tray units that are well plates, then kept for
                // the lifetime of the process.
                if (m_predefinedWellplates == null)
                {
                    m_predefinedWellplates = new List<TrayWellPlateDefinitionType>();
                    foreach (TrayUnitDefinitionType unit in TrayUnitDefinitionsHelper.PredefinedTrayUnits)
                    {
                        if (unit.IsWellPlate)
                        {
                            m_predefinedWellplates.Add(TrayWellPlateDefinitionType.CreateFrom(unit));
                        }
                    }
                }
                // Returns copies so that callers cannot change the cached predefined definitions.
                return m_predefinedWellplates.ConvertAll<TrayWellPlateDefinitionType>(delegate(TrayWellPlateDefinitionType trayWellPlateDefinitionType)
                {
                    var copy = new TrayWellPlateDefinitionType();
                    copy.CopyFrom(trayWellPlateDefinitionType);
                    return copy;
                });
            }
        }

        static List<TrayWellPlateDefinitionType> m_predefinedWellplates = null;

        /// <summary>
        /// Finds a welplate definition in the predefined list
        /// </summary>
        /// <param name="unitIndentifier">the identifier name of the definition to search</param>
        /// <returns>the wellplate definition if it could be found, and null if not.</returns>
        public static TrayWellPlateDefinitionType FindInPredefinedWellplates(string unitIndentifier)
        {
            foreach (TrayWellPlateDefinitionType well in PredefinedWellPlates)
            {
                // The match is case-sensitive, and the result is a copy.
                if (well.Identifier == unitIndentifier)
                {
                    return well;
                }
            }
            return null;
        }

        #region serialization API

        /// <summary>
        /// Tries to deserialize a string with associated wellplate definitions data.
        /// </summary>
        /// <param name="xml">the xml string populating the well plate definitions</param>
        /// <returns>an empty WellPlateDefinitions object if the deserialization cannot be done, otherwise the deserialized WellPlateDefinitions object</returns>
        static public WellPlateDefinitions Deserialize(string xml)
        {
            try
            {
                // Any failure, such as bad XML or schema errors, yields an empty definitions
                // object instead of an exception.
                return m_serializationBO.Deserialize(xml);
            }
            catch(Exception)
            {
                return new WellPlateDefinitions();
            }
        }

        /// <summary>
        /// Serializes the current passed wellplate definitions in XML string
        /// </summary>
        /// <param name="definitions">the well plate definition singleton of the driver instance to serialize</param>
        static public string Serialize(WellPlateDefinitions definitions)
        {
            return m_serializationBO.Serialize(definitions);
        }

        /// <summary>
        /// Imports the passed XML source file into new wellplate definitions and returns a reference to them.
        /// </summary>
        /// <param name="fileName">Path to the source XML defintions asset</param>
        /// <returns>The imported wellplate definitions</returns>
        static public WellPlateDefinitions Import(string fileName)
        {
            return m_serializationBO.Import(fileName);
        }
       
        static public WellPlateDefinitions ImportWellPlateUserTypes(string fileName, WellPlateDefinitions wellPlateTypesCurrent)
        {
            try
            {
                // Read or parse failures from the file, and errors during the merge, all come back
                // as null.
                var wellPlateTypesImport = Import(fileName);

                return WellPlateDefinitionsHelper.MergeWellPlateUserTypes(wellPlateTypesCurrent, wellPlateTypesImport);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Exports all wellplate definitions of any kind.
        /// </summary>
        /// <param name="definitions">the wellplate definitions to serialize to XML</param>
        /// <param name="fileName">the target file</param>
        static public void ExportAll(WellPlateDefinitions definitions, string fileName)
        {
            m_serializationBO.Export(definitions, fileName);
        }


        /// <summary>
        /// Exports all user defined wellplates to an XML file. Files must not contain predefined wellplates.
        /// </summary>
        /// <param name="definitions"></param>
        /// <param name="fileName"></param>
        static public void ExportUserWellplates(WellPlateDefinitions definitions, string fileName)
        {
            // Only types that are not predefined tray units are written, so an exported file never
            // contains predefined plates.
            ExportAll(FilterWellPlateUserTypes(definitions), fileName);
        }
        #endregion
        #region iLcControl-dlg: CheckForValidWellPlateConfig() ... (taken 2. Nov 2007)

        #region Validation

        /// <summary>
        /// Returns validation info structure reports errors (if any) and number of objects verified.
        /// </summary>
        /// <param name="def">The definition to be validated (scope origin to outer context: dlg-editable copy of def).</param>
        /// <param name="strOldIdentifier">In given context the Identifier can be changed, that is, it is a copy of an existing definition; and don't validated as a duplicate for sure.</param>
        /// <returns>the list of validation errors found</returns>
        public static List<BOValidationError> ValidateWellPlate(WellPlateDefinitions wellPlateDefinitions, TrayWellPlateDefinitionType def, string strOldIdentifier)
        {
            var context = new ValidationContext();
            // Earlier errors are cleared so that the object shows only the results of this pass.
            def.ClearErrors();

            List<BOValidationError> errors = new List<BOValidationError>();
            
            // The order is: limits, then plausibility, then duplicate names, then ASCII. All of
            // the errors are collected.
            errors.AddRange(BOValidation.DoValidation(context, def, WellPlateLowerLimits, WellPlateUpperLimits));

            errors.AddRange(DoWellPlatePlausibilityCheck(def));
            errors.AddRange(DoCheckForNameDuplicatesTest(wellPlateDefinitions, def, strOldIdentifier));
            errors.AddRange(DoCheckForASCIIStringTest(def));

            foreach (BOValidationError e in errors)
            {
                IDataErrorInfoSet dataErrorInfoSet = e.Obj as IDataErrorInfoSet;
                if (dataErrorInfoSet != null)
                {
                    string strMessage = null;
                    // A limit error is formatted from three values and a unit; when a text is
                    // present, it takes precedence.
                    if (e.Values != null && e.Text.Length <= 0) // having a text AND values is not possible i.e. text takes precedence
                    {
                        strMessage = string.Format(SamplerConfigResources.Validation_ErrorEntryLimit, new object[] { m_resourceMapper.GetPropertyName(e.PropertyPath), (e.Values.GetValue(0)).ToString(), (e.Values.GetValue(1)).ToString(), (e.Values.GetValue(2)).ToString(), e.Unit });
                    }
                    else
                    {
                        strMessage = e.Text;
                    }
                    // The message is attached to the named property, so an editor can show it
                    // beside that field.
                    dataErrorInfoSet.SetDataPropertyError(e.Name, strMessage);
                }
            }
            return errors;
        }

        /// <summary>Checks for duplicate names. Called from ValidateWellPlate().</summary>
        /// <returns>the list of validation errors found</returns>
        static List<BOValidationError> DoCheckForNameDuplicatesTest(WellPlateDefinitions wellPlateDefinitions, TrayWellPlateDefinitionType def, string strOldIdentifier)
        {
            var results = new List<BOValidationError>();

            // Test for duplicates
            if (null==def || null==def.Identifier)
                return results;

            // A null def or identifier returns no errors, but a null collection throws.
            if (null == wellPlateDefinitions)
                throw new ArgumentNullException("WellPlateDefinitions was null!");

            // When the identifier is unchanged from strOldIdentifier, the duplicate search is
            // skipped, so a def is not reported as a duplicate of itself. This comparison is
            // case-sensitive, but the search below is not.
            if (String.Compare(def.Identifier, strOldIdentifier) != 0)
            {
                foreach (TrayWellPlateDefinitionType currentDef in wellPlateDefinitions.WellPlateDefinitionArray)
                {
                    // The case-insensitive match means that names differing only in case count as
                    // duplicates.
                    if (String.Compare(currentDef.Identifier, def.Identifier, true) == 0)
                    {
                        results.Add(new BOValidationError("Identifier", "Identifier", null, global::Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerConfigResources.Validation_ErrorDuplicateName, def, def));
                        break;
                    }
                }
            }
            return results;
        }

        /// <summary>Checks for correct literal characters in name</summary>
        /// <returns>the list of validation errors found</returns>
        static List<BOValidationError> DoCheckForASCIIStringTest(TrayWellPlateDefinitionType def)
        {
            var results = new List<BOValidationError>();

            if (null == def || null == def.Origin11DisplayName)
                return results;

            // String property having only ASCII chars
            if (!ValidationHelper.ContainsOnlyASCII(def.Origin11DisplayName))
            {
                results.Add(new BOValidationError("Origin11DisplayName", "Origin11DisplayName", null, global::Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerConfigResources.Validation_ErrorNonASCIICharFound, def, def));
            }

            return results;
        }

        /// <summary>
        /// Checks for the physical laws i.e. well dimesions must be feasible.
        /// </summary>
        /// <returns>the list of validation errors found</returns>
        static List<BOValidationError> DoWellPlatePlausibilityCheck(TrayWellPlateDefinitionType def)
        {
            // Each check returns at the first failure, so at most one plausibility error is
            // reported per call.
            var results = new List<BOValidationError>();

            if (null == def || null == def.Identifier)
                return results;

            // Name may not contain illegal chars
            if (def.Identifier.Contains("*"))
            {
                InsertWellPlatePlausibilityError(results, "Name", String.Format(SamplerConfigResources.Validation_ErrorIdentifier), def);
                return results;
            }
            // Height must be greater than depth
            if (def.Depth > def.Height)
            {
                InsertWellPlatePlausibilityError(results, "Depth", String.Format(SamplerConfigResources.Validation_ErrorDepthHeight, def.Depth, def.Height), def);
                return results;
            }

            var temp = def.YSize * 0.5;
            // Row offset must be at least size/2
            if (def.RowOffset < temp)
            {
                InsertWellPlatePlausibilityError(results, "RowOffset", String.Format(SamplerConfigResources.Validation_ErrorRowOffsetYSize, def.RowOffset, temp), def);
                return results;
            }
            // Column offset must be at least size/2
            temp = def.XSize * 0.5;
            if (def.ColumnOffset < temp)
            {
                InsertWellPlatePlausibilityError(results, "ColumnOffset", String.Format(SamplerConfigResources.Validation_ErrorColOffsetXSize, def.ColumnOffset, temp), def);
                return results;
            }
            // Length of the long axis must be greater than well width
            if (def.YSize > def.RowDistance)
            {
                InsertWellPlatePlausibilityError(results, "YSize", String.Format(SamplerConfigResources.Validation_ErrorYSizeRowDistance, def.YSize, def.RowDistance), def);
                return results;
            }
            // Column distance must be greater than well width (unless wells neighbored pairwise or this has no efect on overlap (equal 0)) 
            if (def.IsSquare || 0==def.ColumnShift)
            {
                if (def.XSize > def.ColumnDistance)
                {
                    InsertWellPlatePlausibilityError(results, "XSize", String.Format(SamplerConfigResources.Validation_ErrorXSizeColDistance, def.XSize, def.ColumnDistance), def);
                    return results;
                }
            }
            // The shift is folded into 0..0.5 rows and then scaled by RowDistance to give the
            // vertical offset. The well must fit within the diagonal distance,
            // sqrt(ColumnDistance² + offset²).
            var shift = (Math.Abs(def.ColumnShift) % def.RowDistance) / def.RowDistance; 
            if (shift > 0.5)
            {
                shift = 1.0 - shift;
            }
            shift *= def.RowDistance;
            shift = Math.Sqrt(def.ColumnDistance * def.ColumnDistance + shift*shift);
            if (def.XSize > shift)
            {
                InsertWellPlatePlausibilityError(results, "ColumnDistance", String.Format(SamplerConfigResources.Validation_ErrorColDistance, def.XSize-shift), def);
                return results;
            }
            // Maximum number of rows plus offset must be smaller than plate width (old: Column distance * maximum number of columns plus offset exceeds plate width)
            temp = def.RowDistance * Convert.ToDouble(def.NumRows - 1);
            temp += def.RowOffset + (double)(0.5 * def.YSize);
            if (temp > def.YWidth)
            {
                InsertWellPlatePlausibilityError(results, "RowDistance", String.Format(SamplerConfigResources.Validation_ErrorRowSpace, temp), def);
                return results;
            }
            // Negative column shift reduces plate width (except when directly corrected by row offset set target)
            temp = (def.ColumnShift >= 0.0) ? (temp + def.ColumnShift - def.YWidth) : (Math.Abs(def.ColumnShift) - (def.RowOffset - 0.5 * def.YSize));
            if (temp > 0.0)
            {
                InsertWellPlatePlausibilityError(results, "ColumnShift", string.Format(SamplerConfigResources.Validation_ErrorColumnShift, temp), def);
                return results;
            }
            // Maximum number of columns plus offset must be smaller than plate length
            temp = def.ColumnDistance * Convert.ToDouble(def.NumCols - 1);
            temp += def.ColumnOffset + (double)(0.5 * def.XSize);
            if (temp > def.XWidth)
            {
                InsertWellPlatePlausibilityError(results, "ColumnDistance", String.Format(SamplerConfigResources.Validation_ErrorColumnSpace, temp), def);
                return results;
            }
            return results;
        }

        #endregion
        #endregion

        #region private stuff

        #region wellplate Types

        /// <summary>
        /// Filters user defined wellplate types from all available weellplate types
        /// </summary>
        /// <param name="wellPlateDefs"></param>
        /// <returns>Collection of user defined types</returns>
        public static WellPlateDefinitions FilterWellPlateUserTypes(WellPlateDefinitions wellPlateDefs)
        {
            var res = new WellPlateDefinitions();
            foreach (TrayWellPlateDefinitionType wellPlateType in wellPlateDefs.WellPlateDefinitionArray)
            {
                // A plate counts as user-defined when its identifier is not a predefined tray
                // unit.
                if(null == TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(wellPlateType.Identifier))
                {
                    var temp = new TrayWellPlateDefinitionType();
                    temp.CopyFrom(wellPlateType);
                    res.WellPlateDefinitionArray.Add(temp);
                }
            }
            return res;
        }

        static WellPlateDefinitions MergeWellPlateUserTypes(WellPlateDefinitions wellPlateDefsA, WellPlateDefinitions wellPlateDefsB)
        {
            var ret = new WellPlateDefinitions();

            // The result starts from a copy of A, so neither input collection gains entries.
            ret.CopyFrom(wellPlateDefsA);

            foreach (TrayWellPlateDefinitionType wellPlateB in wellPlateDefsB.WellPlateDefinitionArray)
            {
                bool renamed = false;
                
                //make sure that only unique names are added:
                while (ret.Find(wellPlateB.Identifier) != null)
                {
                    renamed = true;
                    wellPlateB.Identifier = string.Format(SamplerConfigResources.String_WellplateNameResolution, wellPlateB.Identifier);
                }
                
                //renamed wellplates are only accepted if user defined
                if(!renamed || wellPlateB.IsUserDefinied)
                { 
                    var temp = new TrayWellPlateDefinitionType();
                    temp.CopyFrom(wellPlateB);
                    ret.AddUserDef(temp);
                }
            }
            return ret;
        }

        #endregion

        /// <summary>Little helper function: In particular, it does not conditionally add stuff or some else consideration. It simply does it.</summary>
        static void InsertWellPlatePlausibilityError(List<BOValidationError> errors, string spName, string errText, TrayWellPlateDefinitionType def)
        {
            errors.Add(new BOValidationError(spName, spName, null, errText, def, def));
        }

        #region wellplatedef serialization classes

        class WellPlateDefinitionsBO : DriverBaseBO<WellPlateDefinitions>
        {
            public WellPlateDefinitionsBO()
            {
            }
            protected override string GetXmlSchemaString()
            {
                return CurrentXmlSchemaResources.WELLPLATETYPEDEFINITIONS_XSD;
            }
            protected override List<ResourceManager> GetXmlSchemaResources()
            {
                return ResourceHierarchy.GetXmlSchemaResources();
            }
            
            protected override XmlSerializer CreateXMLSerializer()
            {
                return WellPlateDefinitionsSerializer.Create();
            }

            public WellPlateDefinitions Deserialize(string xml)
            {
                WellPlateDefinitions wellPlateDefinitions = new WellPlateDefinitions();
                Deserialize(wellPlateDefinitions, xml);
                return wellPlateDefinitions;
            }

            public string Serialize(WellPlateDefinitions definitions)
            {
                // The base Serialize is not public, so this wrapper exposes it.
                return base.Serialize(definitions); // wrapping because the method is not public in BeseClass
            }

            public WellPlateDefinitions Import(string fileName)
            {
                // The file is opened read-only and must already exist; a missing file throws, and
                // the caller's catch turns that into null.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    WellPlateDefinitions wellPlateDefinitions = new WellPlateDefinitions();
                    Deserialize(wellPlateDefinitions, fs);
                    return wellPlateDefinitions;
                }
            }

            public void Export(WellPlateDefinitions definitions, string fileName)
            {
                // FileMode.Create overwrites any existing target file.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    Serialize(definitions, fs);
                }
            }
        }
        #endregion

        #region wellplate context classes

        class ValidationContext : IValidationContext
        {
            readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();

            public void MarkForExclusion(IBusinessObject obj)
            {
                // Objects are added only once, so the list holds no duplicates.
                if (!m_exclusionList.Contains(obj))
                {
                    m_exclusionList.Add(obj);
                }
            }

            public bool IsMarkedForExclusion(IBusinessObject obj)
            {
                return m_exclusionList.Contains(obj);
            }
        }

        #endregion
        #endregion 
    }
}
