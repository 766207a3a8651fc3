/*
 * Keeps the live status of a pump-valve cluster as a bindable business object: flow, pressure and
 * its two limits, ripple, power state, the solvent and bottle lists, waste bottle filling, flags
 * for running maintenance actions, mixer, valve position and health. Many "Specified" properties
 * are not stored but read from the configuration's SupportedPumpCapabilities. Both constructors
 * subscribe to that object's events so that capability changes re-raise the matching "Specified"
 * notifications. The OnPropertyChanged override chains each raw pressure value to its converted
 * display value. The copy methods move state between instances and to or from a
 * Serializer.PumpValveClusterStatus, using the Specified flags and, when
 * ContainsInfrastructureData is false, values from the Default instance.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  using System.ComponentModel;
  using Agilent.LCDrivers.LCBaseBO;
  using System.Collections.Generic;
  using Agilent.LCDrivers.LCBaseBO.Resources;
  using Agilent.LCDrivers.PumpValveCluster.Emulation;
  using Agilent.DriverBase.DriverBaseBO;
  using System;
  using Agilent.LCDrivers.Pump.Emulation;
  using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
  using Agilent.DriverBase.DriverLibrary;
  using Agilent.LCDrivers.Pump.BusinessObjects;

  using SerializableStatusType = Serializer.PumpValveClusterStatus;

  public sealed class PumpValveClusterStatus : LCStatusBaseType, IPumpStatus
  {
    /// <summary>
    /// Builds a status tied to its configuration. The two list fields are already set at this
    /// point, because C# field initializers run before the base constructor. The waste bottle
    /// object is created here because it needs this instance as its parent.
    /// </summary>
    public PumpValveClusterStatus(PumpValveClusterConfig configuration): base (configuration)
    {
      wasteBottleFillingField = new WasteBottleFillingType (this);
      RegisterNestedObjectList (solventCompositionField);
      RegisterNestedObjectList (bottleFillingsField);
      // After the nested objects are registered, the instance subscribes to the capability object
      // and its SupportedMixerTypes list, so that later capability edits refresh the derived
      // "Specified" flags.
      RegisterNestedObject (wasteBottleFillingField);
      ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
      ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SupportedMixerTypes.ListChanged += SupportedMixerTypes_ListChanged;
    }

    /// <summary>
    /// Same wiring as the first constructor, but the waste bottle filling is seeded from the
    /// matching nested object of defaultData. That object is later used as Default when serializer
    /// data without infrastructure data is read.
    /// </summary>
    public PumpValveClusterStatus(PumpValveClusterConfig configuration, PumpValveClusterStatus defaultData)
      : base(configuration, defaultData)
    {
      wasteBottleFillingField = new WasteBottleFillingType (this, defaultData.WasteBottleFilling);
      RegisterNestedObjectList (solventCompositionField);
      RegisterNestedObjectList (bottleFillingsField);
      RegisterNestedObject (wasteBottleFillingField);
      ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
      ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SupportedMixerTypes.ListChanged += SupportedMixerTypes_ListChanged;
    }

    /// <summary>
    /// Returns a new list of display-text and value pairs for binding the power state to a
    /// selector, in the order On, Off, StandBy, Init. A fresh list is built on each call, so
    /// callers may change it freely.
    /// </summary>
    public static List<DataBindingHelper.EnumerationValue> GetPumpPowerEnumStringList()
    {
      return new List<DataBindingHelper.EnumerationValue>
      {
       new DataBindingHelper.EnumerationValue (PumpValveClusterStatusResources.Enum_PumpPower_On, PumpPowerEnum.Pump_On),
       new DataBindingHelper.EnumerationValue (PumpValveClusterStatusResources.Enum_PumpPower_Off, PumpPowerEnum.Pump_Off),
       new DataBindingHelper.EnumerationValue (PumpValveClusterStatusResources.Enum_PumpPower_StandBy, PumpPowerEnum.Pump_Standby),
       new DataBindingHelper.EnumerationValue (PumpValveClusterStatusResources.Enum_PumpPower_Init, PumpPowerEnum.Pump_Init)
      };
    }

    /// <summary>
    /// Converts the serializer's power enum to the business enum member by member. Any value
    /// outside the four listed cases throws an ArgumentException whose message contains that value,
    /// so an unexpected device value stops OnCopyFromSerializer instead of being mapped silently.
    /// </summary>
    static PumpPowerEnum MapPumpPower(Serializer.PumpPowerEnum src)
    {
      switch (src)
      {
        case Serializer.PumpPowerEnum.Pump_Off: return PumpPowerEnum.Pump_Off;
        case Serializer.PumpPowerEnum.Pump_On: return PumpPowerEnum.Pump_On;
        case Serializer.PumpPowerEnum.Pump_Standby: return PumpPowerEnum.Pump_Standby;
        case Serializer.PumpPowerEnum.Pump_Init: return PumpPowerEnum.Pump_Init;
        default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
      }
    }

    /// <summary>
    /// Reverse of the mapping above, used by OnCopyToSerializer. It has the same four cases, and it
    /// throws ArgumentException for anything else, such as an integer cast into the enum.
    /// </summary>
    static Serializer.PumpPowerEnum MapPumpPower(PumpPowerEnum src)
    {
      switch (src)
      {
        case PumpPowerEnum.Pump_Off: return Serializer.PumpPowerEnum.Pump_Off;
        case PumpPowerEnum.Pump_On: return Serializer.PumpPowerEnum.Pump_On;
        case PumpPowerEnum.Pump_Standby: return Serializer.PumpPowerEnum.Pump_Standby;
        case PumpPowerEnum.Pump_Init: return Serializer.PumpPowerEnum.Pump_Init;
        default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
      }
    }

    /// <summary>
    /// One backing store serves two views. InnerList is the editable BindingList exposed publicly,
    /// and the wrapper itself is handed out as the read-only list through IPumpStatus.
    /// </summary>
    BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement> solventCompositionField = new BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElement> ();
    public BindingList<StatusSolventElementType> SolventComposition
    {
      get { return solventCompositionField.InnerList; }
    }
    IReadOnlyBindingList<IStatusSolventElement> IPumpStatus.SolventComposition
    {
      get { return this.solventCompositionField; }
    }

    

    /// <summary>
    /// Flow value as stored. Unlike pressure, it has no conversion helpers; its unit and format are
    /// plain stored strings in the binding helper region.
    /// </summary>
    double flowField;
    public double Flow
    {
      get { return flowField; }
      set
      {
        // Change notification fires only when the value differs. With doubles, NaN never equals
        // itself, so assigning NaN again raises "Flow" each time.
        if (flowField!=value)
        {
          flowField = value;
          OnPropertyChanged ("Flow");
        }
      }
    }
    
    /// <summary>
    /// Pressure in the standard unit. Pressure_DisplayValue converts it to the configured unit, and
    /// OnPropertyChanged forwards each change to that display property.
    /// </summary>
    double pressureField;
    public double Pressure
    {
      get { return pressureField; }
      set
      {
        if (pressureField!=value)
        {
          pressureField = value;
          OnPropertyChanged ("Pressure");
        }
      }
    }
    
    /// <summary>
    /// Method pressure limit, stored in the standard unit and shown through
    /// MaxPressureMethodLimit_DisplayValue.
    /// </summary>
    double maxPressureMethodLimitField;
    public double MaxPressureMethodLimit
    {
      get { return maxPressureMethodLimitField; }
      set
      {
        if (maxPressureMethodLimitField!=value)
        {
          maxPressureMethodLimitField = value;
          OnPropertyChanged ("MaxPressureMethodLimit");
        }
      }
    }

    /// <summary>
    /// System pressure limit, stored in the standard unit and shown through
    /// MaxPressureSystemLimit_DisplayValue.
    /// </summary>
    double maxPressureSystemLimitField;
    public double MaxPressureSystemLimit
    {
      get { return maxPressureSystemLimitField; }
      set
      {
        if (maxPressureSystemLimitField!=value)
        {
          maxPressureSystemLimitField = value;
          OnPropertyChanged ("MaxPressureSystemLimit");
        }
      }
    }

    double rippleField;
    public double Ripple
    {
      get { return rippleField; }
      set
      {
        if (rippleField!=value)
        {
          rippleField = value;
          OnPropertyChanged ("Ripple");
        }
      }
    }
    /// <summary>
    /// Derived and read-only: it is true unless the configured solvent type support is
    /// ExtendedWithoutGeneric. It is read only when the serializer object is written, where it sets
    /// RippleSpecified.
    /// </summary>
    public bool RippleSpecified
    {
      get
      {
        var config = (PumpValveClusterConfig)Root.Configuration;
        return config.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.ExtendedWithoutGeneric;
      }
    }

    
    /// <summary>
    /// Power state. It crosses the serializer boundary only through the two MapPumpPower overloads.
    /// </summary>
    PumpPowerEnum pumpPowerField;
    public PumpPowerEnum PumpPower
    {
      get { return pumpPowerField; }
      set
      {
        if (pumpPowerField!=value)
        {
          pumpPowerField = value;
          OnPropertyChanged ("PumpPower");
        }
      }
    }

    /// <summary>
    /// Same two-view wrapper as the solvent composition list. New elements are built by
    /// CreateBottleFilling when lists are copied.
    /// </summary>
    BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings> bottleFillingsField = new BindingListWithReadOnlyInterface<BottleFillingsType, IBottleFillings> ();
    public BindingList<BottleFillingsType> BottleFillings
    {
      get { return bottleFillingsField.InnerList; }
    }
    IReadOnlyBindingList<IBottleFillings> IPumpStatus.BottleFillings
    {
      get { return bottleFillingsField; }
    }


    /// <summary>
    /// Read live from the configuration. Its notification is raised by
    /// SupportedPumpCapabilities_PropertyChanged when IsWasteBottleFillingSupported changes.
    /// </summary>
    public bool WasteBottleFillingSpecified
    {
      get
      {
        return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
      }
    }
    /// <summary>
    /// Set once in each constructor and never replaced. Copying writes into this object instead of
    /// swapping it, so the registration done in the constructor stays valid.
    /// </summary>
    WasteBottleFillingType wasteBottleFillingField;
    public WasteBottleFillingType WasteBottleFilling
    {
      get { return wasteBottleFillingField; }
    }
    IWasteBottleFilling IPumpStatus.WasteBottleFilling
    {
      get { return this.WasteBottleFilling;  }
    }
     
    
    /// <summary>
    /// Stored flag. Serializer input reads it only when IsExtendedPurgingExecutingSpecified allows
    /// it, or through the default-aware overload.
    /// </summary>
    bool isExtendedPurgingExecutingField;
    public bool IsExtendedPurgingExecuting
    {
      get { return isExtendedPurgingExecutingField; }
      set
      {
        if (isExtendedPurgingExecutingField!=value)
        {
          isExtendedPurgingExecutingField = value;
          OnPropertyChanged ("IsExtendedPurgingExecuting");
        }
      }
    }
    /// <summary>
    /// Capability-derived flag, refreshed through the capability PropertyChanged handler for
    /// IsExtendedPurgingSupported.
    /// </summary>
    public bool IsExtendedPurgingExecutingSpecified
    {
      get {return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsExtendedPurgingSupported;}
    }


    bool isPrimingExecutingField;
    public bool IsPrimingExecuting
    {
      get { return isPrimingExecutingField; }
      set
      {
        if (isPrimingExecutingField!=value)
        {
          isPrimingExecutingField = value;
          OnPropertyChanged ("IsPrimingExecuting");
        }
      }
    }
    /// <summary>
    /// Capability-derived flag, refreshed through the capability handler for IsPrimingSupported.
    /// </summary>
    public bool IsPrimingExecutingSpecified
    {
      get {return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsPrimingSupported;}
    }

    
    bool isConditioningExecutingField;
    public bool IsConditioningExecuting
    {
      get { return isConditioningExecutingField; }
      set
      {
        if (isConditioningExecutingField!=value)
        {
          isConditioningExecutingField = value;
          OnPropertyChanged ("IsConditioningExecuting");
        }
      }
    }
    /// <summary>
    /// Capability-derived flag, refreshed through the capability handler for
    /// IsConditioningSupported.
    /// </summary>
    public bool IsConditioningExecutingSpecified
    {
      get {return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsConditioningSupported;}
    }


    bool m_isFilterBackFlushExecuting;
    public bool IsFilterBackFlushExecuting
    {
      get { return m_isFilterBackFlushExecuting; }
      set
      {
        if (m_isFilterBackFlushExecuting!=value)
        {
          m_isFilterBackFlushExecuting = value;
          OnPropertyChanged ("IsFilterBackFlushExecuting");
        }
      }
    }
    /// <summary>
    /// Capability-derived flag read from IsFilterBackFlushSupported. It decides whether serializer
    /// input with infrastructure data reads the back-flush value.
    /// </summary>
    public bool IsFilterBackFlushExecutingSpecified
    {
      get {return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsFilterBackFlushSupported;}
    }
    
    MixerTypeEnum mixerTypeField;
    public MixerTypeEnum MixerType
    {
      get
      {
        return mixerTypeField; 
      }
      set
      {
        if (mixerTypeField!=value)
        {
          mixerTypeField = value;
          OnPropertyChanged ("MixerType");
        }
      }
    }

    /// <summary>
    /// True when the configuration supports the mixer tag. The SupportedMixerTypes ListChanged
    /// handler re-raises this notification.
    /// </summary>
    public bool MixerTypeSpecified
    {
      get
      {
        return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsMixerTagSupported;
      }
    }

    string m_mixerName;
    public string MixerName
    {
      get { return m_mixerName; }
      set
      {
        if (m_mixerName != value)
        {
          m_mixerName = value;
          OnPropertyChanged("MixerName");
        }
        
      }

    }

    /// <summary>
    /// Unlike MixerTypeSpecified, this flag is stored. Serializer input sets it to whether
    /// MixerName was non-null, and output passes it to ToSerString together with the name.
    /// </summary>
    bool m_mixerNameSpecified;
    public bool MixerNameSpecified
    {
      get { return m_mixerNameSpecified; }
      set
      {
        if (m_mixerNameSpecified != value)
        {
          m_mixerNameSpecified = value;
          OnPropertyChanged("MixerNameSpecified");
        }

      }

    }


    string m_valvePosition;
    public string ValvePosition
    {
      get { return m_valvePosition; }
      set
      {
        if (m_valvePosition != value)
        {
          m_valvePosition = value;
          OnPropertyChanged("ValvePosition");
        }

      }

    }

    /// <summary>
    /// Stored flag. Serializer input sets it from whether ValvePosition is non-null, so a missing
    /// position reads back as not specified.
    /// </summary>
    bool m_valvePositionSpecified;
    public bool ValvePositionSpecified
    {
      get { return m_valvePositionSpecified; }
      set
      {
        if (m_valvePositionSpecified != value)
        {
          m_valvePositionSpecified = value;
          OnPropertyChanged("ValvePositionSpecified");
        }
      }
    }

    double m_health;
    public double Health
    {
      get { return m_health; }
      set
      {
        if (m_health != value)
        {
          m_health = value;
          OnPropertyChanged("Health");
        }
      }
    }

    /// <summary>
    /// Stored flag copied straight from the serializer's HealthSpecified, and written back the same
    /// way.
    /// </summary>
    bool m_healthSpecified;
    public bool HealthSpecified
    {
      get { return m_healthSpecified; }
      set
      {
        if (m_healthSpecified != value)
        {
          m_healthSpecified = value;
          OnPropertyChanged("HealthSpecified");
        }
      }
    }

    #region Binding helpers

    #region Flow

    /// <summary>
    /// Stored display metadata for Flow. The attributes keep it out of reports and out of limit
    /// checking.
    /// </summary>
    string flow_UnitField;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Flow_Unit 
    {
      get
      {
        return this.flow_UnitField; 
      }
      set
      {
        if (this.flow_UnitField != value)
        {
          this.flow_UnitField = value;
          this.OnPropertyChanged("Flow_Unit");
        }
      }
    }
    string flow_FormatStringField;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Flow_FormatString
    {
      get
      {
        return this.flow_FormatStringField; 
      }
      set
      {
        if (this.flow_FormatStringField != value)
        {
          this.flow_FormatStringField = value;
          this.OnPropertyChanged("Flow_FormatString");
        }
      }
    }
    string flow_InputMaskField;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Flow_InputMask
    {
      get
      {
        return this.flow_InputMaskField;
      }
      set
      {
        if (this.flow_InputMaskField != value)
        {
          this.flow_InputMaskField = value;
          this.OnPropertyChanged("Flow_InputMask");
        }
      }
    }

    #endregion // Flow

    #region Pressure

    
    /// <summary>
    /// Computed from the configuration on each read. The empty setter means assignments, such as
    /// the one in OnCopyFrom, do nothing and raise no notification.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Pressure_Unit
    {
      get { return ConversionHelper.GetConfiguredPressureUnit((PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }
    
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Pressure_FormatString
    {
      // The format depends on both the configured unit and the named property, here "Pressure",
      // which the helper receives with this instance.
      get { return ConversionHelper.GetConfiguredPressureUnitFormat(this,"Pressure", (PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Pressure_InputMask
    {
      get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this,"Pressure", (PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    /// <summary>
    /// The getter converts the standard-unit Pressure to the configured unit. The setter converts
    /// back and goes through the Pressure setter, so the stored value stays in the standard unit
    /// and both "Pressure" and "Pressure_DisplayValue" notifications fire.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public double Pressure_DisplayValue
    {
      get { return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, (PumpValveClusterConfig) this.Root.Configuration); }
      set { this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpValveClusterConfig) this.Root.Configuration); }
    }

    #endregion // Pressure
    
    #region MaxPressureSystemLimit

    /// <summary>
    /// Same computed unit as Pressure_Unit; the setter discards the value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string MaxPressureSystemLimit_Unit
    {
      get { return ConversionHelper.GetConfiguredPressureUnit((PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string MaxPressureSystemLimit_FormatString
    {
      get { return ConversionHelper.GetConfiguredPressureUnitFormat(this,"MaxPressureSystemLimit", (PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string MaxPressureSystemLimit_InputMask
    {
      get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this,"MaxPressureSystemLimit", (PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }
    
    /// <summary>
    /// Display wrapper over MaxPressureSystemLimit. Writes are converted back to the standard unit,
    /// and OnPropertyChanged forwards the limit's change to this property.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public double MaxPressureSystemLimit_DisplayValue
    {
      get { return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxPressureSystemLimit, (PumpValveClusterConfig) this.Root.Configuration); }
      set { this.MaxPressureSystemLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpValveClusterConfig) this.Root.Configuration); }
    }

    #endregion // MaxPressureSystemLimit

    #region MaxPressureMethodLimit

    /// <summary>
    /// Same computed unit as Pressure_Unit; the setter discards the value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string MaxPressureMethodLimit_Unit
    {
      get { return ConversionHelper.GetConfiguredPressureUnit((PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxPressureMethodLimit_FormatString
    {
      get { return ConversionHelper.GetConfiguredPressureUnitFormat(this,"MaxPressureMethodLimit", (PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxPressureMethodLimit_InputMask
    {
      get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this,"MaxPressureMethodLimit", (PumpValveClusterConfig) this.Root.Configuration); }
      set { }
    }

    /// <summary>
    /// Display wrapper over MaxPressureMethodLimit, with the same round trip through the standard
    /// unit as the other pressure display values.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public double MaxPressureMethodLimit_DisplayValue
    {
      get { return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxPressureMethodLimit, (PumpValveClusterConfig) this.Root.Configuration); }
      set { this.MaxPressureMethodLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PumpValveClusterConfig) this.Root.Configuration); }
    }

    #endregion // MaxPressureMethodLimit

    #region Ripple

    /// <summary>
    /// Stored display metadata for Ripple, like the Flow helpers.
    /// </summary>
    string ripple_UnitField;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Ripple_Unit 
    {
      get
      {
        return this.ripple_UnitField; 
      }
      set
      {
        if (this.ripple_UnitField != value)
        {
          this.ripple_UnitField = value;
          this.OnPropertyChanged("Ripple_Unit");
        }
      }
    }
    string ripple_FormatStringField;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Ripple_FormatString
    {
      get
      {
        return this.ripple_FormatStringField; 
      }
      set
      {
        if (this.ripple_FormatStringField != value)
        {
          this.ripple_FormatStringField = value;
          this.OnPropertyChanged("Ripple_FormatString");
        }
      }
    }
    string ripple_InputMaskField;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Ripple_InputMask
    {
      get
      {
        return this.ripple_InputMaskField;
      }
      set
      {
        if (this.ripple_InputMaskField != value)
        {
          this.ripple_InputMaskField = value;
          this.OnPropertyChanged("Ripple_InputMask");
        }
      }
    }
    #endregion // Ripple

    #region Health

    /// <summary>
    /// Stored display metadata for Health. Unlike the other helpers, it carries no report or
    /// limit-check attributes.
    /// </summary>
    string m_health_FormatString;
    public string Health_FormatString
    {
      get { return m_health_FormatString; }
      set
      {
        if (m_health_FormatString != value)
        {
          m_health_FormatString = value;
          OnPropertyChanged("Health_FormatString");
        }
      }
    }

    string m_health_Unit;
    public string Health_Unit
    {
      get { return m_health_Unit; }
      set
      {
        if (m_health_Unit != value)
        {
          m_health_Unit = value;
          OnPropertyChanged("Health_Unit");
        }
      }
    }

    string m_health_InputMask;
    public string Health_InputMask
    {
      get { return m_health_InputMask; }
      set
      {
        if (m_health_InputMask != value)
        {
          m_health_InputMask = value;
          OnPropertyChanged("Health_InputMask");
        }
      }
    }

    #endregion // Health

    #endregion // Binding Helpers

    #region Event handlers

    /// <summary>
    /// Forwards each raw pressure change to its display property. When "Pressure" is raised, this
    /// method calls itself with "Pressure_DisplayValue"; that name matches no case, so the chain
    /// stops after one step.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      switch (propertyName)
      {
        case "Pressure":
          this.OnPropertyChanged("Pressure_DisplayValue");
          break;
        case "MaxPressureSystemLimit":
          this.OnPropertyChanged("MaxPressureSystemLimit_DisplayValue");
          break;
        case "MaxPressureMethodLimit":
          this.OnPropertyChanged("MaxPressureMethodLimit_DisplayValue");
          break;
      }
    }
    /// <summary>
    /// Any change to the supported mixer list re-raises both mixer "Specified" notifications.
    /// MixerNameSpecified is stored, so bindings only re-read it.
    /// </summary>
    void SupportedMixerTypes_ListChanged (object sender, ListChangedEventArgs e)
    {
      OnPropertyChanged ("MixerTypeSpecified");
      OnPropertyChanged ("MixerNameSpecified");
    }

    /// <summary>
    /// Maps capability property names to the derived "Specified" property that reads them. Names
    /// not listed are ignored.
    /// </summary>
    void SupportedPumpCapabilities_PropertyChanged (object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "IsExtendedPurgingSupported":
          OnPropertyChanged ("IsExtendedPurgingExecutingSpecified");
          break;
        case "IsPrimingSupported":
          OnPropertyChanged ("IsPrimingExecutingSpecified");
          break;
        case "IsConditioningSupported":
          OnPropertyChanged ("IsConditioningExecutingSpecified");
          break;
        case "IsWasteBottleFillingSupported":
          OnPropertyChanged ("WasteBottleFillingSpecified");
          break;
      }
      
    }


    #endregion // Event handlers

    #region Copying

    /// <summary>
    /// Gives the base class an empty serializer instance, which OnCopyToSerializer then fills.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.PumpValveClusterStatus();
    }

    /// <summary>
    /// Element factory for ListHelper, called with the index of the element being created. Without
    /// infrastructure data, the new element is tied to the Default's element at the same index, so
    /// Default.BottleFillings must have at least index + 1 entries or the BindingList indexer
    /// throws.
    /// </summary>
    BottleFillingsType CreateBottleFilling(Type type, int index)
    {
      if (this.ContainsInfrastructureData)
      {
        return new BottleFillingsType((PumpValveClusterStatus) this.Root);
      }
      else
      {
        return new BottleFillingsType((PumpValveClusterStatus) this.Root, ((PumpValveClusterStatus)this.Default).BottleFillings[index]);
      }
    }

    /// <summary>
    /// Same pattern as CreateBottleFilling, for solvent elements. In the default-backed case,
    /// Default.SolventComposition must be at least as long as the source list.
    /// </summary>
    StatusSolventElementType CreateSolventElement(Type type, int index)
    {
      if (this.ContainsInfrastructureData)
      {
        return new StatusSolventElementType((PumpValveClusterStatus) this.Root);
      }
      else
      {
        return new StatusSolventElementType((PumpValveClusterStatus) this.Root, ((PumpValveClusterStatus)this.Default).SolventComposition[index]);
      }
    }

    /// <summary>
    /// Copies every value from another instance through the setters, so only real changes raise
    /// notifications. The cast throws InvalidCastException if src is another status type.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      PumpValveClusterStatus s = (PumpValveClusterStatus) src;

      ListHelper.CopyFrom<BottleFillingsType>(this.BottleFillings, s.BottleFillings, CreateBottleFilling);
      this.Flow = s.Flow;
      this.Pressure = s.Pressure;
      this.MaxPressureSystemLimit = s.MaxPressureSystemLimit;
      this.MaxPressureMethodLimit = s.MaxPressureMethodLimit;
      this.PumpPower = s.PumpPower;
      this.Ripple = s.Ripple;
      ListHelper.CopyFrom<StatusSolventElementType>(this.SolventComposition, s.SolventComposition, this.CreateSolventElement);
      // Copied in place because the waste bottle object has no setter and was registered as nested
      // at construction.
      this.WasteBottleFilling.CopyFrom(s.WasteBottleFilling);
      this.IsExtendedPurgingExecuting = s.IsExtendedPurgingExecuting;
      this.IsPrimingExecuting = s.IsPrimingExecuting;
      this.IsConditioningExecuting = s.IsConditioningExecuting;
      this.IsFilterBackFlushExecuting = s.IsFilterBackFlushExecuting;
      this.MixerType = s.MixerType;
      this.MixerName = s.MixerName;
      this.MixerNameSpecified = s.MixerNameSpecified;
      this.ValvePositionSpecified = s.ValvePositionSpecified;
      this.ValvePosition = s.ValvePosition;
      this.HealthSpecified = s.HealthSpecified;
      this.Health = s.Health;

      // The Flow, Ripple and Health metadata strings are stored and really copied. The pressure
      // and limit metadata assignments in this block hit empty setters, so those values always
      // come from this instance's configuration.
      this.Flow_FormatString = s.Flow_FormatString;
      this.Flow_InputMask = s.Flow_InputMask;
      this.Flow_Unit = s.Flow_Unit;

      this.Pressure_FormatString = s.Pressure_FormatString;
      this.Pressure_InputMask = s.Pressure_InputMask;
      this.Pressure_Unit = s.Pressure_Unit;

      this.MaxPressureSystemLimit_FormatString = s.MaxPressureSystemLimit_FormatString;
      this.MaxPressureSystemLimit_InputMask = s.MaxPressureSystemLimit_InputMask;
      this.MaxPressureSystemLimit_Unit = s.MaxPressureSystemLimit_Unit;

      this.MaxPressureMethodLimit_FormatString = s.MaxPressureMethodLimit_FormatString;
      this.MaxPressureMethodLimit_InputMask = s.MaxPressureMethodLimit_InputMask;
      this.MaxPressureMethodLimit_Unit = s.MaxPressureMethodLimit_Unit;

      this.Ripple_FormatString = s.Ripple_FormatString;
      this.Ripple_InputMask = s.Ripple_InputMask;
      this.Ripple_Unit = s.Ripple_Unit;

      this.Health_FormatString = s.Health_FormatString;
      this.Health_InputMask = s.Health_InputMask;
      this.Health_Unit = s.Health_Unit;
    }
    /// <summary>
    /// Reads the serializer object into this instance. Doubles go through FromSerDouble, and power
    /// goes through MapPumpPower, which may throw on unknown values. The boolean flags and the
    /// mixer type are read in one of two ways, depending on ContainsInfrastructureData.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var s = (SerializableStatusType) serObj;

      ListHelper.CopyFromSerializer<BottleFillingsType>(this.BottleFillings, s.BottleFillings, this.CreateBottleFilling);
      this.Flow = BusinessObject.FromSerDouble(s.Flow);
      this.Pressure = BusinessObject.FromSerDouble(s.Pressure);
      this.MaxPressureMethodLimit = BusinessObject.FromSerDouble(s.MaxPressureMethodLimit);
      this.MaxPressureSystemLimit = BusinessObject.FromSerDouble(s.MaxPressureSystemLimit);
      // MapPumpPower runs first, so an unmapped serializer value throws ArgumentException before
      // FromSerEnum sees it.
      this.PumpPower = FromSerEnum<PumpPowerEnum> (MapPumpPower (s.PumpPower));
      this.Ripple = BusinessObject.FromSerDouble(s.Ripple);
      ListHelper.CopyFromSerializer<StatusSolventElementType>(this.SolventComposition, s.SolventComposition, this.CreateSolventElement);

      MixerName = s.MixerName;
      // Presence is inferred from null. For example, a serializer MixerName of null gives
      // MixerName null and MixerNameSpecified false, and any non-null string gives true.
      MixerNameSpecified = s.MixerName != null;
      ValvePositionSpecified = s.ValvePosition != null;
      ValvePosition = s.ValvePosition;
      HealthSpecified = s.HealthSpecified;
      Health = s.Health;
    

      // With infrastructure data, a field is read only if the current configuration supports it,
      // and unsupported fields keep their current values. Otherwise, the default-aware overloads
      // receive the Default instance's value and the capability flag.
      if (ContainsInfrastructureData)
      {
        if (WasteBottleFillingSpecified)
        {
          // Reads the serialized waste bottle data into the existing nested object, only when
          // waste bottle filling is supported.
          BusinessObject.FromSerObject(this.WasteBottleFilling, s.WasteBottleFilling);
        }
        if (IsPrimingExecutingSpecified)
        {
          this.IsPrimingExecuting = BusinessObject.FromSerBool (s.IsPrimingExecuting, s.IsPrimingExecutingSpecified);
        }
        if (IsExtendedPurgingExecutingSpecified)
        {
          this.IsExtendedPurgingExecuting = BusinessObject.FromSerBool (s.IsExtendedPurgingExecuting, s.IsExtendedPurgingExecutingSpecified);
        }
        
        if (IsConditioningExecutingSpecified)
        {
          this.IsConditioningExecuting = BusinessObject.FromSerBool (s.IsConditioningExecuting, s.IsConditioningExecutingSpecified);
        }
        if (IsFilterBackFlushExecutingSpecified)
        {
          this.IsFilterBackFlushExecuting = BusinessObject.FromSerBool (s.IsFilterBackFlushExecuting, s.IsFilterBackFlushExecutingSpecified);
        }
        if (MixerTypeSpecified)
        {
          // The mixer type is mapped with Helper.MapMixerType before FromSerEnum, which also
          // receives the serializer's own MixerTypeSpecified.
          this.MixerType = BusinessObject.FromSerEnum (Helper.MapMixerType (s.MixerType), s.MixerTypeSpecified);
        }
      }
      else
      {
        // Default-backed path: each call receives the serialized value, the serializer's own
        // Specified flag, the Default instance's value and the capability flag derived from the
        // current configuration.
        BusinessObject.FromSerObject (this.WasteBottleFilling, s.WasteBottleFilling, ((PumpValveClusterStatus) this.Default).WasteBottleFilling, WasteBottleFillingSpecified);
        this.IsPrimingExecuting = BusinessObject.FromSerBool(s.IsPrimingExecuting, s.IsPrimingExecutingSpecified, ((PumpValveClusterStatus)this.Default).IsPrimingExecuting, IsPrimingExecutingSpecified);
        this.IsExtendedPurgingExecuting = BusinessObject.FromSerBool(s.IsExtendedPurgingExecuting, s.IsExtendedPurgingExecutingSpecified, ((PumpValveClusterStatus)this.Default).IsExtendedPurgingExecuting, IsExtendedPurgingExecutingSpecified);
        this.IsConditioningExecuting = BusinessObject.FromSerBool(s.IsConditioningExecuting, s.IsConditioningExecutingSpecified, ((PumpValveClusterStatus)this.Default).IsConditioningExecuting, IsConditioningExecutingSpecified);
        this.IsFilterBackFlushExecuting = BusinessObject.FromSerBool(s.IsFilterBackFlushExecuting, s.IsFilterBackFlushExecutingSpecified, ((PumpValveClusterStatus)this.Default).IsFilterBackFlushExecuting, IsFilterBackFlushExecutingSpecified);
        this.MixerType = BusinessObject.FromSerEnum(Helper.MapMixerType(s.MixerType), s.MixerTypeSpecified, ((PumpValveClusterStatus)this.Default).MixerType, this.MixerTypeSpecified);
      }
      
    }

    /// <summary>
    /// Writes this instance to the serializer object. Each capability-derived Specified flag
    /// written here comes from the current configuration, not from the data last read.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var s = (SerializableStatusType)serObj;
      s.BottleFillings = ListHelper.CopyToSerializer<BottleFillingsType, Serializer.BottleFillingsType> (this.BottleFillings, true);
      s.Flow = this.Flow;
      s.Pressure = this.Pressure;
      s.MaxPressureMethodLimit = this.MaxPressureMethodLimit;
      s.MaxPressureSystemLimit = this.MaxPressureSystemLimit;
      // Power state is mapped back to the serializer enum and can throw for a value outside the
      // four known members.
      s.PumpPower = MapPumpPower (this.PumpPower);
      s.Ripple = this.Ripple;
      s.RippleSpecified = RippleSpecified;
      s.SolventComposition = ListHelper.CopyToSerializer<StatusSolventElementType, Serializer.StatusSolventElementType> (this.SolventComposition, true);
      // The waste bottle object is converted with WasteBottleFillingSpecified, so the
      // configuration's support flag is passed along with the data.
      s.WasteBottleFilling = BusinessObject.ToSerObject<Serializer.WasteBottleFillingType> (this.WasteBottleFilling, this.WasteBottleFillingSpecified);
      s.IsPrimingExecuting = this.IsPrimingExecuting;
      s.IsPrimingExecutingSpecified = this.IsPrimingExecutingSpecified;
      s.IsExtendedPurgingExecuting = this.IsExtendedPurgingExecuting;
      s.IsExtendedPurgingExecutingSpecified = this.IsExtendedPurgingExecutingSpecified;
      s.IsConditioningExecuting = this.IsConditioningExecuting;
      s.IsConditioningExecutingSpecified = this.IsConditioningExecutingSpecified;
      s.IsFilterBackFlushExecuting = this.IsFilterBackFlushExecuting;
      s.IsFilterBackFlushExecutingSpecified = this.IsFilterBackFlushExecutingSpecified;
      // The mixer type is always mapped and written; MixerTypeSpecified, taken from the
      // configuration, is written next to it.
      s.MixerType = Helper.MapMixerType (this.MixerType);
      s.MixerTypeSpecified = this.MixerTypeSpecified;
      // Strings are converted together with their stored presence flags, which were set on input
      // from null checks.
      s.MixerName = ToSerString(MixerName, MixerNameSpecified);

      s.ValvePosition = ToSerString(ValvePosition, ValvePositionSpecified);
      // Health is written with its flag as stored, with no conversion or capability check.
      s.HealthSpecified = HealthSpecified;
      s.Health = Health;

    }
    #endregion // Copying
  }
}
