/*
 * Holds one valve type's description as a bindable business object: header, port and position
 * counts, maximum pressure, chemicals type, icon resource name, and two lists of position strings.
 * Setters raise change notifications only when the stored value actually changes. Images and
 * display text are resolved on demand through the valve resource manager rather than stored.
 * Instances are filled either by copying another instance or by loading from the serializer
 * counterpart, and that load also turns position resource keys into localized descriptions.
 */
using System;
using System.ComponentModel;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.FlexCube.Serializer;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{  
  /// <summary>
  /// Valve base type class
  /// </summary>
  public sealed class LCValveDescriptionBaseType : BusinessObject, ILCValveDescriptionBaseType
  {
    /// <summary>
    /// DEFAULT_IMAGE
    /// </summary>
    private const string DEFAULT_IMAGE = "Image_Default";
      
    #region [Attributes]

    /// <summary>
    /// Valve base type        
    /// </summary>
    private LCValveBaseEnum m_baseEnumField;
    /// <summary>
    /// DefaultIconStringResource
    /// </summary>
    private string m_defaultIconStringResourceField;
    /// <summary>
    /// Header
    /// </summary>
    private string m_headerField;
    /// <summary>
    /// MaxPressure
    /// </summary>
    private double m_maxPressureField;
    /// <summary>
    /// Ports        
    /// </summary>
    private int m_portsField;
    /// <summary>
    /// Positions        
    /// </summary>
    private int m_positionsField;
    /// <summary>
    /// Chemicals type
    /// </summary>
    private string m_chemicalsTypeField;
    /// <summary>
    /// DefaultPositionStringResource
    /// </summary>
    private BindingList<string> m_defaultPositionStringResourceField;
    /// <summary>
    /// DefaultPositionDescription
    /// </summary>
    private BindingList<string> m_defaultPositionDescriptionField;


    #endregion[Attributes]
    #region [Constructors]

    /// <summary>
    /// Default Constructor.
    /// </summary>
    public LCValveDescriptionBaseType()
    {
      // Both lists are created here and registered with the base so they exist before any copy or
      // load writes into them.
      m_defaultPositionDescriptionField = new BindingList<string>();
      m_defaultPositionStringResourceField = new BindingList<string>();
      
      // Registration refers to these particular list instances, which the copy methods fill
      // through ListHelper rather than replacing.
      base.RegisterNestedScalarList(m_defaultPositionDescriptionField);
      base.RegisterNestedScalarList(m_defaultPositionStringResourceField);

    }

    #endregion[Constructors]
    #region [Public Properties]

    /// <summary>
    /// Header
    /// </summary>
    public string Header 
    {
      get { return m_headerField; }
      set 
      {
        // Every scalar setter here follows the same pattern: assigning the current value again is
        // silent, and only a real change raises OnPropertyChanged with the property's name.
        if (m_headerField != value)
        {
          m_headerField = value;
          OnPropertyChanged("Header"); 
        }
      }
    }
      
    /// <summary>
    /// Valve base type
    /// </summary>
    public LCValveBaseEnum BaseEnum 
    {
      get { return m_baseEnumField; }
      set
      {
        if (m_baseEnumField != value)
        {
          m_baseEnumField = value;
          OnPropertyChanged("BaseEnum");
        }
      }
    }
    /// <summary>
    /// Valves MaxPressure
    /// </summary>
    public double MaxPressure
    {
      get
      {
        return m_maxPressureField;
      }
      set
      {
        // The double comparison is exact, so a NaN assigned repeatedly counts as a change each
        // time, because NaN never equals itself.
        if (m_maxPressureField != value)
        {
          m_maxPressureField = value;

          OnPropertyChanged("MaxPressure");
        }
      }
    }

    /// <summary>
    /// Ports
    /// </summary>
    public int Ports
    {
      get
      {
        return m_portsField;
      }
      set
      {
        if (m_portsField != value)
        {
          m_portsField = value;
          OnPropertyChanged("Ports");
        }
      }
    }
    /// <summary>
    /// Positions
    /// </summary>
    public int Positions
    {
      get
      {
        return m_positionsField;
      }
      set
      {
        if (m_positionsField != value)
        {
          m_positionsField = value;
          OnPropertyChanged("Positions");
        }
      }
    }

    /// <summary>
    /// Chemicals type
    /// </summary>
    public string ChemicalsType
    {
      get { return m_chemicalsTypeField; }
      set
      {
        if (m_chemicalsTypeField != value)
        {
          m_chemicalsTypeField = value;
          OnPropertyChanged("ChemicalsType");
        }        
      }
    }

    /// <summary>
    /// DefaultIconStringResource
    /// </summary>
    public string DefaultIconStringResource
    {
      get
      {
        return m_defaultIconStringResourceField;
      }
      set
      {
        if (m_defaultIconStringResourceField != value)
        {
          m_defaultIconStringResourceField = value;
          OnPropertyChanged("DefaultIconStringResource");
        }
      }
    }

    /// <summary>
    /// Valve Image
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public object ValveImage
    {
      get
      {
        // A null name, or a name with no resource, falls back to DEFAULT_IMAGE.
        object tmpValue = DefaultIconStringResource == null ? null : LCValveResources.ResourceManager.GetObject(DefaultIconStringResource);
        // If the Image_Default resource is also absent, GetObject yields null, so callers can
        // receive null here.
        if (tmpValue == null)
          return LCValveResources.ResourceManager.GetObject(DEFAULT_IMAGE);
        return tmpValue;
      }
    }

    /// <summary>
    /// Returns the valve image of the defined position.
    /// If no special image is defined, false is returned and the standard
    /// valve image will be returned.
    /// </summary>
    /// <returns></returns>
    public bool GetValveImageOfPosition(int position, out object image)
    {
      // The position image key is built from the format resource filled with Ports, Positions and
      // the requested position, in that order; for example, 6 ports, 2 positions and position 1
      // give the format applied to (6, 2, 1).
      string imagetag = LCValveResources.String_Image_Position;
      object specialImage = LCValveResources.ResourceManager.GetObject(string.Format(imagetag, this.Ports, this.Positions, position));
      // A Generic valve always gets the plain valve image, even when a matching position image
      // exists.
      if (this.BaseEnum == LCValveBaseEnum.Generic || specialImage == null)
      {
        // Returning false tells the caller that image holds the general valve image, not a
        // position-specific one.
        image = ValveImage;
        return false;
      }
      image = specialImage;
      return true;
    }

    /// <summary>
    /// Returns the name of the position at the definition of the used
    /// ressource
    /// </summary>
    public BindingList<string> DefaultPositionStringResource
    {
      get
      {
        return m_defaultPositionStringResourceField;
      }
      set
      { 
        // This compares references, not contents: assigning the same list instance does nothing,
        // while a different list with identical entries still replaces the field and raises a
        // change.
        if (ReferenceEquals(this.m_defaultPositionStringResourceField, value) == false)
        {
          m_defaultPositionStringResourceField = value;
          OnPropertyChanged("DefaultPositionStringResource");
        }
      }
    }

    /// <summary>
    /// Returns the name of the position at the definition of the used
    /// ressource
    /// </summary>
    public BindingList<string> DefaultPositionDescription
    {
      get
      {
        return m_defaultPositionDescriptionField;
      }
      set
      {
        if (ReferenceEquals(this.m_defaultPositionDescriptionField, value) == false)
        {
          m_defaultPositionDescriptionField = value;
          OnPropertyChanged("DefaultPositionDescription");
        }
      }
    }

    /// <summary>
    /// Text representation of the Value Base Type
    /// </summary>
    public string DisplayValue
    {
      get
      {
        // Generic valves use a fixed text with no valve values inserted.
        if (this.BaseEnum == LCValveBaseEnum.Generic)
          return string.Format(LCValveResources.String_ValveVersion_GenericValve);

        string format = LCValveResources.String_ValveVersion;
        // The remaining fields are inserted in the order Positions, Ports, localized chemicals
        // text, MaxPressure, Header. ChemicalsType is used as a resource key, so a null value
        // makes ResourceManager.GetString throw, and a key with no resource inserts an empty
        // value.
        return string.Format(format, 
          Positions,
          Ports,
          LCValveResources.ResourceManager.GetString(ChemicalsType),
          MaxPressure,
          Header);
      }
    }
    #endregion[Public Properties]
    #region [Copy Methods]

    #region [Serialisation]

    /// <summary>
    /// Specifies mapping table to serializer.
    /// </summary>
    /// <returns></returns>
    protected override object CreateSerializerObject()
    {
      // Supplies the serializer-side type that this object is written to and read from.
      return new Ser.LCValveDescriptionBaseType();
    }

    #endregion[Serialization]
    
    #region [Constructors]
    /// <summary>
    /// Creates a "deep copy" from the given source object.
    /// </summary>
    /// <param name="src"></param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The cast throws InvalidCastException if src is not this type.
      LCValveDescriptionBaseType tmp = (LCValveDescriptionBaseType)src;
      // Copying through the setters means each changed value raises its own property-change
      // notification.
      Positions = tmp.Positions;
      Ports = tmp.Ports;
      ChemicalsType = tmp.ChemicalsType;

      MaxPressure = tmp.MaxPressure;
      BaseEnum = tmp.BaseEnum;
      Header = tmp.Header;
      DefaultIconStringResource = tmp.DefaultIconStringResource;

      // The lists are passed to ListHelper.Copy instead of being reassigned through the setters,
      // so this object keeps its own list instances.
      ListHelper.Copy(DefaultPositionDescription, tmp.DefaultPositionDescription);
      ListHelper.Copy(DefaultPositionStringResource, tmp.DefaultPositionStringResource);
    }

    /// <summary>
    /// OnCopyFromSerializer
    /// </summary>
    /// <param name="serObj"></param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      // The base part is loaded first, then the valve-specific fields.
      base.OnCopyFromSerializer(serObj);
      Ser.LCValveDescriptionBaseType tmp = (Ser.LCValveDescriptionBaseType)serObj;
      Positions = FromSerInt(tmp.Positions);
      Ports = FromSerInt(tmp.Ports);
      ChemicalsType = FromSerString(tmp.ChemicalsType);

      MaxPressure = FromSerDouble(tmp.MaxPressure);
      Header = FromSerString(tmp.Header);
      DefaultIconStringResource = FromSerString(tmp.DefaultIconStringResource);
      
      // The serializer enum is translated by the overload that takes Ser.LCValveBaseEnum; an
      // unknown value throws after the fields above have already been set.
      BaseEnum = FromSerEnum<LCValveBaseEnum>(MapEnum(tmp.BaseEnum));

      // Both lists are filled from the same serializer list of resource keys.
      ListHelper.Copy(DefaultPositionStringResource, tmp.DefaultPositionStringResource);
      // The description list starts out as a copy of the keys; the loop below replaces each entry
      // with its localized text.
      ListHelper.Copy(DefaultPositionDescription, tmp.DefaultPositionStringResource);

      // For example, keys ["KeyA", "KeyB"] become the resource texts of KeyA and KeyB. The lookup
      // is done in place by index, so the two lists stay the same length and order.
      for (int i = 0; i < DefaultPositionDescription.Count; i++)
      {
        // ResourceManager.GetString returns null for a key that has no resource, leaving a null
        // entry, and throws for a null key.
        DefaultPositionDescription[i] = LCValveResources.ResourceManager.GetString(DefaultPositionDescription[i]);
      }
    }

    /// <summary>
    /// MapEnum
    /// </summary>
    /// <param name="valveBaseEnum"></param>
    /// <returns></returns>
    private Ser.LCValveBaseEnum MapEnum(LCValveBaseEnum valveBaseEnum)
    {
      // Each business enum member maps to the serializer member with the same name. Any value
      // without a case, such as a member added later or an integer cast to the enum, throws
      // ArgumentException naming the parameter. Adding a valve type therefore needs a case in both
      // overloads.
      switch (valveBaseEnum)
      {
        case LCValveBaseEnum.Generic: 
          return Ser.LCValveBaseEnum.Generic;  
        case LCValveBaseEnum.Pod_9_8: 
          return Ser.LCValveBaseEnum.Pod_9_8;  
        case LCValveBaseEnum.Pod_6_2:
          return Ser.LCValveBaseEnum.Pod_6_2;
        case LCValveBaseEnum.Pod_14_6: 
          return Ser.LCValveBaseEnum.Pod_14_6;
        case LCValveBaseEnum.Pod_13_12: 
          return Ser.LCValveBaseEnum.Pod_13_12;
        case LCValveBaseEnum.Pod_10_4: 
          return Ser.LCValveBaseEnum.Pod_10_4;
        case LCValveBaseEnum.Pod_10_2: 
          return Ser.LCValveBaseEnum.Pod_10_2;
        case LCValveBaseEnum.Pod_7_6: 
          return Ser.LCValveBaseEnum.Pod_7_6;
        case LCValveBaseEnum.Pod_8_2: 
          return Ser.LCValveBaseEnum.Pod_8_2;
        case LCValveBaseEnum.Pod_7_3: 
          return Ser.LCValveBaseEnum.Pod_7_3;
        default:
          throw new ArgumentException("Unknown enum value in Serializer.LCValveBaseEnum LCValveDescriptionBaseType.MapEnum(LCValveBaseEnum)", "valveBaseEnum");
      }
    }

    /// <summary>
    /// MapEnum
    /// </summary>
    /// <param name="valveBaseEnum"></param>
    /// <returns></returns>
    private LCValveBaseEnum MapEnum(Ser.LCValveBaseEnum valveBaseEnum)
    {
      // This overload is the reverse direction, used when loading from the serializer; it carries
      // the same rule that an unlisted value throws instead of defaulting to Generic.
      switch (valveBaseEnum)
      {
        case Ser.LCValveBaseEnum.Generic: 
          return LCValveBaseEnum.Generic;
        case Ser.LCValveBaseEnum.Pod_9_8: 
          return LCValveBaseEnum.Pod_9_8;
        case Ser.LCValveBaseEnum.Pod_6_2: 
          return LCValveBaseEnum.Pod_6_2;
        case Ser.LCValveBaseEnum.Pod_14_6: 
          return LCValveBaseEnum.Pod_14_6;
        case Ser.LCValveBaseEnum.Pod_13_12: 
          return LCValveBaseEnum.Pod_13_12;
        case Ser.LCValveBaseEnum.Pod_10_4: 
          return LCValveBaseEnum.Pod_10_4;
        case Ser.LCValveBaseEnum.Pod_10_2: 
          return LCValveBaseEnum.Pod_10_2;
        case Ser.LCValveBaseEnum.Pod_7_6: 
          return LCValveBaseEnum.Pod_7_6;
        case Ser.LCValveBaseEnum.Pod_8_2: 
          return LCValveBaseEnum.Pod_8_2;
        case Ser.LCValveBaseEnum.Pod_7_3: 
          return LCValveBaseEnum.Pod_7_3;
        default:
          throw new ArgumentException("Unknown enum value in LCValveBaseEnum LCValveDescriptionBaseType.MapEnum(Serializer.LCValveBaseEnum)", "valveBaseEnum");
      }
    }
    #endregion[Constructors]
    #endregion[Copy Methods]
  }
}
