using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Agilent.DriverBase.DriverBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Helper class for working with well plate defintions.
	/// </summary>
    public static class WellPlateDefinitionsHelper
    {

        /// <summary>
        /// Maps property paths of validation errors to display names for the limit-violation
        /// message built in ValidateWellPlate.
        /// </summary>
        private static readonly ResourceMapper m_resourceMapper = new ResourceMapper(FractionCollectorConfigResources.ResourceManager);
        /// <summary>
        /// One shared serializer instance backs Deserialize, Serialize, Import and both export
        /// methods.
        /// </summary>
        private static readonly WellPlateDefinitionsBO m_serializationBO = new WellPlateDefinitionsBO();


        /// <summary>
        /// Lower value limits for well plates. 
        /// </summary>
        static public TrayWellPlateDefinitionType WellPlateLowerLimits
        {
            get
            {
                // Well plate limits are derived from the generic tray unit limits, so changing
                // those limits changes well plate validation too.
                LCBaseBO.TrayUnitDefinitionType limits =Agilent.LCDrivers.LCBaseBO.TrayUnitDefinitionsHelper.TrayUnitLowerLimits;
                return TrayWellPlateDefinitionType.CreateFrom(limits);                                                       
            }
        }

        /// <summary>
        /// Upper value limits for well plates. 
        /// </summary>
        static public TrayWellPlateDefinitionType WellPlateUpperLimits
        {
            get
            {
                LCBaseBO.TrayUnitDefinitionType limits = LCBaseBO.TrayUnitDefinitionsHelper.TrayUnitUpperLimits;
                return TrayWellPlateDefinitionType.CreateFrom(limits);
            }
        }


        /// <summary>
        /// Default values to be used for new well plates in the UI 
        /// </summary>
        static public TrayWellPlateDefinitionType WellPlateDefaults
        {
            get
            {
                LCBaseBO.TrayUnitDefinitionType defaults = LCBaseBO.TrayUnitDefinitionsHelper.TrayUnitDefaults;
                return TrayWellPlateDefinitionType.CreateFrom(defaults);
            }
        }


        /// <summary>
        /// Filled lazily on first access and kept for the process lifetime; callers only ever
        /// receive copies of its items.
        /// </summary>
        static private List<TrayWellPlateDefinitionType> m_predefinedWellplates = null;
		/// <summary>
		/// Get List of predefined Well Plates.
		/// </summary>
		/// <value>List of predefined WellPlates.</value>
        static public List<TrayWellPlateDefinitionType> PredefinedWellPlates
		{
			get
			{
                // The cache is built without locking, so two threads reaching this at once may
                // each build a list; the last assignment wins.
                if (m_predefinedWellplates == null)
				{
                    m_predefinedWellplates = new List<TrayWellPlateDefinitionType>();

                    List<TrayUnitDefinitionType> trayUnits = TrayUnitDefinitionsHelper.PredefinedTrayUnits;

                    foreach (TrayUnitDefinitionType trayUnit in trayUnits)
                    {
                        // Only tray units flagged as well plates are cached; other predefined tray
                        // units are skipped.
                        if (trayUnit.IsWellPlate)
                        {
                            m_predefinedWellplates.Add(TrayWellPlateDefinitionType.CreateFrom(trayUnit));
                        }                        
                    }         
				} 
                // return a copy of our list, because the businee object TrayWellPlateDefinitionType is not permitted to be part of more than one collection                
                return m_predefinedWellplates.ConvertAll<TrayWellPlateDefinitionType>(delegate(TrayWellPlateDefinitionType trayWellPlateDefinitionType)
                {
                    // Each call hands out fresh copies, so a caller may add the returned items to
                    // its own collection or edit them without touching the cache.
                    TrayWellPlateDefinitionType outObj = new TrayWellPlateDefinitionType();
                    outObj.CopyFrom(trayWellPlateDefinitionType);
                    return outObj;
                }); ;
			}
		}


		/// <summary>
		/// This function searches for a given well plate identifer within the predefined well plates.
		/// </summary>
		/// <param name="unitIndentifier">Identifer of a well plate.</param>
        /// <returns>Defintion (read only copy) of a found well plate, else null.</returns>
        public static TrayWellPlateDefinitionType FindInPredefinedWellplates(string unitIndentifier)
		{
            // we return a copy of the business object, because it is not permitted to be part of several collections
            foreach (TrayWellPlateDefinitionType wpd in PredefinedWellPlates)
			{
				// Matching is exact and case-sensitive here, unlike the duplicate-name check,
				// which ignores case.
				if (wpd.Identifier == unitIndentifier)
					return wpd;
			}
			// Null signals that the identifier is not a predefined well plate.
			return null;
		}



        /// <summary>
        /// Deserialize a well plate definition from xml.
        /// </summary>
        /// <param name="xml">xml string containing a well plate definition.</param>
        /// <returns>Well plate definition or an empty one in case of errors during deserialization.</returns>
        public static WellPlateDefinitions Deserialize(string xml)
        {
            try
            {
                // Any failure, including malformed xml or a schema mismatch, is swallowed below
                // and yields an empty definitions object, so callers cannot tell a bad input from
                // an empty one.
                return m_serializationBO.Deserialize(xml);
            }
            catch (Exception)
            {
                return new WellPlateDefinitions();
            }
        }

        /// <summary>
        /// Serialize a well plate definition to xml.
        /// </summary>
        /// <param name="definitions">Well plate definition.</param>
        /// <returns>xml string - throws an exception in case of failures.</returns>
        public static string Serialize(WellPlateDefinitions definitions)
        {
            return m_serializationBO.Serialize(definitions);
        }


        /// <summary>
        /// Import a well plate definition from a file.
        /// </summary>
        /// <param name="fileName">File containing a well plate definition.</param>
        /// <returns>Well plate definition - may be an empty one in case of errors during deserialization.</returns>
        public static WellPlateDefinitions Import(string fileName)
        {
            // Unlike Deserialize, this lets file and parse exceptions propagate to the caller.
            return m_serializationBO.Import(fileName);
        }

        /// <summary>
        /// Imports the well plate types and merges then with currently
        /// used well plate types.
        /// </summary>
        /// <param name="fileName">File to import the well plate types from.</param>
        /// <param name="wellPlateTypesCurrent">Cuttently applied/used well plate types.</param>
        /// <returns>A new well plate type object with the merged types,
        /// a null is reqturned if import fails.</returns>
        public static WellPlateDefinitions ImportWellPlateUserTypes(
            string fileName, WellPlateDefinitions wellPlateTypesCurrent)
        {
            try
            {
                // Import exceptions and merge exceptions both end in the catch below and are
                // reported as a null result.
                WellPlateDefinitions wellPlateTypesImport = Import(fileName);
                return MergeWellPlateUserTypes(wellPlateTypesCurrent, wellPlateTypesImport);
            }
            catch (Exception)
            {
                // error is handeld by calling method, simply return null as indicator
                return null;
            }
        }

        /// <summary>
        /// Export a well plate definition to a file.
        /// </summary>
        /// <param name="definitions">Well plate definition.</param>
        /// <param name="fileName">File containing a well plate definition.</param>
        public static void ExportAll(WellPlateDefinitions definitions, string fileName)
        {
            m_serializationBO.Export(definitions, fileName);
        }

        /// <summary>
        /// Export only the user well plate types to a file.
        /// </summary>
        /// <param name="definitions">Well plate definition to export from.</param>
        /// <param name="fileName">File containing a well plate definition.</param>
        public static void ExportUserWellplates(WellPlateDefinitions definitions, string fileName)
        {
            // Predefined types are filtered out first, so the exported file holds copies of the
            // user types only.
            ExportAll(FilterWellPlateUserTypes(definitions), fileName);
        }




        /// <summary>
        /// Execute validation tests on TrayWellPlateDefinitionType.
        /// </summary>
        /// <param name="wellPlateDefinitions">WellPlateDefinitions from TrayUnitBrowserManager. Needed to perform name duplicates check.</param>
        /// <param name="def">TrayWellPlateDefinitionType to validate.</param>
        /// <param name="strOldIdentifier">Former identifier (programmatic value, not the displayed one)</param>
        /// <returns>A List containing eventual errors found in the well plate object.</returns>
        public static List<BOValidationError> ValidateWellPlate(WellPlateDefinitions wellPlateDefinitions, TrayWellPlateDefinitionType def, string strOldIdentifier)
        {
            // A fresh context per call keeps exclusion marks from an earlier validation from
            // leaking into this one.
            ValidationContext ctx = new ValidationContext();
            // Old errors are cleared first so the UI only shows errors from this run.
            def.ClearErrors();
            List<BOValidationError> validationErrors = new List<BOValidationError>();
            // Order matters: the range checks run first, then the geometry checks, then the name
            // check; all errors are collected rather than stopping at the first.
            validationErrors.AddRange(BOValidation.DoValidation(ctx, def, WellPlateLowerLimits, WellPlateUpperLimits));
            // next tests
            validationErrors.AddRange(DoWellPlatePlausibilityCheck(def));
            // after first tests. make sure WellPlateDefinitions is set
            validationErrors.AddRange(DoCheckForNameDuplicatesTest(wellPlateDefinitions, def, strOldIdentifier));

            // ther final step: assign errors to data info inperface. This is needed for the user interface.
            foreach (BOValidationError err in validationErrors)
            {
                IDataErrorInfoSet idataErrorSet = err.Obj as IDataErrorInfoSet;
                if (idataErrorSet != null)
                {
                    string error;
                    // Prebuilt text wins; otherwise the three limit values and the unit are
                    // formatted into the generic limit message, which assumes Values holds at
                    // least three entries.
                    if ((err.Values == null) || ((err.Text.Length > 0)))
                    {
                        error = err.Text;
                    }
                    else
                    {
                        error = String.Format(FractionCollectorConfigResources.Validation_ErrorEntryLimit,
                            m_resourceMapper.GetPropertyName(err.PropertyPath) as String,
                            err.Values.GetValue(0).ToString(),
                            err.Values.GetValue(1).ToString(),
                            err.Values.GetValue(2).ToString(),
                            err.Unit);
                    }
                    // Attaches the message to the named property so data-bound controls can show
                    // it.
                    idataErrorSet.SetDataPropertyError(err.Name, error);
                }
            }
            return validationErrors;
        }


        /// <summary>
        /// Implementation of a test which checks if a given well plate name
        /// has a double reference within the given WellPlateDefintions array.
        /// </summary>
        /// <param name="wellPlateDefinitions">Currently used well plate types.</param>
        /// <param name="def">TrayWellPlateDefinitionType</param>
        /// <param name="strOldIdentifier">Old identifier of the well plate, required in order to check up identifier changes)</param>
        /// <returns>A System.Collections.Generic.List<BOValidationError> containing all errors of this test.</returns>
        private static List<BOValidationError> DoCheckForNameDuplicatesTest(WellPlateDefinitions wellPlateDefinitions, TrayWellPlateDefinitionType def, string strOldIdentifier)
        {
            List<BOValidationError> retErrors = new List<BOValidationError>();
            // A missing definition or identifier yields no duplicate error rather than an
            // exception.
            if (def == null || def.Identifier == null)
                return retErrors;

            // test will use currently applied (public) well plate types
            if (wellPlateDefinitions == null)
            {
                // Thrown only after the null identifier check above, so a definition without an
                // identifier never reaches this.
                throw new ArgumentNullException("WellPlateDefinitions was null!");
            }

            // Case-sensitive compare: an unchanged identifier skips the scan, so editing a plate
            // does not report a clash with itself. A change of letter case alone still triggers
            // the scan, and it then matches the plate's own entry.
            if (String.Compare(def.Identifier, strOldIdentifier, false) != 0)
            {
                // we have a change for the name --> we scan for a double		
                foreach (TrayWellPlateDefinitionType defTmp in wellPlateDefinitions.WellPlateDefinitionArray)
                {
                    // ignore case, we write to the driver behind
                    if (String.Compare(defTmp.Identifier, def.Identifier, true /* ignore case */ ) == 0)
                    {
                        // double name, we have an error now
                        // Error-Object SHOULD be the same as the object that contains the errors.
                        retErrors.Add(new BOValidationError("Identifier", "Identifier", null,
                            FractionCollectorConfigResources.Validation_ErrorDuplicateName,
                            /* ListHelper */ def, /* the object itself */def));
                        // One duplicate is enough to report; later matches add nothing.
                        break;
                    }
                }
            }
            return retErrors;
        }


        /// <summary>
        ///  Implementation of a test which checks if a given well plate makes sense...
        /// </summary>
        /// <param name="def">TrayWellPlateDefinitionType</param>
        /// <returns>A System.Collections.Generic.List<BOValidationError> containing all errors of this test.</returns>
        private static List<BOValidationError> DoWellPlatePlausibilityCheck(TrayWellPlateDefinitionType def)
        {
            List<BOValidationError> retErrors = new List<BOValidationError>();
            // The plausibility checks stop at the first failure, so at most one geometry error is
            // reported per run.
            if (def == null || def.Identifier == null)
                return retErrors;

            // *, it's not allowed for a well plate identifier as this is a reserved value

            // One general notice here, these tests are part of instrument driver value generation.
            // If these tests are changes, it is necessary to copy them to 
            // the file WellPlateTests.cs.

            if (def.Identifier.Contains("*"))
            {
                // Identifiers with '*' are rejected before any dimension is checked.
                InsertWellPlatePlausibilityError(retErrors, "Name",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorIdentifier),
                    def);
                return retErrors;
            }

            // Height > depth
            if (def.Depth > def.Height)
            {
                InsertWellPlatePlausibilityError(retErrors, "Depth",
                     String.Format(FractionCollectorConfigResources.Validation_ErrorDepthHeight, def.Depth, def.Height),
                     def);
                return retErrors;
            }

            // Half the well size must fit between the plate edge and the first well centre, e.g.
            // YSize 8 needs RowOffset of at least 4.
            double halfY = def.YSize * 0.5;
            if (def.RowOffset < halfY)
            {
                InsertWellPlatePlausibilityError(retErrors, "RowOffset",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorRowOffsetYSize, def.RowOffset, halfY),
                    def);
                return retErrors;
            }

            double halfX = def.XSize * 0.5;
            if (def.ColumnOffset < halfX)
            {
                InsertWellPlatePlausibilityError(retErrors, "ColumnOffset",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorColOffsetXSize, def.ColumnOffset, halfX),
                    def);
                return retErrors;
            }

            if (def.YSize > def.RowDistance)
            {
                InsertWellPlatePlausibilityError(retErrors, "YSize",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorYSizeRowDistance, def.YSize, def.RowDistance),
                    def);
                return retErrors;
            }

            // The plain spacing check applies only to square wells or unshifted columns; shifted
            // round wells fall through to the diagonal check below.
            if (def.IsSquare || def.ColumnShift == 0.0)
            {
                if (def.XSize > def.ColumnDistance)
                {
                    InsertWellPlatePlausibilityError(retErrors, "XSize",
                        String.Format(FractionCollectorConfigResources.Validation_ErrorXSizeColDistance, def.XSize, def.ColumnDistance),
                        def);
                    return retErrors;
                }
            }

            // Just testing against the value named ColumnDistance (along direct y line) could be wrong here. If def.ColumnShift != 0.0, also ColumnDistance (DistanceX) has to 
            // be taken into account, because it seems likely that the wells are positioned with an angle to  the main axes. 
            // To be a little bit more precise, one should have a deeper look to the complete geometry. Currently this method is calculation with simple geometrical rectangular triangles.
            // Geometrical sketch:
            //  -----------------*------------------*-
            //  |                 |                 | 
            //  |                 |                 |
            //  |                 |                 |
            //  |                 |                 |
            //  --------------------------------------
            //  |                 |  =>C            |
            //  |                 |                 |
            //  |                 |                 |
            //  |                 |                 |
            //  --------------------------------------
            //  
            //  -----------------*------------------*-----
            //  |                 |<=B              |   |      
            //  |                 |                 |   | col (well) length
            //  |                 |                 |   |   ^
            //  |                 |_                |   A => v
            //  |               _|<        |       |   |
            //  |             _|   =>D    |       |   |
            //  |          _|             |       |   |
            //  |        |"              |       |   V
            //  ----------------*--------------------------
            // some naming:
            // a... left wells margin to first well center  (= def.ColumnOffset)
            // A,B,C,D, simple a dimensions
            // xN x position of well N (center)
            // yN y position of well N (center)
            // 
            // - A = a (x0 - aN/2) // Y direction

            //  - A = a = sin(ColumnShift%(rowDistance/2)) * rowDistance // Y direction		
            // first well has to fit in plate for worst case (drawing able also first well)
            // B = a = sin (ColumnShift%(rowDistance/2)) * rowDistance

            // C will be calculated in second step
            //				C = tan(ColumnShift) * (columnDistance - xSize)
            // and condition is
            //				|C| + |A| <= columnDistance - xSize

            // second: center of last well on its row: XWith
            // third: center of last well on its row: YWith

            double mod = (Math.Abs(def.ColumnShift) / def.RowDistance) % 1.0;
            // Folds the remainder so the shift is measured to the nearest position, e.g. a
            // remainder of 0.7 becomes 0.3. The 0.5 threshold and the 1.0 fold treat the remainder
            // as a fraction of RowDistance.
            if (mod > 0.5)
                mod = 1.0 - mod;
            // The folded fraction is scaled back to a Y offset between neighbouring wells.
            mod *= def.RowDistance;

            // Diagonal distance between neighbouring well centres; the well width must not exceed
            // it, e.g. ColumnDistance 3 and an offset of 4 allow an XSize up to 5.
            double sqrt = Math.Sqrt(def.ColumnDistance * def.ColumnDistance + mod * mod);
            if (def.XSize > sqrt)
            {
                InsertWellPlatePlausibilityError(retErrors, "ColumnDistance",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorColDistance, (def.XSize - sqrt)), def);
                return retErrors;
            }

            // Span from the first to the last row centre, e.g. 8 rows at 9 give 63; adding the
            // offset and half a well gives the extent to check against YWidth.
            sqrt = def.RowDistance * Convert.ToDouble(def.NumRows - 1);	// -1: distance between biggest index according given distance
            sqrt += def.RowOffset + halfY;

            if (sqrt > def.YWidth)
            {
                InsertWellPlatePlausibilityError(retErrors, "RowDistance",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorRowSpace, sqrt), def);
                return retErrors;
            }

            // A positive shift moves wells down, so the shifted extent must stay within YWidth; a
            // negative shift must not pass the room above the first row.
            if (def.ColumnShift >= 0.0)
            {
                sqrt += def.ColumnShift - def.YWidth;
            }
            else
            {
                // Assigned rather than added: the row extent computed above is discarded in this
                // branch.
                sqrt = Math.Abs(def.ColumnShift) - (def.RowOffset - halfY);
            }
            if (sqrt > 0.0)
            {
                InsertWellPlatePlausibilityError(retErrors, "ColumnShift",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorColumnShift, sqrt), def);
                return retErrors;
            }

            // Same extent check along X, e.g. 12 columns at 9 with offset 14 and half-width 3 give
            // 116.
            sqrt = def.ColumnDistance * Convert.ToDouble(def.NumCols - 1); // -1: see above
            sqrt += def.ColumnOffset + halfX;

            if (sqrt > def.XWidth)
            {
                InsertWellPlatePlausibilityError(retErrors, "ColumnDistance",
                    String.Format(FractionCollectorConfigResources.Validation_ErrorColumnSpace, sqrt), def);
                return retErrors;
            }

            return retErrors;
        }


        /// <summary>
        /// Retrieve only user defined well plates.
        /// </summary>
        /// <param name="wellPlateDefs">Well plate types to retrieve only user defined from.</param>
        /// <returns>New well plate defintion containing only user types.</returns>
        public static WellPlateDefinitions FilterWellPlateUserTypes(WellPlateDefinitions wellPlateDefs)
        {
            WellPlateDefinitions retWp = new WellPlateDefinitions();
            foreach (TrayWellPlateDefinitionType def in wellPlateDefs.WellPlateDefinitionArray)
            {
                // A plate counts as user defined when its identifier is not among the predefined
                // tray units; the kept plates are copied so the source collection stays untouched.
                if (TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(def.Identifier) == null)
                {
                    TrayWellPlateDefinitionType defCopy = new TrayWellPlateDefinitionType();
                    defCopy.CopyFrom(def);
                    retWp.WellPlateDefinitionArray.Add(defCopy);
                }
            }
            return retWp;
        }

        /// <summary>
        /// Merges user well plate types from another well plate type collection
        /// in the current one.
        /// </summary>
        /// <param name="wellPlateDefsA">Well plate types to retrieve only user defined from.</param>
        /// <param name="wellPlateDefsB">Well plate types to retrieve only user defined from.</param>
        /// <returns>New well plate defintion containing the merged onw well plate types.</returns>
        /// <remarks>This method resolves name conflicts by automatically
        /// renaming name of a well plate type that occurs more than once!</remarks>
        private static WellPlateDefinitions MergeWellPlateUserTypes(
            WellPlateDefinitions wellPlateDefsA,
            WellPlateDefinitions wellPlateDefsB)
        {
            // The collection A passed in is never modified; everything is copied into a new
            // result.
            bool hasToBeRenamed;
            WellPlateDefinitions ret = new WellPlateDefinitions();

            // First, copy ALL types from first (A)
            ret.CopyFrom(wellPlateDefsA);

            foreach (TrayWellPlateDefinitionType def in wellPlateDefsB.WellPlateDefinitionArray)
            {
                hasToBeRenamed = false;
                // Keeps applying the rename format until the name is free, so repeated clashes
                // nest the pattern. Note that def is an item of B and is renamed in place.
                while (ret.Find(def.Identifier) != null)
                {
                    // resolve naming conflict within the definitions by
                    // renaming it
                    hasToBeRenamed = true;
                    def.Identifier = String.Format(
                        FractionCollectorConfigResources.String_WellplateNameResolution, 
                        def.Identifier);
                }

                // well plate type from source B should be added to the outcome if it is
                //    user defined (already considered by filteing before) 
                // or
                //    the name of well plate type had no conflicts and "belongs" to source B
                if (!hasToBeRenamed || def.IsUserDefinied)
                {
                    // add only user defined B to A
                    TrayWellPlateDefinitionType newDef = new TrayWellPlateDefinitionType();
                    newDef.CopyFrom(def);
                    ret.AddUserDef(newDef);
                }
            }
            return ret;
        }


        private static void InsertWellPlatePlausibilityError(List<BOValidationError> errors, string spName, string errText, TrayWellPlateDefinitionType def)
        {                // Error-Object should match to the object that contains the errors.
            // Name and property path are both the property name, and the plate itself is the error
            // object, so the UI can attach the error to it.
            errors.Add(new BOValidationError(spName, spName, null, errText, def, def)); 
        }


        #region Local classes

        /// <summary>
        /// Binds the generic driver serializer to the well plate schema and to a pregenerated
        /// XmlSerializer.
        /// </summary>
        private class WellPlateDefinitionsBO : DriverBaseBO<WellPlateDefinitions>
        {
            protected override string GetXmlSchemaString()
            {
                return Resources.CurrentXmlSchemaResources.WELLPLATETYPEDEFINITIONS_XSD;
            }

            protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
            {
                return Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            }

            protected override XmlSerializer CreateXMLSerializer()
            {
                return WellPlateDefinitionsSerializer.Create();
            }

            public WellPlateDefinitions Deserialize(string xml)
            {
                WellPlateDefinitions definitions = new WellPlateDefinitions();
                Deserialize(definitions, xml);
                return definitions;
            }

            public string Serialize(WellPlateDefinitions definitions)
            {
                return base.Serialize(definitions);
            }

            public WellPlateDefinitions Import(string fileName)
            {
                // The file is opened read-only and closed even if deserialization throws.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    WellPlateDefinitions definitions = new WellPlateDefinitions();
                    Deserialize(definitions, fs);
                    return definitions;
                }
            }


            public void Export(WellPlateDefinitions definitions, string fileName)
            {
                // FileMode.Create overwrites an existing file.
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    Serialize(definitions, fs);
                }
            }
        }

        /// <summary>
        /// Internal class to provide validation context.
        /// </summary>
        private class ValidationContext : IValidationContext
        {
            /// <summary>
            /// Duplicates are never stored, so a marked object appears only once.
            /// </summary>
            private readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();

            public void MarkForExclusion(IBusinessObject obj)
            {
                if (!m_exclusionList.Contains(obj))
                    m_exclusionList.Add(obj);
            }

            public bool IsMarkedForExclusion(IBusinessObject obj)
            {
                return m_exclusionList.Contains(obj);
            }
        }

        #endregion
    }
}
