/*
 * Tray unit definitions are held as change-notifying business objects and copied to and from their
 * serializer counterparts in the `_Ser` namespace. `TrayUnitDefinitionType` stores one unit's
 * geometry, origin corner and category. Each property setter raises `OnPropertyChanged` only when
 * the value really changes. The `OnCopy*` overrides move every field between two business objects,
 * or between a business object and a serializer object, and map the two enum families through
 * `MapOrigin` and `MapCategory`. `TrayWellPlateDefinitionType` adds one flag on top of the unit
 * fields. `TrayUnitDefinitions` keeps the list of units and copies it element by element through
 * `ListHelper`. Every copy override calls its base first, so base-class state is copied before
 * this class's fields.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using _Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
#region BO Class: TrayUnitDefinitionType
  /// <summary>
  /// Holds one tray unit's layout: size, offsets and spacing of rows and columns, counts, origin
  /// corner, physical dimensions and category. All values stay at their type defaults until set,
  /// except `Identifier`.
  /// </summary>
  public class TrayUnitDefinitionType : BusinessObject, ITrayUnitDefinition
  {
    #region Private Members
    /// <summary>
    /// Backing fields, written only through the property setters so that change notification stays
    /// consistent.
    /// </summary>
    private string identifierField;
    private double xWidthField;
    private double yWidthField;
    private double rowOffsetField;
    private double columnOffsetField;
    private double rowDistanceField;
    private double columnDistanceField;
    private double columnShiftField;
    private int numRowsField;
    private int numColsField;
    private Origin11Enum origin11Field;
    private double xSizeField;
    private double ySizeField;
    private double bottomSizeFactorField;
    private bool isSquareField;
    private double heightField;
    private double depthField;
    private double volumeField;
    private bool isSealedUnitField;
    private UnitCategoryEnum unitCategoryField;
    #endregion // Private Members
    #region Construction
    public TrayUnitDefinitionType()
    {
      // `Identifier` starts empty rather than null, so `IsWellPlate` can call `StartsWith` on a
      // fresh object; a fresh object therefore reports `IsWellPlate` as true.
      identifierField = string.Empty;
    }
    #endregion // Construction
    #region Data Binding Helper
    /// <summary>
    /// Builds the choices for binding an origin selector, pairing each localized label with its
    /// enum value. The list holds the four corners in the order left-back, left-front, right-back,
    /// right-front, which differs from the 1 to 4 numbering used by `Origin11Value`.
    /// </summary>
    public static List<EnumerationValue> GetOriginEnumStringList()
    {
      var list = new List<EnumerationValue>();
      list.Add(new EnumerationValue(Resources.TrayUnitResources.String_Origin_LeftBack,
                                     Origin11Enum.LeftBackEdge));
      list.Add(new EnumerationValue(Resources.TrayUnitResources.String_Origin_LeftFront,
                                     Origin11Enum.LeftFrontEdge));
      list.Add(new EnumerationValue(Resources.TrayUnitResources.String_Origin_RightBack,
                                     Origin11Enum.RightBackEdge));
      list.Add(new EnumerationValue(Resources.TrayUnitResources.String_Origin_RightFront,
                                     Origin11Enum.RightFrontEdge));
      return list;
    }
    // Serializer enum --> business object enum
    private Origin11Enum MapOrigin(_Ser.Origin11Enum src)
    {
      // `LeftFrontEdge` has no case of its own and falls to the default, so any serializer value
      // outside the three listed corners also becomes `LeftFrontEdge`.
      switch (src)
      {
      case _Ser.Origin11Enum.RightFrontEdge:
        return Origin11Enum.RightFrontEdge;
      case _Ser.Origin11Enum.LeftBackEdge:
        return Origin11Enum.LeftBackEdge;
      case _Ser.Origin11Enum.RightBackEdge:
        return Origin11Enum.RightBackEdge;
      default:
        return Origin11Enum.LeftFrontEdge;
      }
    }
    // Business object enum --> serializer enum
    private _Ser.Origin11Enum MapOrigin(Origin11Enum src)
    {
      // Mirror of the mapping above. `LeftFrontEdge` and any unlisted value are written as
      // `LeftFrontEdge`.
      switch (src)
      {
      case Origin11Enum.RightFrontEdge:
        return _Ser.Origin11Enum.RightFrontEdge;
      case Origin11Enum.LeftBackEdge:
        return _Ser.Origin11Enum.LeftBackEdge;
      case Origin11Enum.RightBackEdge:
        return _Ser.Origin11Enum.RightBackEdge;
      default:
        return _Ser.Origin11Enum.LeftFrontEdge;
      }
    }
    /// <summary>
    /// Serializer category to business-object category. `Fixed` and any unlisted value map to
    /// `Fixed` through the default branch.
    /// </summary>
    private UnitCategoryEnum MapCategory(_Ser.UnitCategoryEnum src)
    {
      switch (src)
      {
      case _Ser.UnitCategoryEnum.RemovableAll:
        return UnitCategoryEnum.RemovableAll;
      case _Ser.UnitCategoryEnum.RemovableMicroOnly:
        return UnitCategoryEnum.RemovableMicroOnly;
      case _Ser.UnitCategoryEnum.RemovableAfcOnly:
        return UnitCategoryEnum.RemovableAfcOnly;
      default:
        return UnitCategoryEnum.Fixed;
      }
    }
    /// <summary>
    /// Business-object category to serializer category, with the same default to `Fixed`.
    /// </summary>
    private _Ser.UnitCategoryEnum MapCategory(UnitCategoryEnum src)
    {
      switch (src)
      {
      case UnitCategoryEnum.RemovableAll:
        return _Ser.UnitCategoryEnum.RemovableAll;
      case UnitCategoryEnum.RemovableMicroOnly:
        return _Ser.UnitCategoryEnum.RemovableMicroOnly;
      case UnitCategoryEnum.RemovableAfcOnly:
        return _Ser.UnitCategoryEnum.RemovableAfcOnly;
      default:
        return _Ser.UnitCategoryEnum.Fixed;
      }
    }
    #endregion // Data Binding Helper
    #region Public Properties
    public string Identifier
    {
      get
      {
        return identifierField;
      }
      set
      {
        // The inequality check keeps repeated assignment of the same value silent, so no listener
        // is woken. The other setters follow the same pattern; for doubles the comparison is
        // exact, so 1.0 against 1.0000001 counts as a change.
        if (identifierField != value) 
        {
          identifierField = value;
          OnPropertyChanged("Identifier");
        }
      }
    }

    public double XWidth
    {
      get
      {
        return xWidthField;
      }
      set
      {
        if (xWidthField != value) 
        {
          xWidthField = value;
          OnPropertyChanged("XWidth");
        }
      }
    }

    public double YWidth
    {
      get
      {
        return yWidthField;
      }
      set
      {
        if (yWidthField != value) 
        {
          yWidthField = value;
          OnPropertyChanged("YWidth");
        }
      }
    }

    public double RowOffset
    {
      get
      {
        return rowOffsetField;
      }
      set
      {
        if (rowOffsetField != value) 
        {
          rowOffsetField = value;
          OnPropertyChanged("RowOffset");
        }
      }
    }

    public double ColumnOffset
    {
      get
      {
        return columnOffsetField;
      }
      set
      {
        if (columnOffsetField != value) 
        {
          columnOffsetField = value;
          OnPropertyChanged("ColumnOffset");
        }
      }
    }

    public double RowDistance
    {
      get
      {
        return rowDistanceField;
      }
      set
      {
        if (rowDistanceField != value) 
        {
          rowDistanceField = value;
          OnPropertyChanged("RowDistance");
        }
      }
    }

    public double ColumnDistance
    {
      get
      {
        return columnDistanceField;
      }
      set
      {
        if (columnDistanceField != value) 
        {
          columnDistanceField = value;
          OnPropertyChanged("ColumnDistance");
        }
      }
    }

    public double ColumnShift
    {
      get
      {
        return columnShiftField;
      }
      set
      {
        if (columnShiftField != value) 
        {
          columnShiftField = value;
          OnPropertyChanged("ColumnShift");
        }
      }
    }

    public int NumRows
    {
      get
      {
        return numRowsField;
      }
      set
      {
        if (numRowsField != value) 
        {
          numRowsField = value;
          OnPropertyChanged("NumRows");
        }
      }
    }

    public int NumCols
    {
      get
      {
        return numColsField;
      }
      set
      {
        if (numColsField != value) 
        {
          numColsField = value;
          OnPropertyChanged("NumCols");
        }
      }
    }

    /// <summary>
    /// Read-only localized name of the current origin corner, kept out of limit checks and reports.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Origin11DisplayName
    {
      get
      {
        // Unlike the mapping helpers, there is no fallback here: an enum value outside the four
        // corners throws instead of defaulting.
        switch (Origin11)
        {
        case Origin11Enum.LeftFrontEdge:
          return Agilent.LCDrivers.LCBaseBO.Resources.TrayUnitResources.String_Origin_LeftFront;
        case Origin11Enum.RightFrontEdge:
          return Agilent.LCDrivers.LCBaseBO.Resources.TrayUnitResources.String_Origin_RightFront;
        case Origin11Enum.LeftBackEdge:
          return Agilent.LCDrivers.LCBaseBO.Resources.TrayUnitResources.String_Origin_LeftBack;
        case Origin11Enum.RightBackEdge:
          return Agilent.LCDrivers.LCBaseBO.Resources.TrayUnitResources.String_Origin_RightBack;
        default:
          throw new ArgumentOutOfRangeException(string.Format("Unknow enum received {0}",Origin11));
        }
      }
    }

    /// <summary>
    /// The corner that well position 1,1 is measured from.
    /// </summary>
    public Origin11Enum Origin11
    {
      get
      {
        return origin11Field;
      }
      set
      {
        if (origin11Field != value) 
        {
          origin11Field = value;
          OnPropertyChanged("Origin11");
          // `Origin11DisplayName` is computed from this property, so bound views are told it
          // changed as well.
          OnPropertyChanged("Origin11DisplayName");
        }
      }
    }

    public double XSize
    {
      get
      {
        return xSizeField;
      }
      set
      {
        if (xSizeField != value) 
        {
          xSizeField = value;
          OnPropertyChanged("XSize");
        }
      }
    }

    public double YSize
    {
      get
      {
        return ySizeField;
      }
      set
      {
        if (ySizeField != value) 
        {
          ySizeField = value;
          OnPropertyChanged("YSize");
        }
      }
    }

    public double BottomSizeFactor
    {
      get
      {
        return bottomSizeFactorField;
      }
      set
      {
        if (bottomSizeFactorField != value) 
        {
          bottomSizeFactorField = value;
          OnPropertyChanged("BottomSizeFactor");
        }
      }
    }

    public bool IsSquare
    {
      get
      {
        return isSquareField;
      }
      set
      {
        if (isSquareField != value) 
        {
          isSquareField = value;
          OnPropertyChanged("IsSquare");
        }
      }
    }

    public double Height
    {
      get
      {
        return heightField;
      }
      set
      {
        if (heightField != value) 
        {
          heightField = value;
          OnPropertyChanged("Height");
        }
      }
    }

    public double Depth
    {
      get
      {
        return depthField;
      }
      set
      {
        if (depthField != value) 
        {
          depthField = value;
          OnPropertyChanged("Depth");
        }
      }
    }

    public double Volume
    {
      get
      {
        return volumeField;
      }
      set
      {
        if (volumeField != value) 
        {
          volumeField = value;
          OnPropertyChanged("Volume");
        }
      }
    }

    public bool IsSealedUnit
    {
      get
      {
        return isSealedUnitField;
      }
      set
      {
        if (isSealedUnitField != value) 
        {
          isSealedUnitField = value;
          OnPropertyChanged("IsSealedUnit");
        }
      }
    }

    public UnitCategoryEnum UnitCategory
    {
      get
      {
        return unitCategoryField;
      }
      set
      {
        if (unitCategoryField != value) 
        {
          unitCategoryField = value;
          OnPropertyChanged("UnitCategory");
        }
      }
    }

    /// <summary>
    /// True unless `Identifier` begins with two asterisks. For example, "**Vial" gives false, while
    /// "*Plate" and "Plate" give true. A null `Identifier` would make this throw.
    /// </summary>
    [NoLimitCheck(true)]
    public bool IsWellPlate
    {
      get 
      {
        return !Identifier.StartsWith("**");
      }
    }
    
    /// <summary>
    /// Numeric view of `Origin11`: 1 is left-front, 2 right-front, 3 left-back and 4 right-back.
    /// </summary>
    [NoLimitCheck(true)]
    public int Origin11Value
    {
      get
      {
        switch (Origin11)
        {
        case Origin11Enum.RightFrontEdge:
          return 2;
        case Origin11Enum.LeftBackEdge:
          return 3;
        case Origin11Enum.RightBackEdge:
          return 4;
        default:
          return 1;
        }
      }
      set
      {
        // Any number other than 2, 3 or 4 selects `LeftFrontEdge`. For example, setting 0 or 7
        // leaves the getter returning 1. Assigning goes through the `Origin11` setter, so the same
        // notifications fire.
        switch (value)
        {
        case 2:
          Origin11 = Origin11Enum.RightFrontEdge;
          break;
        case 3:
          Origin11 = Origin11Enum.LeftBackEdge;
          break;
        case 4:
          Origin11 = Origin11Enum.RightBackEdge;
          break;
        default:
          Origin11 = Origin11Enum.LeftFrontEdge;
          break;
        }
      }
    }
    
    #endregion // Public Properties
    #region Copy Support
    /// <summary>
    /// Gives the base class the serializer type matching this business object.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new _Ser.TrayUnitDefinitionType();
    }

    /// <summary>
    /// Copies every field from another unit definition. `src` must be a `TrayUnitDefinitionType` or
    /// a subclass, otherwise the cast throws.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // Each assignment goes through a setter, so only the properties whose values differ raise
      // change notifications.
      Identifier = ((TrayUnitDefinitionType)src).Identifier;
      XWidth = ((TrayUnitDefinitionType)src).XWidth;
      YWidth = ((TrayUnitDefinitionType)src).YWidth;
      RowOffset = ((TrayUnitDefinitionType)src).RowOffset;
      ColumnOffset = ((TrayUnitDefinitionType)src).ColumnOffset;
      RowDistance = ((TrayUnitDefinitionType)src).RowDistance;
      ColumnDistance = ((TrayUnitDefinitionType)src).ColumnDistance;
      ColumnShift = ((TrayUnitDefinitionType)src).ColumnShift;
      NumRows = ((TrayUnitDefinitionType)src).NumRows;
      NumCols = ((TrayUnitDefinitionType)src).NumCols;
      Origin11 = ((TrayUnitDefinitionType)src).Origin11;
      XSize = ((TrayUnitDefinitionType)src).XSize;
      YSize = ((TrayUnitDefinitionType)src).YSize;
      BottomSizeFactor = ((TrayUnitDefinitionType)src).BottomSizeFactor;
      IsSquare = ((TrayUnitDefinitionType)src).IsSquare;
      Height = ((TrayUnitDefinitionType)src).Height;
      Depth = ((TrayUnitDefinitionType)src).Depth;
      Volume = ((TrayUnitDefinitionType)src).Volume;
      IsSealedUnit = ((TrayUnitDefinitionType)src).IsSealedUnit;
      UnitCategory = ((TrayUnitDefinitionType)src).UnitCategory;
    }

    /// <summary>
    /// Loads all fields from a `_Ser.TrayUnitDefinitionType`. The two enum fields are translated
    /// rather than cast, so values the business enums lack fall back to their defaults.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Identifier = ((_Ser.TrayUnitDefinitionType)serObj).Identifier;
      XWidth = ((_Ser.TrayUnitDefinitionType)serObj).XWidth;
      YWidth = ((_Ser.TrayUnitDefinitionType)serObj).YWidth;
      RowOffset = ((_Ser.TrayUnitDefinitionType)serObj).RowOffset;
      ColumnOffset = ((_Ser.TrayUnitDefinitionType)serObj).ColumnOffset;
      RowDistance = ((_Ser.TrayUnitDefinitionType)serObj).RowDistance;
      ColumnDistance = ((_Ser.TrayUnitDefinitionType)serObj).ColumnDistance;
      ColumnShift = ((_Ser.TrayUnitDefinitionType)serObj).ColumnShift;
      NumRows = ((_Ser.TrayUnitDefinitionType)serObj).NumRows;
      NumCols = ((_Ser.TrayUnitDefinitionType)serObj).NumCols;
      // An unlisted serializer origin becomes `LeftFrontEdge` here, through the `MapOrigin`
      // default.
      Origin11 = MapOrigin(((_Ser.TrayUnitDefinitionType)serObj).Origin11);
      XSize = ((_Ser.TrayUnitDefinitionType)serObj).XSize;
      YSize = ((_Ser.TrayUnitDefinitionType)serObj).YSize;
      BottomSizeFactor = ((_Ser.TrayUnitDefinitionType)serObj).BottomSizeFactor;
      IsSquare = ((_Ser.TrayUnitDefinitionType)serObj).IsSquare;
      Height = ((_Ser.TrayUnitDefinitionType)serObj).Height;
      Depth = ((_Ser.TrayUnitDefinitionType)serObj).Depth;
      Volume = ((_Ser.TrayUnitDefinitionType)serObj).Volume;
      IsSealedUnit = ((_Ser.TrayUnitDefinitionType)serObj).IsSealedUnit;
      UnitCategory = MapCategory(((_Ser.TrayUnitDefinitionType)serObj).UnitCategory);
    }

    /// <summary>
    /// Writes every field into a `_Ser.TrayUnitDefinitionType`, mapping the enums back with the
    /// overloads that take business-object enums.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      ((_Ser.TrayUnitDefinitionType)serObj).Identifier = Identifier;
      ((_Ser.TrayUnitDefinitionType)serObj).XWidth = XWidth;
      ((_Ser.TrayUnitDefinitionType)serObj).YWidth = YWidth;
      ((_Ser.TrayUnitDefinitionType)serObj).RowOffset = RowOffset;
      ((_Ser.TrayUnitDefinitionType)serObj).ColumnOffset = ColumnOffset;
      ((_Ser.TrayUnitDefinitionType)serObj).RowDistance = RowDistance;
      ((_Ser.TrayUnitDefinitionType)serObj).ColumnDistance = ColumnDistance;
      ((_Ser.TrayUnitDefinitionType)serObj).ColumnShift = ColumnShift;
      ((_Ser.TrayUnitDefinitionType)serObj).NumRows = NumRows;
      ((_Ser.TrayUnitDefinitionType)serObj).NumCols = NumCols;
      ((_Ser.TrayUnitDefinitionType)serObj).Origin11 = MapOrigin(Origin11);
      ((_Ser.TrayUnitDefinitionType)serObj).XSize = XSize;
      ((_Ser.TrayUnitDefinitionType)serObj).YSize = YSize;
      ((_Ser.TrayUnitDefinitionType)serObj).BottomSizeFactor = BottomSizeFactor;
      ((_Ser.TrayUnitDefinitionType)serObj).IsSquare = IsSquare;
      ((_Ser.TrayUnitDefinitionType)serObj).Height = Height;
      ((_Ser.TrayUnitDefinitionType)serObj).Depth = Depth;
      ((_Ser.TrayUnitDefinitionType)serObj).Volume = Volume;
      ((_Ser.TrayUnitDefinitionType)serObj).IsSealedUnit = IsSealedUnit;
      ((_Ser.TrayUnitDefinitionType)serObj).UnitCategory = MapCategory(UnitCategory);
    }
    #endregion // Copy Support
  }
  #endregion // BO Class
  #region BO Class: TrayWellPlateDefinitionType
  /// <summary>
  /// A unit definition with one extra flag. Instances are made with the public parameterless
  /// constructor, by copying, or through `CreateFrom` from an existing unit definition.
  /// </summary>
  public sealed class TrayWellPlateDefinitionType : TrayUnitDefinitionType, ITrayWellPlateDefinition
  {
    #region Private Members
    /// <summary>
    /// Whether the plate is user defined. It is set by `CreateFrom` from the identifier, or copied
    /// from another object or a serializer object.
    /// </summary>
    private bool isUserDefiniedField;
    #endregion // Private Members
    #region Public Properties
    public bool IsUserDefinied
    {
      get
      {
        return isUserDefiniedField;
      }
      set
      {
        if (isUserDefiniedField != value) 
        {
          isUserDefiniedField = value;
          OnPropertyChanged("IsUserDefinied");
        }
      }
    }

    #endregion // Public Properties
    #region Construction
    public TrayWellPlateDefinitionType() { }

    /// <summary>
    /// Copies all unit fields from `unitDef` one by one through the setters, then derives the flag
    /// from the identifier.
    /// </summary>
    private TrayWellPlateDefinitionType(TrayUnitDefinitionType unitDef) 
    {
      BottomSizeFactor = unitDef.BottomSizeFactor;
      ColumnDistance = unitDef.ColumnDistance;
      ColumnOffset = unitDef.ColumnOffset;
      ColumnShift = unitDef.ColumnShift;
      Depth = unitDef.Depth;
      Height = unitDef.Height;
      Identifier = unitDef.Identifier;
      IsSealedUnit = unitDef.IsSealedUnit;
      IsSquare = unitDef.IsSquare;
      NumCols = unitDef.NumCols;
      NumRows = unitDef.NumRows;
      Origin11 = unitDef.Origin11;
      // `Origin11Value` is derived from `Origin11`, so this assignment leaves the origin just set
      // on the line before it as it is.
      Origin11Value = unitDef.Origin11Value;
      RowDistance = unitDef.RowDistance;
      RowOffset = unitDef.RowOffset;
      UnitCategory = unitDef.UnitCategory;
      Volume = unitDef.Volume;
      XSize = unitDef.XSize;
      XWidth = unitDef.XWidth;
      YSize = unitDef.YSize;
      YWidth = unitDef.YWidth;
      // True only for a non-empty identifier whose first character is not an asterisk. For
      // example, "Plate96" gives true, while "*X" and "" give false. The length check keeps an
      // empty identifier from indexing past the end.
      IsUserDefinied = unitDef.Identifier.Length > 0 && unitDef.Identifier[0] != '*';
    }

    /// <summary>
    /// Public factory that builds a well-plate definition from any unit definition, so callers can
    /// get one without copying a well-plate source.
    /// </summary>
    public static TrayWellPlateDefinitionType CreateFrom(TrayUnitDefinitionType unitDef)
    {
      return new TrayWellPlateDefinitionType(unitDef);
    }

    #endregion // Construction
    #region Copy Support
    /// <summary>
    /// Returns the well-plate serializer type, so base-class serialization gets an object that can
    /// also hold `IsUserDefinied`.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new _Ser.TrayWellPlateDefinitionType();
    }

    /// <summary>
    /// The base copies all unit fields first; here `src` must itself be a
    /// `TrayWellPlateDefinitionType`, otherwise the cast throws.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      
      IsUserDefinied = ((TrayWellPlateDefinitionType)src).IsUserDefinied;
    }

    /// <summary>
    /// Loads the unit fields through the base, then the flag from a
    /// `_Ser.TrayWellPlateDefinitionType`.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      
      IsUserDefinied = ((_Ser.TrayWellPlateDefinitionType)serObj).IsUserDefinied;
    }

    /// <summary>
    /// Writes the unit fields through the base, then the flag. The serializer object comes from
    /// this class's `CreateSerializerObject`.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      
      ((_Ser.TrayWellPlateDefinitionType)serObj).IsUserDefinied = IsUserDefinied;
    }
    #endregion // Copy Support
  }
  #endregion // BO Class
  #region BO Class: TrayUnitDefinitions
  /// <summary>
  /// Owns the list of unit definitions. It is exposed editable to code that uses the concrete class
  /// and read-only through `ITrayUnitDefinitions`.
  /// </summary>
  public sealed class TrayUnitDefinitions : BusinessObject, ITrayUnitDefinitions
  {
    #region Private Members
    /// <summary>
    /// One wrapper serves both views: its inner list is the editable `BindingList`, and the wrapper
    /// itself answers the read-only interface.
    /// </summary>
    private BindingListWithReadOnlyInterface<TrayUnitDefinitionType,ITrayUnitDefinition> trayUnitDefinitionField = new BindingListWithReadOnlyInterface<TrayUnitDefinitionType,ITrayUnitDefinition>();
    #endregion // Private Members
    #region Construction
    public TrayUnitDefinitions()
    {
      // Hands the list to the base class during construction, before any copy override reads or
      // fills it.
      RegisterNestedObjectList(trayUnitDefinitionField);
    }
    #endregion // Construction
    #region Public Properties
    /// <summary>
    /// Returns the inner editable list for callers that hold the concrete type.
    /// </summary>
    public BindingList<TrayUnitDefinitionType> TrayUnitDefinition
    {
      get
      {
        return trayUnitDefinitionField.InnerList;
      }
    }
    #endregion // Public Properties
    #region ITrayUnitDefinitions implementation
    /// <summary>
    /// Explicit implementation, so callers using the interface see only the read-only view of the
    /// same wrapper.
    /// </summary>
    IReadOnlyBindingList<ITrayUnitDefinition> ITrayUnitDefinitions.TrayUnitDefinition
    {
      get
      {
        return trayUnitDefinitionField;
      }
    }
    #endregion // ITrayUnitDefinitions implementation
    #region Copy Support
    /// <summary>
    /// Serializer counterpart for the whole collection.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new _Ser.TrayUnitDefinitions();
    }

    /// <summary>
    /// Element factory passed to `ListHelper`. It ignores both arguments and returns a plain
    /// `TrayUnitDefinitionType` for every element it is asked to create.
    /// </summary>
    private TrayUnitDefinitionType CreateUnitDef(Type type, int index)
    {
      return new TrayUnitDefinitionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // Rebuilds this list from another collection's editable list, using `CreateUnitDef` for
      // elements that must be created.
      ListHelper.CopyFrom(trayUnitDefinitionField.InnerList, ((TrayUnitDefinitions)src).TrayUnitDefinition, CreateUnitDef);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      // Fills the list from the serializer collection's elements, again creating them through
      // `CreateUnitDef`.
      ListHelper.CopyFromSerializer(trayUnitDefinitionField.InnerList, ((_Ser.TrayUnitDefinitions)serObj).TrayUnitDefinition, CreateUnitDef);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      // Replaces the serializer collection's list with one built from the current inner list.
      base.OnCopyToSerializer(serObj);

      ((_Ser.TrayUnitDefinitions)serObj).TrayUnitDefinition = ListHelper.CopyToSerializer<TrayUnitDefinitionType,_Ser.TrayUnitDefinitionType>(trayUnitDefinitionField.InnerList, true);
    }
    #endregion // Copy Support
  }
  #endregion // BO Class
}
