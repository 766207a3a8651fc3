/*
 * Holds the settings of a VWD method: scalar values such as delay, peakwidth, polarity and
 * raw-acquisition flags, plus nested parts (analog output, signals, prepare mode, prepare
 * automation, scan variables) that each constructor registers with the base class. Three optional
 * sections (analog output, output data delay and prepare mode) each carry two flags. A public
 * "Specified" flag mirrors the configuration's device capability. A private "valid" flag records
 * whether the method really holds data for that section. The consistency check compares the two
 * flags, OnAdaptToConfig reconciles them, and copying between instances or serializer objects
 * carries the valid flags along, while static helpers build the choice lists offered for a given
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;        // for suppress message

using Agilent.DriverBase.DriverBaseBO;                              // for IBusinessObject
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;           // for EnumerationValue
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;              // for text resources
using Ser = Agilent.LCDrivers.Vwd.Serializer;				        // for serializer classes
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;          // for base methods
using LCBaseBO=Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.BusinessObjects;
using ApplCust = Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
  /// <summary>Method business object for a VWD counterpart (a VWD method)</summary>
  /// <remarks>
  /// Use this class to
  /// - Set the method paramters.<br/>
  /// - Compare current methods with the instrument configuration.<br/>
  /// - Create or alter Timetables in the method.
  /// </remarks>
	public sealed class VwdMethod : LCMethodBaseType, IVwdMethod
	{

    #region const backing fields

    private double m_delay;

    /// <summary>Analog Output</summary>
    private readonly AnalogOutputType m_analogOutput;

    /// <summary>
    /// Nested signals part; unlike analog output and prepare mode it has no valid or specified flag
    /// and is copied and serialized unconditionally.
    /// </summary>
    private readonly VwdMethodSignals m_signals;

    private int m_peakwidth;

    private bool m_isOutputDataDelayOn;

    /// <summary>The selected analog output source channel (DESIREE dependent property)</summary>
    private int m_analogOutputSourceChannel;

    /// <summary>The polarity (DESIREE dependet property)</summary>
    private int m_polarity;

    /// <summary>Is UV lamp required (DESIREE dependet property)</summary>
    private bool m_uvLampRequired;

    /// <summary>The prepare mode.</summary>
    readonly private PrepareModeType m_prepareMode;

    /// <summary>
    /// Nested prepare automation part, copied and serialized unconditionally like the signals.
    /// </summary>
    readonly private PrepareAutomationType m_prepareAutomation;

    /// <summary>
    /// Nested scan variables part, copied and serialized unconditionally like the signals.
    /// </summary>
    readonly private ScanVariablesType m_scanVariables;

    #endregion

    #region valid flags

    /// <summary>
    /// True when the method actually holds analog output data. It starts false, is set by
    /// OnAdaptToConfig, is copied in OnCopyFrom, and is read from the serializer as "section
    /// present".
    /// </summary>
    private bool m_analogOutputValid;
    /// <summary>
    /// Valid flag for IsOutputDataDelayOn, handled like m_analogOutputValid except that on
    /// deserialization it comes from the serializer's own specified flag.
    /// </summary>
    private bool m_isOutputDataDelayOnValid;
    /// <summary>
    /// Valid flag for the prepare mode section, handled like m_analogOutputValid.
    /// </summary>
    private bool m_prepareModeValid;
    /// <summary>
    /// Although these two fields sit among the valid flags, they are ordinary setting values
    /// backing AcquireRawSignal and AcquireRawReference.
    /// </summary>
    private bool m_acquireRawSignal;
    private bool m_acquireRawReference;

    #endregion

    #region for validation

    /// <summary>
    /// Builds one entry per peakwidth entry in the device capability, in capability order, with
    /// PeakwidthId as the value; an empty capability list yields an empty list.
    /// </summary>
    public static List<EnumerationValue> GetPeakwidthValueStringList(VwdConfig configuration)
    {
      List<EnumerationValue> values = new List<EnumerationValue>();

      foreach (DetectorPeakwidthEntry entry in
          configuration.DeviceCapability.SupportedVwdCapabilities.PeakwidthEntries)
      {
        // The display text depends on the configuration as well as the id, so the same id can read
        // differently on different devices.
        String valueString = VwdMethodResourceMapper.GetPeakwidthString(configuration, entry.PeakwidthId);

        values.Add(new EnumerationValue(valueString, entry.PeakwidthId));
      }

      return values;
    }

    /// <summary>
    /// Fixed two-entry list whose values are the integer casts of the Polarity enum, matching the
    /// int-typed Polarity property.
    /// </summary>
    public static List<EnumerationValue> GetPolarityValueStringList()
    {
      return new List<EnumerationValue>()
      {
        new EnumerationValue(VwdMethodResources.String_PolarityPositive , (int)global::Agilent.LCDrivers.Vwd.BusinessObjects.Polarity.Positive),
        new EnumerationValue(VwdMethodResources.String_PolarityNegative , (int)global::Agilent.LCDrivers.Vwd.BusinessObjects.Polarity.Negative)
      };
    }

    public static List<EnumerationValue> GetAttenuationValueStringList(IVwdConfiguration config)
    {
      // Creates a default method through the configuration's service only to read its limit
      // instances; the cast fails if the service does not implement IMethodBOService.
      IMethod defaultMethod = ((IMethodBOService)config.Service).Create(config).Method;
      int min = ((IVwdMethod)defaultMethod.LowerLimit).AnalogOutput.AnalogAtt;
      int max = ((IVwdMethod)defaultMethod.UpperLimit).AnalogOutput.AnalogAtt;

      List<EnumerationValue> list = new List<EnumerationValue>();
      // Inclusive range: with lower and upper limits of 0 and 3 this yields four entries (0, 1, 2,
      // 3); if min exceeds max the list is empty.
      for (int i = min; i <= max; i++)
      {
        list.Add(new EnumerationValue(VwdMethodResourceMapper.GetAnalogAttenuationString(i), i));
      }
      return list;
    }

    /// <summary>This method returns a list of classes which are supported to place as TimtetableFunctions
    /// into Timetables.</summary>
    /// <param name="configuration">Spezify the configuration used to check available functions (can not be
    /// checked at all without a configuration).</param>
    /// <returns>A list of classes which can be used as TimetableFunctions for the refering method</returns>
    public static List<TimetableFunctionMapping> GetFunctionMappings(VwdConfig configuration)
    {
      // Balance and signal changes are always offered; scan and external contacts changes are
      // added only when their conditions hold, so the list has two to four entries.
      List<TimetableFunctionMapping> mappings = new List<TimetableFunctionMapping>();
      mappings.Add(new TimetableFunctionMapping(typeof(ChangeBalance), VwdMethodResources.TT_ChangeBalance));
      mappings.Add(new TimetableFunctionMapping(typeof(ChangeSignal), VwdMethodResources.TT_ChangeSignal));

      // Scan changes depend on an application-wide setting, not on the configuration passed in.
      if (ApplCust.ApplicationCustomization.Settings.VWDScanEnabled)
      {
        mappings.Add(new TimetableFunctionMapping(typeof(ChangeScan), VwdMethodResources.TT_ChangeScan));
      }

      // External contacts can be switched only when the configuration reports the board as
      // installed.
      if (configuration.IsExternalContactsBoardInstalled)
      {
        mappings.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), VwdMethodResources.TT_ChangeExternalContacts));
      }
      return mappings;
    }

    /// <summary>This method returns a list of scan types which are supported in the soft-/firmware.</summary>
    /// <returns>A list of scan types which are supported in the soft-/firmware</returns>
    public static List<EnumerationValue> GetScanTypeValueStringList()
    {
      // Fixed five-entry list; each value is the integer cast of the ScanTypes member, so callers
      // store the int rather than the enum.
      return new List<EnumerationValue>()
      {
        new EnumerationValue(VwdMethodResources.String_ScanTypeNormalspectrum                      ,(int)ScanTypes.NormalSpectrum                  ),
        new EnumerationValue(VwdMethodResources.String_ScanTypeBlankspectrum                       ,(int)ScanTypes.BlankSpectrum                   ),
        new EnumerationValue(VwdMethodResources.String_ScanTypeHolmiumspectrum                     ,(int)ScanTypes.HolmiumSpectrum                 ),
        new EnumerationValue(VwdMethodResources.String_ScanTypeLampcharacteristicwithsamplediode   ,(int)ScanTypes.LampCharacteristicWOsampleDiode ),
        new EnumerationValue(VwdMethodResources.String_ScanTypeLampcharacteristicwithreferencediode,(int)ScanTypes.LampCharacteristicWOreferenceDiode)
      };
    }
    #endregion

    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "FW, n/a.") ]
    internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
    {
      // Factory through which the base infrastructure obtains a configuration object that creates
      // VwdMethod instances for this device.
      return new MyMethodConfiguration(boAccess, config);
    }

    /// <summary>
    /// Supplies the two creation paths the base class needs: a fresh method for a data type, or one
    /// assembled from limit and default instances.
    /// </summary>
    private class MyMethodConfiguration : MethodConfigurationBase
    {
      public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        : base(boAccess, config)
      {
      }

      protected override MethodBaseType CreateMethod(DataType type)
      {
        return new VwdMethod(this, type);
      }

      protected override MethodBaseType CreateMethod(
        MethodBaseType lower, 
        MethodBaseType upper, 
        MethodBaseType fullDefault,
        MethodBaseType defaultData)
      {
        // All four arguments must be VwdMethod instances; any other method type makes the cast
        // throw.
        return new VwdMethod(this, (VwdMethod)lower, (VwdMethod)upper, (VwdMethod)fullDefault, (VwdMethod)defaultData);
      }
    };

    /// <summary>
    /// Shared tail of both constructors that brings the support flags and specified flags in line
    /// with the configuration.
    /// </summary>
    private void Init()
    {
      // The support setters refresh the specified flags only when a value changes. For example, a
      // capability of false leaves the field at its initial false and triggers nothing, so the
      // three explicit calls below make sure each specified flag matches its support flag either
      // way.
      UpdateConfigBackingFields();

      UpdateAnalogOutputSpecified();
      UpdateIsOutputDataDelayOnSpecified();
      UpdatePrepareModeSpecified();
    }

    #region ctor

    /// <summary>Creation of a default Method object</summary>
    /// <param name="configuration">Method needs reference to corresponding configuration</param>
    /// <param name="type">Type of this method instance.</param>
    internal VwdMethod(IMethodConfiguration configuration, MethodPart.DataType type)
      : base(configuration, type)
		{
      // Every nested part is created with the same data type as the method, so a lower-limit
      // method gets lower-limit parts.
      m_analogOutput = new AnalogOutputType(this, type);
      m_signals = new VwdMethodSignals(this, type);
      m_prepareMode = new PrepareModeType(this, type);
      m_prepareAutomation = new PrepareAutomationType(this, type);
      m_scanVariables = new ScanVariablesType(this, type);

      // Registration hands the nested parts to the base class; the consistency check later sees
      // them as the nestedObject argument of IgnoreDuringConfigConsistencyCheck.
      RegisterNestedObject(m_analogOutput);
      RegisterNestedObject(m_signals);
      RegisterNestedObject(m_prepareMode);
      RegisterNestedObject(m_prepareAutomation);
      RegisterNestedObject(m_scanVariables);
      // Init runs last because it reads Configuration, which the base constructor sets, and
      // updates flags on an object that must be fully built.
      Init();
		}

    internal VwdMethod(IMethodConfiguration configuration, VwdMethod lower, VwdMethod upper, VwdMethod fullDefault,VwdMethod defaultData)
      : base(configuration, lower, upper, fullDefault, defaultData)
    {
      // Each nested part receives the matching parts of the four reference methods, so nested
      // limits and defaults line up with the method's own.
      m_analogOutput = new AnalogOutputType(this, lower.AnalogOutput, upper.AnalogOutput, fullDefault.AnalogOutput, defaultData.AnalogOutput);
      m_signals = new VwdMethodSignals(this, lower.Signals, upper.Signals, fullDefault.Signals, defaultData.Signals);
      m_prepareMode = new PrepareModeType(this, lower.PrepareMode, upper.PrepareMode, fullDefault.PrepareMode, defaultData.PrepareMode);
      m_prepareAutomation = new PrepareAutomationType(this, lower.PrepareAutomation, upper.PrepareAutomation, fullDefault.PrepareAutomation, defaultData.PrepareAutomation);
      m_scanVariables = new ScanVariablesType(this, lower.ScanVariables, upper.ScanVariables, fullDefault.ScanVariables, defaultData.ScanVariables);

      RegisterNestedObject(m_analogOutput);
      RegisterNestedObject(m_signals);
      RegisterNestedObject(m_prepareMode);
      RegisterNestedObject(m_prepareAutomation);
      RegisterNestedObject(m_scanVariables);
      Init();
    }

    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
    {
      // The base type is cast to the VWD types; passing a root that is not a VwdMethod throws.
      return new VwdTimetable((VwdMethod)root, type);
    }

    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
    {
      // The lower, upper and default timetables must already be VwdTimetable instances for these
      // casts to succeed.
      return new VwdTimetable((VwdMethod)root, (VwdTimetable)lower, (VwdTimetable)upper, (VwdTimetable)fullDefault, (VwdTimetable)defaultData);
    }

    /// <summary>Copies the configuration's backing fields to local backings fields.</summary>
    private void UpdateConfigBackingFields()
    {
      // Copies the three capability flags through the property setters, so any flag that changes
      // also refreshes its specified flag and raises its change notification.
      this.IsAnalogOutputSupported = this.Configuration.DeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported;
      this.IsOutputDataDelaySupported = this.Configuration.DeviceCapability.SupportedVwdCapabilities.IsOutputDataDelaySupported;
      this.IsPrepareModeSupported = this.Configuration.DeviceCapability.SupportedVwdCapabilities.IsPrepareModeSupported;
    }

    /// <summary>Call is made after <see cref="Config">Config has been set</see>.
    /// </summary>
    /// <remarks>
    /// This method is called from base class after the Config property has
    /// been set.
    /// </remarks>
    protected override void OnConfigChange()
    {
      // The base class runs first so that Configuration is already updated when the capability
      // flags are read again.
      base.OnConfigChange();
      this.UpdateConfigBackingFields();

    }

    #endregion

    /// <summary>Copies the configurations value fo respectve local copy</summary>
    /// <remarks>Local copy of this backing field is required to take into account both, the configuration and the 
    /// fact that method values are about to be created from default or default copies. In the latter case, the
    /// configuration's actual values must not be used (<i>they might be wrong</i>).</remarks>
    private bool IsAnalogOutputSupported
    {
      // Local copy of the capability that drives AnalogOutputSpecified.
      get { return m_isAnalogOutputSupported; }
      set
      {
        // Compared before assigning so that an unchanged capability neither refreshes the
        // specified flag nor raises notifications.
        if (m_isAnalogOutputSupported != value)
        {
          m_isAnalogOutputSupported = value;
          this.UpdateAnalogOutputSpecified();
        }
      }
    }

    private bool m_isAnalogOutputSupported;

    /// <summary>Copies the configurations value fo respectve local copy</summary>
    /// <remarks>Local copy of this backing field is required to take into account both, the configuration and the 
    /// fact that method values are about to be created from default or default copies. In the latter case, the
    /// configuration's actual values must not be used (<i>they might be wrong</i>).</remarks>
    private bool IsPrepareModeSupported
    {
      get { return m_isPrepareModeSupported; }
      set
      {
        if (m_isPrepareModeSupported != value)
        {
          m_isPrepareModeSupported = value;
          this.UpdatePrepareModeSpecified();
        }
      }
    }

    private bool m_isPrepareModeSupported;

    /// <summary>
    /// Local copy of the output-data-delay capability; a change refreshes
    /// IsOutputDataDelayOnSpecified.
    /// </summary>
    private bool IsOutputDataDelaySupported
    {
      get { return m_isOutputDataDelaySupported; }
      set
      {
        if (m_isOutputDataDelaySupported != value)
        {
          m_isOutputDataDelaySupported = value;
          this.UpdateIsOutputDataDelayOnSpecified();
        }
      }
    }

    private bool m_isOutputDataDelaySupported;

    /// <summary>
    /// Like every setter here, raises the property change notification only when the value differs,
    /// with the property name as a literal string that must match the property.
    /// </summary>
    public double Delay
    {
      get { return m_delay; }
      set
      {
        if (m_delay != value)
        {
          m_delay = value;
          OnPropertyChanged("Delay");
        }
      }
    }

    /// <summary>
    /// Read-only reference to the nested part; callers change its contents, never the instance,
    /// which stays registered with the base class.
    /// </summary>
    public AnalogOutputType AnalogOutput
    {
      get { return m_analogOutput; }
    }

    IAnalogOutput IVwdMethod.AnalogOutput
    {
      get { return AnalogOutput; }
    }


    private void UpdateAnalogOutputSpecified()
    {
      // Whether the analog output section is specified follows only the device capability and
      // never the method's stored data; the data's presence is tracked separately in
      // m_analogOutputValid.
      AnalogOutputSpecified = IsAnalogOutputSupported;
    }

    bool m_analogOutputSpecified;
    public bool AnalogOutputSpecified
    {
      get { return m_analogOutputSpecified; }

      // The private setter means only capability changes (through Init or OnConfigChange) can
      // alter this flag.
      private set
      {
        if ( m_analogOutputSpecified != value )
        {
          m_analogOutputSpecified = value;
          OnPropertyChanged("AnalogOutputSpecified");
        }
      }
    }

    public VwdMethodSignals Signals
    {
      get { return m_signals; }
    }

    IVwdMethodSignals IVwdMethod.Signals
    {
      get { return this.Signals; }
    }


    /// <summary>
    /// The values offered for this property by GetPeakwidthValueStringList are PeakwidthId numbers
    /// from the device capability.
    /// </summary>
    public int Peakwidth
    {
      get { return m_peakwidth; }
      set
      {
        if (m_peakwidth != value)
        {
          m_peakwidth = value;
          OnPropertyChanged("Peakwidth");
        }
      }
    }

    /// <summary>
    /// This value only counts when IsOutputDataDelayOnSpecified is true; OnAdaptToConfig resets it
    /// to false when the section first becomes specified.
    /// </summary>
    public bool IsOutputDataDelayOn
    {
      get { return m_isOutputDataDelayOn; }
      set
      {
        if (m_isOutputDataDelayOn != value)
        {
          m_isOutputDataDelayOn = value;
          OnPropertyChanged("IsOutputDataDelayOn");
        }
      }
    }

    private void UpdateIsOutputDataDelayOnSpecified()
    {
      // Follows the output-data-delay capability in the same way AnalogOutputSpecified follows the
      // analog output capability.
      IsOutputDataDelayOnSpecified = IsOutputDataDelaySupported;
    }

    bool m_isOutputDataDelayOnSpecified;
    public bool IsOutputDataDelayOnSpecified
    {
      get { return m_isOutputDataDelayOnSpecified; }

      private set
      {
        if (m_isOutputDataDelayOnSpecified != value)
        {
          m_isOutputDataDelayOnSpecified = value;
          OnPropertyChanged("IsOutputDataDelayOnSpecified");
        }
      }
    }


    /// <summary>The selected analog output source channel (DESIREE dependent property)</summary>
    public int AnalogOutputSourceChannel
    {
      get { return m_analogOutputSourceChannel; }
      set
      {
        if (m_analogOutputSourceChannel != value)
        {
          m_analogOutputSourceChannel = value;
          OnPropertyChanged("AnalogOutputSourceChannel");
        }
      }
    }
    /// <summary>The polarity (DESIREE dependet property)</summary>
    public int Polarity
    {
      get { return m_polarity; }
      set
      {
        if (m_polarity != value)
        {
          m_polarity = value;
          OnPropertyChanged("Polarity");
        }
      }
    }

    /// <summary>Is UV lamp required (DESIREE dependet property)</summary>
    public bool UVLampRequired
    {
      get { return m_uvLampRequired; }
      set
      {
        if (m_uvLampRequired != value)
        {
          m_uvLampRequired = value;
          OnPropertyChanged("UVLampRequired");
        }
      }
    }

    /// <summary>
    /// Gets the prepare mode.
    /// </summary>
    /// <value>The prepare mode.</value>
    public PrepareModeType PrepareMode
    {
      get { return m_prepareMode; }
    }

    IPrepareMode IVwdMethod.PrepareMode
    {
      get { return this.PrepareMode; }
    }

    private void UpdatePrepareModeSpecified()
    {
      // Follows the prepare mode capability, in the same way as the other specified flags.
      PrepareModeSpecified = IsPrepareModeSupported;
    }

    bool m_prepareModeSpecified;
    public bool PrepareModeSpecified
    {
      get { return m_prepareModeSpecified; }

      private set
      {
        if (m_prepareModeSpecified != value)
        {
          m_prepareModeSpecified = value;
          OnPropertyChanged("PrepareModeSpecified");
        }
      }
    }

    public PrepareAutomationType PrepareAutomation
    {
      get { return m_prepareAutomation; }
    }

    IPrepareAutomation IVwdMethod.PrepareAutomation
    {
      get { return PrepareAutomation; }
    }


    public ScanVariablesType ScanVariables
    {
      get { return m_scanVariables; }
    }

    IScanVariables IVwdMethod.ScanVariables
    {
      get { return ScanVariables; }
    }


    /// <summary>
    /// Plain setting with no specified or valid flag; it is copied and serialized unconditionally.
    /// </summary>
    public bool AcquireRawSignal
    {
      get { return m_acquireRawSignal; }
      set
      {
        if (m_acquireRawSignal != value)
        {
          m_acquireRawSignal = value;
          OnPropertyChanged("AcquireRawSignal");
        }
      }
    }

    public bool AcquireRawReference
    {
      get { return m_acquireRawReference; }
      set
      {
        if (m_acquireRawReference != value)
        {
          m_acquireRawReference = value;
          OnPropertyChanged("AcquireRawReference");
        }
      }}


    #region Units (defaults from resource are supposed be replaced by substitutes directly from an instance)

    /// <summary>
    /// Excluded from limit checks and reports; the value is copied in OnCopyFrom but is not written
    /// in OnCopyToSerializer.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Delay_Unit
    {
      get { return m_delayUnit; }
      set
      {
        if (m_delayUnit != value)
        {
          m_delayUnit = value;
          OnPropertyChanged("Delay_Unit");
        }
      }
    }
    private string m_delayUnit;

    #endregion

    #region Format strings

    /// <summary>
    /// Presentation helper with the same attributes as Delay_Unit, so limit checks and reports skip
    /// it.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Delay_FormatString
    {
      get { return m_delayFormatString; }
      set
      {
        if (m_delayFormatString != value)
        {
          m_delayFormatString = value;
          OnPropertyChanged("Delay_FormatString");
        }
      }
    }

    private string m_delayFormatString;

    #endregion

    #region Input Masks

    /// <summary>
    /// Presentation helper with the same attributes as Delay_Unit, so limit checks and reports skip
    /// it.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Delay_InputMask
    {
      get { return m_delayInputMask; }
      set
      {
        if (m_delayInputMask != value)
        {
          m_delayInputMask = value;
          OnPropertyChanged("Delay_InputMask");
        }
      }
    }

    private string m_delayInputMask;

    #endregion

    #region Consistency Check (inner method - specifc)

    /// <summary>
    /// Returns true when a nested part should be left out of the configuration consistency check.
    /// Analog output and prepare mode are checked only when the method both holds their data and
    /// the configuration specifies them; all other parts are left to the base rule.
    /// </summary>
    protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
    {
      if ( nestedObject == this.AnalogOutput )
        return !m_analogOutputValid || !this.AnalogOutputSpecified;

      if (nestedObject == this.PrepareMode)
        return !m_prepareModeValid || !this.PrepareModeSpecified;

      return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
    }

    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
    {
      // The base result is passed by reference through each check below, so every check receives
      // the resolution accumulated so far.
      ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);

      // Each optional section is checked twice with the same pair of flags, its specified flag and
      // its valid flag. The "missing" check is rated automatically resolvable, which fits
      // OnAdaptToConfig filling a missing section from full defaults.
      this.CheckIfMissing("AnalogOutput", VwdMethodResources.Property_AnalogOutput,
                        this.AnalogOutputSpecified, m_analogOutputValid, inconsistencies,
                        ref resolution, ResolutionEnum.AutomaticallyResolvable);

      // The "unnecessary" check for analog output is rated manual resolution recommended.
      this.CheckIfUnnecessary("AnalogOutput", VwdMethodResources.Property_AnalogOutput,
                      this.AnalogOutputSpecified, m_analogOutputValid, inconsistencies,
                      ref resolution, ResolutionEnum.ManualResolutionRecommended);


      this.CheckIfMissing("IsOutputDataDelayOn", VwdMethodResources.Property_IsOutputDataDelayOn,
                    this.IsOutputDataDelayOnSpecified, m_isOutputDataDelayOnValid, inconsistencies,
                    ref resolution, ResolutionEnum.AutomaticallyResolvable);

      // The rating depends on the current value: a delay that is switched on but no longer
      // supported needs manual attention, while one that is off can be dropped automatically.
      this.CheckIfUnnecessary("IsOutputDataDelayOn", VwdMethodResources.Property_IsOutputDataDelayOn,
                    this.IsOutputDataDelayOnSpecified, m_isOutputDataDelayOnValid, inconsistencies,
                    ref resolution, IsOutputDataDelayOn ?
                      ResolutionEnum.ManualResolutionRecommended :
                      ResolutionEnum.AutomaticallyResolvable);
      

      this.CheckIfMissing("PrepareMode", VwdMethodResources.Property_PrepareMode,
                        this.PrepareModeSpecified, m_prepareModeValid, inconsistencies,
                        ref resolution, ResolutionEnum.AutomaticallyResolvable);

      this.CheckIfUnnecessary("PrepareMode", VwdMethodResources.Property_PrepareMode,
                      this.PrepareModeSpecified, m_prepareModeValid, inconsistencies,
                      ref resolution, ResolutionEnum.ManualResolutionRecommended);

      return resolution;
    }

    protected override void OnAdaptToConfig()
    {
      // Base adaptation runs first, then each optional section is reconciled the same way:
      // specified but not valid loads defaults and marks it valid; valid but not specified only
      // clears the flag and leaves the stored values untouched.
      base.OnAdaptToConfig();

      if ( this.AnalogOutputSpecified && !m_analogOutputValid )
      {
        // Analog output is filled from the full-default method's analog output, not from the lower
        // or upper limits.
        this.AnalogOutput.CopyFrom(this.FullDefault.AnalogOutput);
        m_analogOutputValid = true;
      }
      else if( !this.AnalogOutputSpecified && m_analogOutputValid )
      {
        m_analogOutputValid = false;
      }

      if (this.IsOutputDataDelayOnSpecified && !m_isOutputDataDelayOnValid)
      {
        // A newly specified output data delay starts switched off instead of copying the
        // full-default value.
        this.IsOutputDataDelayOn = false;
        m_isOutputDataDelayOnValid = true;
      }
      else if (!this.IsOutputDataDelayOnSpecified && m_isOutputDataDelayOnValid)
      {
        m_isOutputDataDelayOnValid = false;
      }

      if (this.PrepareModeSpecified && !m_prepareModeValid)
      {
        this.PrepareMode.CopyFrom(this.FullDefault.PrepareMode);
        m_prepareModeValid = true;
      }
      else if (!this.PrepareModeSpecified && m_prepareModeValid)
      {
        m_prepareModeValid = false;
      }
    }
    #endregion

    protected override object CreateSerializerObject()
    {
      return new Ser.VwdMethod();
    }

    #region Implementation of IBusinessObject

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // Throws if src is not a VwdMethod. The valid flags are read from the source's private
      // fields, while the specified flags are left as this instance's own configuration sets them.
      VwdMethod method = (VwdMethod)src;

      this.Delay = method.Delay;
      this.AnalogOutput.CopyFrom(method.AnalogOutput);
      // The valid flags have no setters, so they are assigned directly and raise no change
      // notification.
      m_analogOutputValid = method.m_analogOutputValid;
      this.Signals.CopyFrom(method.Signals);
      this.Peakwidth = method.Peakwidth;
      this.IsOutputDataDelayOn = method.IsOutputDataDelayOn;
      m_isOutputDataDelayOnValid = method.m_isOutputDataDelayOnValid;
      this.AnalogOutputSourceChannel = method.AnalogOutputSourceChannel;
      this.Polarity = method.Polarity;
      this.UVLampRequired = method.UVLampRequired;
      this.PrepareMode.CopyFrom(method.PrepareMode);
      m_prepareModeValid = method.m_prepareModeValid;
      this.PrepareAutomation.CopyFrom(method.PrepareAutomation);
      this.ScanVariables.CopyFrom(method.ScanVariables);
      this.AcquireRawSignal = method.AcquireRawSignal;
      this.AcquireRawReference = method.AcquireRawReference;
      
      this.Delay_Unit = method.Delay_Unit;
      this.Delay_FormatString = method.Delay_FormatString;
      this.Delay_InputMask = method.Delay_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObject)
    {
      base.OnCopyFromSerializer(serObject);
      Ser.VwdMethod method = (Ser.VwdMethod)serObject;

      // Sections that are always present are read first; the three optional sections follow once
      // their validity is known.
      this.Delay = FromSerDouble(method.Delay);
      FromSerObject(this.Signals, method.Signals);
      this.Peakwidth = FromSerInt(method.Peakwidth);
      this.AnalogOutputSourceChannel = FromSerInt(method.AnalogOutputSourceChannel);
      this.Polarity = FromSerInt(method.Polarity);
      this.UVLampRequired = FromSerBool(method.UVLampRequired);
      FromSerObject(this.PrepareAutomation, method.PrepareAutomation);
      FromSerObject(this.ScanVariables, method.ScanVariables);

      // Validity comes from the serialized data: the analog output and prepare mode sections count
      // as valid when present, and the delay flag uses the serializer's own specified flag.
      m_analogOutputValid = ( method.AnalogOutput != null );
      m_isOutputDataDelayOnValid = method.IsOutputDataDelayOnSpecified;
      m_prepareModeValid = ( method.PrepareMode != null );
      this.AcquireRawSignal = FromSerBool(method.AcquireRawSignal);
      this.AcquireRawReference = FromSerBool(method.AcquireRawReference);

      // With infrastructure data, only sections the configuration specifies are read. Otherwise
      // each optional section is read through the overload that also takes the full-default
      // counterpart and the validity just computed.
      if (this.ContainsInfrastructureData )
      {
        if (AnalogOutputSpecified)
        {
          FromSerObject(this.AnalogOutput, method.AnalogOutput);
        }

        if (this.IsOutputDataDelayOnSpecified)
        {
          IsOutputDataDelayOn = FromSerBool(method.IsOutputDataDelayOn);
        }

        if (this.PrepareModeSpecified)
        {
          FromSerObject(this.PrepareMode, method.PrepareMode);
        }
      }
      else
      {
        FromSerObject(this.AnalogOutput, method.AnalogOutput, this.FullDefault.AnalogOutput, m_analogOutputValid);

        // Same pattern as the nested parts: the serialized value, the full-default value and the
        // validity flag go to FromSerBool together.
        this.IsOutputDataDelayOn = FromSerBool(method.IsOutputDataDelayOn, this.FullDefault.IsOutputDataDelayOn,
                                               m_isOutputDataDelayOnValid);

        FromSerObject(this.PrepareMode, method.PrepareMode, this.FullDefault.PrepareMode, m_prepareModeValid);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Ser.VwdMethod method = (Ser.VwdMethod)serObj;

      method.Delay = this.Delay;
      method.Signals = ToSerObject<Ser.VwdMethodSignals>(this.Signals);
      method.Peakwidth = this.Peakwidth;
      method.AnalogOutputSourceChannel = this.AnalogOutputSourceChannel;
      method.Polarity = this.Polarity;
      method.UVLampRequired = this.UVLampRequired;
      method.PrepareAutomation = ToSerObject<LCBaseBO.Serializer.PrepareAutomationType>(this.PrepareAutomation);
      method.ScanVariables = ToSerObject<Ser.ScanVariablesType>(this.ScanVariables);

      // The analog output and prepare mode sections are written through the overload that takes
      // the specified flag, which ties their presence in the serializer to the configuration; on
      // reading, that presence sets the valid flags.
      method.AnalogOutput = ToSerObject<LCBaseBO.Serializer.AnalogOutputType>(this.AnalogOutput, AnalogOutputSpecified);

      // The delay flag and its specified flag are always written together; on reading, the
      // specified flag becomes m_isOutputDataDelayOnValid.
      method.IsOutputDataDelayOnSpecified = this.IsOutputDataDelayOnSpecified;
      method.IsOutputDataDelayOn = this.IsOutputDataDelayOn;
    
      method.PrepareMode = ToSerObject<Ser.PrepareModeType>(this.PrepareMode, PrepareModeSpecified);

      method.AcquireRawSignal = AcquireRawSignal;
      method.AcquireRawReference = AcquireRawReference;
    }
    #endregion

    #region Convenience properties

    /// <summary>
    /// Hides the base members with VWD-typed versions; each getter casts the base value and throws
    /// if it is a different method or configuration type.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new VwdConfig Configuration
    {
      get { return (VwdConfig)base.Configuration; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new VwdMethod LowerLimit
    {
      // Returns the lower-limit method, typed as VwdMethod, whose nested values supply lower
      // bounds such as the minimum analog attenuation.
      get { return (VwdMethod)base.LowerLimit; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new VwdMethod UpperLimit
    {
      get { return (VwdMethod)base.UpperLimit; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new VwdMethod FullDefault
    {
      // The full-default instance is the source OnAdaptToConfig and OnCopyFromSerializer use to
      // fill optional sections.
      get { return (VwdMethod)base.FullDefault; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new VwdMethod Default
    {
      get { return (VwdMethod)base.Default;}
    }

    #endregion
	}
}
