/*
 * Supplies well-plate definitions derived from the shared tray-unit definitions, reads and writes
 * collections of them as XML, merges imported user types, and validates single plates. Limits,
 * defaults and the predefined list all come from L.TrayUnitDefinitionsHelper through
 * TrayWellPlateDefinitionType.CreateFrom. The one private WellPlateDefinitionsBO instance does all
 * serializing, and the public static methods wrap it with different failure handling.
 * ValidateWellPlate combines a range check, a geometric plausibility check and a duplicate-name
 * check, then attaches each message to the object that reported it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using L = Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using GeneratedSerializers;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
  public static class WellPlateDefinitionsHelper
  {
    /// <summary>
    /// CreateFrom is called again on every access. ValidateWellPlate passes the lower and upper
    /// limits into BOValidation.DoValidation as the allowed range.
    /// </summary>
    public static L.TrayWellPlateDefinitionType WellPlateLowerLimits
    {
      get { return L.TrayWellPlateDefinitionType.CreateFrom(L.TrayUnitDefinitionsHelper.TrayUnitLowerLimits); }
    }
    public static L.TrayWellPlateDefinitionType WellPlateUpperLimits
    {
      get { return L.TrayWellPlateDefinitionType.CreateFrom(L.TrayUnitDefinitionsHelper.TrayUnitUpperLimits); }
    }
    public static L.TrayWellPlateDefinitionType WellPlateDefaults
    {
      get { return L.TrayWellPlateDefinitionType.CreateFrom(L.TrayUnitDefinitionsHelper.TrayUnitDefaults); }
    }

    /// <summary>
    /// Used only to turn an error's PropertyPath into a display name for the default limit message
    /// in ValidateWellPlate.
    /// </summary>
    private static readonly ResourceMapper m_resourceMapper = new ResourceMapper(FractionCollectorConfigResources.ResourceManager);
    /// <summary>
    /// The single shared instance behind Deserialize, Serialize, Import and the export methods.
    /// </summary>
    private static readonly WellPlateDefinitionsBO m_serializationBO = new WellPlateDefinitionsBO();
    /// <summary>
    /// Supplies DriverBaseBO with the well-plate XSD, the schema resource hierarchy and the
    /// generated XmlSerializer. Each read wrapper creates an empty WellPlateDefinitions and fills
    /// it through the base Deserialize overloads.
    /// </summary>
    private class WellPlateDefinitionsBO : DriverBaseBO<WellPlateDefinitions>
    {
      protected override string GetXmlSchemaString()
      {
        return CurrentXmlSchemaResources.WELLPLATETYPEDEFINITIONS_XSD;
      }
      protected override List<ResourceManager> GetXmlSchemaResources()
      {
        return L.ResourceHierarchy.GetXmlSchemaResources();
      }
      protected override XmlSerializer CreateXMLSerializer()
      {
        return WellPlateDefinitionsSerializer.Create();
      }
      public WellPlateDefinitions Deserialize(string xml)
      {
        WellPlateDefinitions result = new WellPlateDefinitions();
        Deserialize(result, xml);
        return result;
      }
      public string Serialize(WellPlateDefinitions definitions)
      {
        return base.Serialize(definitions);
      }
      /// <summary>
      /// FileMode.Open makes a missing file throw. The using block closes the stream even when
      /// deserialization fails.
      /// </summary>
      public WellPlateDefinitions Import(string fileName)
      {
        using (FileStream s = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
        {
          WellPlateDefinitions result = new WellPlateDefinitions();
          Deserialize(result, s);
          return result;
        }
      }
      /// <summary>
      /// FileMode.Create truncates an existing file, so the export replaces its previous contents.
      /// </summary>
      public void Export(WellPlateDefinitions definitions, string fileName)
      {
        using (FileStream s = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
        {
          Serialize(definitions, s);
        }
      }
    }

    /// <summary>
    /// Compares identifiers with ordinal, case-sensitive equality and returns the first match or
    /// null. The match comes from the list that PredefinedWellPlates builds, so it is a fresh copy
    /// and not the cached object.
    /// </summary>
    public static L.TrayWellPlateDefinitionType FindInPredefinedWellplates(string unitIndentifier)
    {
      foreach (L.TrayWellPlateDefinitionType wellPlateType in PredefinedWellPlates)
      {
        if (wellPlateType.Identifier == unitIndentifier)
        {
          return wellPlateType;
        }
      }
      return null;
    }

    /// <summary>
    /// Filled on the first read of PredefinedWellPlates and never rebuilt after that.
    /// </summary>
    private static List<L.TrayWellPlateDefinitionType> m_predefinedWellplates = null;
    public static List<L.TrayWellPlateDefinitionType> PredefinedWellPlates 
    {
      get
      {
        if (m_predefinedWellplates == null)
        {
          m_predefinedWellplates = new List<L.TrayWellPlateDefinitionType>();
          foreach (L.TrayUnitDefinitionType trayUnitType in L.TrayUnitDefinitionsHelper.PredefinedTrayUnits)
          {
            // Only tray units flagged IsWellPlate are converted; every other tray unit is skipped.
            if (trayUnitType.IsWellPlate)
            {
              m_predefinedWellplates.Add(L.TrayWellPlateDefinitionType.CreateFrom(trayUnitType));
            }
          }
        }
        // Each call returns a new list of new objects filled by CopyFrom, so a caller who edits or
        // reorders the result doesn't alter the cached objects.
        return m_predefinedWellplates.ConvertAll<L.TrayWellPlateDefinitionType>(
            delegate(L.TrayWellPlateDefinitionType trayWellPlateDefinitionType)
            {
              L.TrayWellPlateDefinitionType result = new L.TrayWellPlateDefinitionType();
              result.CopyFrom(trayWellPlateDefinitionType);
              return result;
            });
      }
    }

    public static WellPlateDefinitions Deserialize(string xml)
    {
      // Any exception, including schema or parse errors, is swallowed and yields an empty
      // collection instead of propagating.
      try
      {
        return m_serializationBO.Deserialize(xml);
      }
      catch (Exception)
      {
        return new WellPlateDefinitions();
      }
    }
    public static string Serialize(WellPlateDefinitions definitions)
    {
      return m_serializationBO.Serialize(definitions);
    }
    /// <summary>
    /// Unlike Deserialize, this lets file and parse exceptions reach the caller.
    /// </summary>
    public static WellPlateDefinitions Import(string fileName)
    {
      return m_serializationBO.Import(fileName);
    }
    public static WellPlateDefinitions ImportWellPlateUserTypes(string fileName, WellPlateDefinitions wellPlateTypesCurrent)
    {
      // A failure while reading or merging returns null here rather than an empty collection, so
      // callers need to test for null.
      try
      {
        WellPlateDefinitions wellPlateTypesToImport = Import(fileName);
        return MergeWellPlateUserTypes(wellPlateTypesCurrent, wellPlateTypesToImport);
      }
      catch (Exception)
      {
        return null;
      }
    }
    public static void ExportAll(WellPlateDefinitions definitions, string fileName)
    {
      m_serializationBO.Export(definitions, fileName);
    }
    /// <summary>
    /// Only definitions whose identifier is not a predefined tray unit are written.
    /// </summary>
    public static void ExportUserWellplates(WellPlateDefinitions definitions, string fileName)
    {
      ExportAll(FilterWellPlateUserTypes(definitions), fileName);
    }

    #region Validation

    /// <summary>
    /// Clears earlier errors on def before checking so stale messages don't survive. The errors
    /// from the range check, the plausibility check and the duplicate check are concatenated in
    /// that order. Errors whose Obj is not an IDataErrorInfoSet are returned but never attached to
    /// an object.
    /// </summary>
    public static List<BOValidationError> ValidateWellPlate(WellPlateDefinitions wellPlateDefinitions, L.TrayWellPlateDefinitionType def, string strOldIdentifier)
    {
      IValidationContext ctx = new ValidationContext();
      def.ClearErrors();
      List<BOValidationError> boValidationErrors = new List<BOValidationError>();
      boValidationErrors.AddRange
        (BOValidation.DoValidation(ctx, def, WellPlateLowerLimits, WellPlateUpperLimits));
      boValidationErrors.AddRange
        (DoWellPlatePlausibilityCheck(def));
      boValidationErrors.AddRange
        (DoCheckForNameDuplicatesTest(wellPlateDefinitions, def, strOldIdentifier));
      foreach (BOValidationError err in boValidationErrors)
      {
        IDataErrorInfoSet objErr = err.Obj as IDataErrorInfoSet;
        if (objErr != null)
        {
          string strErrorMsg = string.Empty;
          // A default message is built when limit Values are present and Text is empty. Values
          // must then hold at least three entries, or GetValue throws IndexOutOfRangeException.
          if ((err.Values != null) && (err.Text.Length == 0)) // generate default message
          {
            strErrorMsg =
              string.Format
                (FractionCollectorConfigResources.Validation_ErrorEntryLimit
                , m_resourceMapper.GetPropertyName(err.PropertyPath)
                , err.Values.GetValue(0).ToString()
                , err.Values.GetValue(1).ToString()
                , err.Values.GetValue(2).ToString()
                , err.Unit);
          }
          else
          {
            strErrorMsg = err.Text;
          }
          // The message is keyed by err.Name, so a second error for the same name on the same
          // object calls SetDataPropertyError again.
          objErr.SetDataPropertyError(err.Name, strErrorMsg);
        }
      }
      return boValidationErrors;
    }

    /// <summary>
    /// A null def or a null identifier yields no errors, but a null collection throws. The
    /// comparison with strOldIdentifier is case-sensitive while the search is not. For example,
    /// renaming "Plate" to "plate" runs the search, and a stored "Plate" then reports a duplicate.
    /// </summary>
    private static List<BOValidationError> DoCheckForNameDuplicatesTest(WellPlateDefinitions wellPlateDefinitions, L.TrayWellPlateDefinitionType def, string strOldIdentifier)
    {
      List<BOValidationError> boValidationErrors = new List<BOValidationError>();
      if (def == null) return boValidationErrors;
      if (def.Identifier == null) return boValidationErrors;
      if (wellPlateDefinitions == null)
      {
        throw new ArgumentNullException("WellPlateDefinitions was null!");
      }
      else
      {
        //check for name duplicates on controller
        if (String.Compare(def.Identifier, strOldIdentifier) != 0)
        {
          foreach (L.TrayWellPlateDefinitionType typeOnCtrl in wellPlateDefinitions.WellPlateDefinitionArray)
          {
            if (String.Compare(typeOnCtrl.Identifier, def.Identifier, true) == 0)
            {
              boValidationErrors.Add
                (new BOValidationError
                   ("Identifier", "Identifier", null, FractionCollectorConfigResources.Validation_ErrorDuplicateName, def, def));
              // Stops at the first match, so at most one duplicate error is reported.
              break;
            }
          }
        }
      }
      return boValidationErrors;
    }

    /// <summary>
    /// Runs its tests in a fixed order and returns after the first failure, so it yields at most
    /// one error; a null def or identifier yields none.
    /// </summary>
    private static List<BOValidationError> DoWellPlatePlausibilityCheck(L.TrayWellPlateDefinitionType def)
    {
      List<BOValidationError> errors = new List<BOValidationError>();

      if (def == null) return errors;
      if (def.Identifier == null) return errors;

      //wellplate name test
      const string strNonValidChar = @"*";
      // An identifier containing "*" is rejected before any geometry is checked.
      if (def.Identifier.Contains(strNonValidChar))
      {
        InsertWellPlatePlausibilityError(errors, "Name", String.Format(FractionCollectorConfigResources.Validation_ErrorIdentifier), def);
        return errors;
      }
      //depth vs. height
      if (def.Depth > def.Height)
      {
        InsertWellPlatePlausibilityError(errors, "Depth", String.Format(FractionCollectorConfigResources.Validation_ErrorDepthHeight, def.Depth, def.Height), def);
        return errors;
      }
          
      //size test
      double rowHalf = 0.5 * def.YSize;
      // With YSize 8, rowHalf is 4, so a RowOffset of 3 fails here.
      if (def.RowOffset < rowHalf)
      {
        InsertWellPlatePlausibilityError(errors, "RowOffset", String.Format(FractionCollectorConfigResources.Validation_ErrorRowOffsetYSize, def.RowOffset, rowHalf), def);
        return errors;
      }
      double columnHalf = 0.5 * def.XSize;
      if (def.ColumnOffset < columnHalf)
      {
        InsertWellPlatePlausibilityError(errors, "ColumnOffset", String.Format(FractionCollectorConfigResources.Validation_ErrorColOffsetXSize, def.ColumnOffset, columnHalf), def);
        return errors;
      }
      if (def.YSize > def.RowDistance)
      {
        InsertWellPlatePlausibilityError(errors, "YSize", String.Format(FractionCollectorConfigResources.Validation_ErrorYSizeRowDistance, def.YSize, def.RowDistance), def);
        return errors;
      }

      // XSize is compared with ColumnDistance only for square wells or when there is no column
      // shift; other cases fall through to the diagonal test below.
      if (def.IsSquare || ((def.ColumnShift == 0.0)))
      {
        if (def.XSize > def.ColumnDistance)
        {
          InsertWellPlatePlausibilityError(errors, "XSize", String.Format(FractionCollectorConfigResources.Validation_ErrorXSizeColDistance, def.XSize, def.ColumnDistance), def);
          return errors;
        }
      }

      //ColDistance test
      double testColumnDistance = (Math.Abs((double)def.ColumnShift) % def.RowDistance) / def.RowDistance;
      // The shift is folded into the range zero to half of RowDistance, and the diagonal to the
      // neighbouring column is then taken. For example, ColumnShift 4.5 and RowDistance 9 give
      // 0.5, which stays 0.5 and becomes 4.5; with ColumnDistance 9 the limit is sqrt(81 + 20.25),
      // about 10.06. The message reports how much XSize exceeds it.
      if (testColumnDistance > 0.5)
        testColumnDistance = 1 - testColumnDistance;
      testColumnDistance *= def.RowDistance;
      testColumnDistance = Math.Sqrt(def.ColumnDistance * def.ColumnDistance + testColumnDistance * testColumnDistance);
      if (def.XSize > testColumnDistance)
      {
        InsertWellPlatePlausibilityError(errors, "ColumnDistance", String.Format(FractionCollectorConfigResources.Validation_ErrorColDistance, def.XSize - testColumnDistance), def);
        return errors;
      }

      //rowDistance test
      testColumnDistance = def.RowDistance * Convert.ToDouble(def.NumRows - 1);
      testColumnDistance += def.RowOffset + rowHalf;
      if (testColumnDistance > def.YWidth)
      {
        InsertWellPlatePlausibilityError(errors, "RowDistance", String.Format(FractionCollectorConfigResources.Validation_ErrorRowSpace, testColumnDistance), def);
        return errors;
      }

      //Column Shift test
      testColumnDistance = def.ColumnShift >= 0
                      ? testColumnDistance + def.ColumnShift - def.YWidth
                      : System.Math.Abs(def.ColumnShift) - (def.RowOffset - rowHalf);
      // A positive shift checks the row span plus the shift against YWidth. A negative shift
      // checks its size against RowOffset minus rowHalf: RowOffset 11, rowHalf 4 and ColumnShift
      // -8 give 8 - 7 = 1, which fails.
      if (testColumnDistance > 0.0)
      {
        InsertWellPlatePlausibilityError(errors, "ColumnShift", String.Format(FractionCollectorConfigResources.Validation_ErrorColumnShift, testColumnDistance), def);
        return errors;
      }

      //columnSpace test       
      testColumnDistance = def.ColumnDistance * Convert.ToDouble(def.NumCols - 1);
      // The column span, ColumnDistance times (NumCols - 1) plus ColumnOffset and half of XSize,
      // must fit within XWidth.
      testColumnDistance += def.ColumnOffset + columnHalf;
      if (testColumnDistance > def.XWidth)
      {
        InsertWellPlatePlausibilityError(errors, "ColumnDistance", String.Format(FractionCollectorConfigResources.Validation_ErrorColumnSpace, testColumnDistance), def);
        return errors;
      }
      return errors;
    }

    #endregion

    #region privates
    /// <summary>
    /// Drops any definition whose identifier matches a predefined tray unit of any kind, not only
    /// well plates. It returns CopyFrom copies, so the input stays unchanged.
    /// </summary>
    public static WellPlateDefinitions FilterWellPlateUserTypes(WellPlateDefinitions wellPlateDefs)
    {
      WellPlateDefinitions result = new WellPlateDefinitions();
      foreach (L.TrayWellPlateDefinitionType trayWellPlateDefinitionType in wellPlateDefs.WellPlateDefinitionArray)
      {
        if (null != L.TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(trayWellPlateDefinitionType.Identifier))
        {
          continue;
        }
        else
        {
          L.TrayWellPlateDefinitionType trayWellPlateDefinitionTypeCopy = new L.TrayWellPlateDefinitionType();
          trayWellPlateDefinitionTypeCopy.CopyFrom(trayWellPlateDefinitionType);
          result.WellPlateDefinitionArray.Add(trayWellPlateDefinitionTypeCopy);
        }
      }
      return result;
    }

    /// <summary>
    /// Starts from a copy of wellPlateDefsA. Each clashing identifier from wellPlateDefsB is
    /// rewritten in place on the imported object with String_WellplateNameResolution until Find
    /// returns null. A renamed entry is added only if IsUserDefinied is set, while a new name is
    /// always added.
    /// </summary>
    private static WellPlateDefinitions MergeWellPlateUserTypes(WellPlateDefinitions wellPlateDefsA, WellPlateDefinitions wellPlateDefsB)
    {
      WellPlateDefinitions result = new WellPlateDefinitions();
      result.CopyFrom(wellPlateDefsA);
      foreach (L.TrayWellPlateDefinitionType definition in wellPlateDefsB.WellPlateDefinitionArray)
      {
        bool modified = false;        
        while (result.Find(definition.Identifier) != null) 
        {  
          modified = true;
          definition.Identifier = string.Format(FractionCollectorConfigResources.String_WellplateNameResolution, definition.Identifier);
        }
        if (!modified || definition.IsUserDefinied) //only take if new or userDefined
        {
            L.TrayWellPlateDefinitionType definitionCopy = new L.TrayWellPlateDefinitionType();
            definitionCopy.CopyFrom(definition);
            result.AddUserDef(definitionCopy);
        }
      }
      return result;
    }

    private static void InsertWellPlatePlausibilityError(List<BOValidationError> errors, string spName, string errText, L.TrayWellPlateDefinitionType def)
    {
      // spName serves as both the error name and its property path, and def as both affected
      // objects, which is how ValidateWellPlate finds the object it marks.
      errors.Add(new BOValidationError(spName, spName, null, errText, def, def));
    }
    #endregion

    #region Validation Context

    /// <summary>
    /// Keeps a list of excluded objects without duplicates. Both lookups use List.Contains, so they
    /// compare with Equals.
    /// </summary>
    private class ValidationContext : IValidationContext
    {
      public void MarkForExclusion(IBusinessObject obj)
      {
        if (!m_exclusionList.Contains(obj))
        {
          m_exclusionList.Add(obj);
        }
      }
      public bool IsMarkedForExclusion(IBusinessObject obj)
      {
        return m_exclusionList.Contains(obj);
      }

      private readonly List<IBusinessObject> m_exclusionList = new List<IBusinessObject>();
    }
    #endregion
  }
}
