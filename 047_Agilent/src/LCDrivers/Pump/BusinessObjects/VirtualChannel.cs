/*
 * Models one virtual solvent channel of a pump method: its physical channel and virtual role, a
 * nested extended solvent type, a name, stock and final concentrations with a concentration mode,
 * and display strings for those concentrations. IsAdditive is derived from VirtualSolventChannel,
 * and the three Specified flags follow IsAdditive. Changing the virtual role is therefore what
 * switches concentration data on or off, and the Nullable wrappers expose a value only while its
 * flag is set. A Parameter change in the nested extended solvent updates
 * ExtendedSolventTypeDescription, which in turn notifies the method's QuickMix setup. The class
 * copies itself from another channel, from Serializer.VirtualChannelType and back, and maps
 * validation errors of its wrapper properties onto the underlying ones.
 */
using System;
using System.Linq;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class VirtualChannel : MethodPart, IVirtualChannel
  {
    #region Fileds 

    private SolventChannelEnum m_channel;
    private VirtualChannelEnum m_virtualSolventChannel;
    private bool m_isAdditive;
    /// <summary>
    /// Created once in each constructor and never replaced; both constructors subscribe to its
    /// PropertyChanged to keep the description in sync.
    /// </summary>
    private readonly MethodExtendedSolvent m_extendedSolventType;
    private string m_name;
    private double m_stockConcentration;
    private bool m_stockConcentrationSpecified;
    private double m_finalConcentration;
    private bool m_finalConcentrationSpecified;
    private ConcentrationMode m_concentrationMode;
    private bool m_concentrationModeSpecified;

    /// <summary>
    /// Copy of ExtendedSolventType.Parameter, written only from the nested object's Parameter
    /// change event, so it stays null until the first such change.
    /// </summary>
    private string m_extendedSolventTypeDescription;
    #endregion // fields

    #region ctor

    /// <summary>
    /// Constructor for normal data.
    /// </summary>
    /// <param name="type">specifies if data is containing normal data, HighLimit data or lowLimit Data.</param>
    /// <param name="root">refenrece to the object, which holds the MethodVariables</param>
    public VirtualChannel(PumpMethod root, DataType type)
      : base(root, type)
    {
      // Built with this channel's own data type, so limit and default channels carry an extended
      // solvent of the matching kind.
      m_extendedSolventType = new MethodExtendedSolvent(root, type);
      RegisterNestedObject(m_extendedSolventType);
      m_extendedSolventType.PropertyChanged += this.ExtendedSolventType_PropertyChanged;
      Init();
    }

    /// <summary>
    /// Constructor for full method data set.
    /// </summary>
    /// <param name="root">reference to the object, which holds the MethodVariables</param>
    /// <param name="lower">Lower limit Method</param>
    /// <param name="upper">Upper Limit Method</param>
    /// <param name="fullDefault">Full default set Method</param>
    /// <param name="defaultValue">default Method</param>
    public VirtualChannel(PumpMethod root,
                          VirtualChannel lower,
                          VirtualChannel upper,
                          VirtualChannel fullDefault,
                          VirtualChannel defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      // Every limit argument is dereferenced here, so none of lower, upper, fullDefault or
      // defaultValue may be null. The nested extended solvent receives their nested objects as its
      // own limits.
      m_extendedSolventType = new MethodExtendedSolvent(root,
                                                            lower.ExtendedSolventType,
                                                            upper.ExtendedSolventType,
                                                            fullDefault.ExtendedSolventType,
                                                            defaultValue.ExtendedSolventType);
      RegisterNestedObject(m_extendedSolventType);
      m_extendedSolventType.PropertyChanged += this.ExtendedSolventType_PropertyChanged;
      Init();
    }

    /// <summary>
    /// Brings the three Specified flags in line with IsAdditive. A channel that has not yet been
    /// given an additive role starts with all three false, so its Nullable getters return null.
    /// </summary>
    private void Init()
    {
      UpdateStockConcentrationSpecified();
      UpdateFinalConcentrationSpecified();
      UpdateConcentrationModeSpecified();
    }

    /// <summary>
    /// Translates the serializer's mode one to one, Percent to Percent and Mol to Mol; any other
    /// value throws ArgumentException. OnCopyFromSerializer calls this as an argument, so it runs,
    /// and can throw, even when ConcentrationModeSpecified is false.
    /// </summary>
    private static ConcentrationMode MapConcentrationMode(Serializer.ConcentrationMode src)
    {
      switch (src)
      {
        case Serializer.ConcentrationMode.Percent:
          return BusinessObjects.ConcentrationMode.Percent;
        case Serializer.ConcentrationMode.Mol:
          return BusinessObjects.ConcentrationMode.Mol;        
        default:
          throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Reverse of the overload above, used when writing to the serializer; an unmapped business
    /// value throws as well.
    /// </summary>
    private static Serializer.ConcentrationMode MapConcentrationMode(ConcentrationMode src)
    {
      switch (src)
      {
        case BusinessObjects.ConcentrationMode.Percent:
          return Serializer.ConcentrationMode.Percent;
        case BusinessObjects.ConcentrationMode.Mol:
          return Serializer.ConcentrationMode.Mol;
        default:
          throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }
    #endregion // ctor
    #region Properties

    #region Channel

    /// <summary>
    /// solvent channel property  
    /// </summary>
    public SolventChannelEnum Channel
    {
      get
      {
        return this.m_channel;
      }
      set
      {
        if (m_channel != value)
        {
          m_channel = value;
          OnPropertyChanged("Channel");
        }
      }
    }
    #endregion //Channel

    #region VirtualChannel

    /// <summary>
    /// virtual solvent channel property  
    /// </summary>
    public VirtualChannelEnum VirtualSolventChannel
    {
      get
      {
        return this.m_virtualSolventChannel;
      }
      set
      {
        if (m_virtualSolventChannel != value)
        {
          // The field is stored first so that UpdateIsAdditive reads the new role. That can flip
          // IsAdditive and the three Specified flags before the setup is told and before
          // VirtualSolventChannel is raised.
          m_virtualSolventChannel = value;
          UpdateIsAdditive(); // needs to be kept in sync with above field.
          ((PumpMethod)this.Root).QuickMix.Setup.UpdateExtendedSolventTypes(null); // currently we handle virtual channel types with multiple occurance not at all;
          OnPropertyChanged("VirtualSolventChannel");
        }
      }
    }

    /// <summary>
    /// Only the four SolventNAdditive roles count as additive; every other role, including NotUsed,
    /// clears the flag. Example: changing Solvent2 to Solvent2Additive sets IsAdditive true.
    /// </summary>
    private void UpdateIsAdditive()
    {
      switch (this.VirtualSolventChannel)
      {
        case VirtualChannelEnum.Solvent1Additive:
        case VirtualChannelEnum.Solvent2Additive:
        case VirtualChannelEnum.Solvent3Additive:
        case VirtualChannelEnum.Solvent4Additive:
          this.IsAdditive = true;
          break;
        default:
          this.IsAdditive = false;
          break;
      }
    }

    #endregion //virtual Channel

    #region Additve
    /// <summary>
    /// indication if channel is additive (hint: only valid for current pimalcies edition).
    /// </summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public bool IsAdditive
    {
      get
      {
        return m_isAdditive;
      }
      // Private, so IsAdditive can only change through the VirtualSolventChannel setter.
      private set
      {
        if (m_isAdditive != value)
        {
          m_isAdditive = value;
          // we have new values to update
          UpdateStockConcentrationSpecified();
          UpdateFinalConcentrationSpecified();
          UpdateConcentrationModeSpecified();
          // The Specified flags raise their own change events first, so a listener on IsAdditive
          // already sees the updated flags.
          OnPropertyChanged("IsAdditive");
        }
      }
    }
    #endregion Additive

    #region ExtendedSolventType
    /// <summary>
    /// extended solvent type
    /// </summary>
    public MethodExtendedSolvent ExtendedSolventType
    {
      get
      {
        return this.m_extendedSolventType;
      }
    }

    /// <summary>
    /// extended solvent type interface
    /// </summary>
    IMethodExtendedSolvent IVirtualChannel.ExtendedSolventType
    {
      get
      {
        return this.m_extendedSolventType;
      }
    }

    /// <summary>
    /// The setter ignores an unchanged value, so the QuickMix setup is only notified when Parameter
    /// really differs from the stored description.
    /// </summary>
    private void UpdateExtendedSolventTypeDescription()
    {
      this.ExtendedSolventTypeDescription = this.ExtendedSolventType.Parameter;
    }

    /// <summary>
    /// Property to get the extended solvent type description.
    /// </summary>
    public string ExtendedSolventTypeDescription
    {
      get
      {
        return this.m_extendedSolventTypeDescription;
      }

      private set
      {
        if (this.m_extendedSolventTypeDescription != value)
        {
          // The field is updated before the setup is called, so anything the setup reads back from
          // this channel sees the new description.
          this.m_extendedSolventTypeDescription = value;          
          ((PumpMethod)this.Root).QuickMix.Setup.UpdateExtendedSolventTypes(this.ExtendedSolventType);
          OnPropertyChanged("ExtendedSolventTypeDescription");
        }
      }
    }
    #endregion //extendedSolvent

    #region Name
    /// <summary>
    /// virtual solvent channel Name property  
    /// </summary>
    public string Name
    {
      get
      {
        return m_name;
      }
      set
      {
        if (m_name != value)
        {
          m_name = value;
          OnPropertyChanged("Name");
        }
      }
    }
    #endregion //name

    #region StockConcentration
    /// <summary>
    /// stock concentration
    /// </summary>
    public double StockConcentration
    {
      get
      {
        return m_stockConcentration;
      }
      set
      {
        // Exact comparison, so any different double raises both StockConcentration and
        // StockConcentrationNullable, since the wrapper reports the same value.
        if (m_stockConcentration != value)
        {
          m_stockConcentration = value;
          OnPropertyChanged("StockConcentration");
          OnPropertyChanged("StockConcentrationNullable");
        }
      }
    }

    /// <summary>
    /// Nullable Property to indicate/set if stock concentration should be specified.
    /// </summary>    
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public double? StockConcentrationNullable
    {
      // Returns null while StockConcentrationSpecified is false, even though a value is stored.
      // Example: a non-additive channel holding 5.0 reports null; after a switch to an additive
      // role it reports 5.0.
      get { return this.StockConcentrationSpecified ? this.StockConcentration : new double?(); }
      // Assigning null is ignored and leaves both the stored value and the Specified flag as they
      // are, because the flag follows IsAdditive only.
      set { if (value.HasValue) this.StockConcentration = (double)value; }
    }

    #endregion StockConcentration

    #region StockConcentrationSpecified
    /// <summary>
    /// Property to indicate if the Stock Concentration should be included into serialization.
    /// </summary>
    public bool StockConcentrationSpecified
    {
      get
      {
        return m_stockConcentrationSpecified;
      }
      // Private because the flag is derived from IsAdditive; OnCopyToSerializer writes it out as
      // the serializer's Specified flag.
      private set
      {
        if (m_stockConcentrationSpecified != value)
        {
          m_stockConcentrationSpecified = value;
          OnPropertyChanged("StockConcentrationSpecified");
          OnPropertyChanged("StockConcentrationNullable");
        }
      }
    }

    private void UpdateStockConcentrationSpecified()
    {
      this.StockConcentrationSpecified = this.IsAdditive;
    }
    #endregion StockConcentrationSpecified    

    #region FinalConcentration

    /// <summary>
    /// final concentration
    /// </summary>
    public double FinalConcentration
    {
      get
      {
        return m_finalConcentration;
      }
      set
      {
        if (m_finalConcentration != value)
        {
          m_finalConcentration = value;
          OnPropertyChanged("FinalConcentration");
          OnPropertyChanged("FinalConcentrationNullable");
        }
      }
    }

    /// <summary>
    /// Nullable Property to indicate/set if final concentration should be specified.
    /// </summary>    
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public double? FinalConcentrationNullable
    {
      // Same rule as StockConcentrationNullable: the result is null while
      // FinalConcentrationSpecified is false, and null assignments are ignored.
      get { return this.FinalConcentrationSpecified ? this.FinalConcentration : new double?(); }
      set { if (value.HasValue) this.FinalConcentration = (double)value; }
    }

    #endregion FinalConcentration

    #region FinalConcentrationSpecified

    /// <summary>
    /// Property to indicate if the final Concentration should be included into serialization.
    /// </summary>
    public bool FinalConcentrationSpecified
    {
      get
      {
        return m_finalConcentrationSpecified;
      }
      private set
      {
        if (m_finalConcentrationSpecified != value)
        {
          m_finalConcentrationSpecified = value;
          OnPropertyChanged("FinalConcentrationSpecified");
          OnPropertyChanged("FinalConcentrationNullable");
        }
      }
    }

    private void UpdateFinalConcentrationSpecified()
    {
      this.FinalConcentrationSpecified = this.IsAdditive;
    }
    #endregion FinalConcentrationSpecified    

    #region ConcentrationMode

    /// <summary>
    /// Get/set if the concentration mode for this solvent changes.
    /// </summary>
    public ConcentrationMode ConcentrationMode
    {
      get
      {
        return m_concentrationMode;
      }
      set
      {
        if (m_concentrationMode != value)
        {
          m_concentrationMode = value;
          OnPropertyChanged("ConcentrationMode");
          OnPropertyChanged("ConcentrationModeNullable");
        }
      }
    }

    /// <summary>
    /// Nullable version of the property selecting the concentration mode.
    /// </summary>
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public ConcentrationMode? ConcentrationModeNullable
    {
      // Example: a Solvent1 channel with Mol stored reports null here, while a Solvent1Additive
      // channel with Mol stored reports Mol.
      get { return this.ConcentrationModeSpecified ? this.ConcentrationMode : new ConcentrationMode?(); }
      set { if (value.HasValue) this.ConcentrationMode = (ConcentrationMode)value; }
    }

    #endregion ConcentrationMode

    #region ConcentrationModeSpecified

    /// <summary>
    /// Property to indicate if the concentration mode should be included into serialization.
    /// </summary>
    public bool ConcentrationModeSpecified
    {
      get
      {
        return m_concentrationModeSpecified;
      }
      private set
      {
        if (m_concentrationModeSpecified != value)
        {
          m_concentrationModeSpecified = value;
          OnPropertyChanged("ConcentrationModeSpecified");
          OnPropertyChanged("ConcentrationModeNullable");
        }
      }
    }

    private void UpdateConcentrationModeSpecified()
    {
      this.ConcentrationModeSpecified = this.IsAdditive;
    }
    #endregion ConcentrationModeSpecified
    #endregion Properties

    #region EventHandler
    /// <summary>
    /// Only the nested object's Parameter property refreshes the description; other property
    /// changes of the extended solvent are ignored here.
    /// </summary>
    private void ExtendedSolventType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Parameter")
        UpdateExtendedSolventTypeDescription();
    }
    #endregion //EventHandler

    #region conversion properties to show the unit (from pmettings) calculation etc.

    /// <summary>
    /// Display helpers for the concentration editors. OnCopyFrom copies all six of them, but the
    /// serializer overrides here neither read nor write any of them.
    /// </summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string StockConcentration_FormatString
    {
      get { return m_stockConcentration_FormatString; }
      set
      {
        if (m_stockConcentration_FormatString != value)
        {
          m_stockConcentration_FormatString = value;
          OnPropertyChanged("StockConcentration_FormatString");
        }
      }
    }
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string StockConcentration_InputMask
    {
      get { return m_stockConcentration_InputMask; }
      set
      {
        if (m_stockConcentration_InputMask != value)
        {
          m_stockConcentration_InputMask = value;
          OnPropertyChanged("StockConcentration_InputMask");
        }
      }
    }
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string StockConcentration_Unit
    {
      get { return m_stockConcentration_Unit; }
      set
      {
        if (m_stockConcentration_Unit != value)
        {
          m_stockConcentration_Unit = value;
          OnPropertyChanged("StockConcentration_Unit");
        }
      }
    }

    private string m_stockConcentration_FormatString;
    private string m_stockConcentration_InputMask;
    private string m_stockConcentration_Unit;

    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string FinalConcentration_FormatString
    {
      get { return m_finalConcentration_FormatString; }
      set
      {
        if (m_finalConcentration_FormatString != value)
        {
          m_finalConcentration_FormatString = value;
          OnPropertyChanged("FinalConcentration_FormatString");
        }
      }
    }
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string FinalConcentration_InputMask
    {
      get { return m_finalConcentration_InputMask; }
      set
      {
        if (m_finalConcentration_InputMask != value)
        {
          m_finalConcentration_InputMask = value;
          OnPropertyChanged("FinalConcentration_InputMask");
        }
      }
    }
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string FinalConcentration_Unit
    {
      get { return m_finalConcentration_Unit; }
      set
      {
        if (m_finalConcentration_Unit != value)
        {
          m_finalConcentration_Unit = value;
          OnPropertyChanged("FinalConcentration_Unit");
        }
      }
    }

    private string m_finalConcentration_FormatString;
    private string m_finalConcentration_InputMask;
    private string m_finalConcentration_Unit;

    #endregion

    #region implementing the MethodPart abstract methods
    /// <summary>
    /// Supplies the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast their
    /// argument to.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.VirtualChannelType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The source must be a VirtualChannel, or this cast throws.
      VirtualChannel srcVC = (VirtualChannel)src;
      this.Channel = srcVC.Channel;
      // Set before the concentrations so that IsAdditive and the Specified flags already match the
      // source's role. The flags themselves are never copied; they follow from this assignment.
      this.VirtualSolventChannel = srcVC.VirtualSolventChannel;
      this.ExtendedSolventType.CopyFrom(srcVC.ExtendedSolventType);
      this.Name = srcVC.Name;
      this.StockConcentration = srcVC.StockConcentration;
      this.FinalConcentration = srcVC.FinalConcentration;
      this.ConcentrationMode = srcVC.ConcentrationMode;

      this.StockConcentration_FormatString = srcVC.StockConcentration_FormatString;
      this.StockConcentration_InputMask = srcVC.StockConcentration_InputMask;
      this.StockConcentration_Unit = srcVC.StockConcentration_Unit;
      this.FinalConcentration_FormatString = srcVC.FinalConcentration_FormatString;
      this.FinalConcentration_InputMask = srcVC.FinalConcentration_InputMask;
      this.FinalConcentration_Unit = srcVC.FinalConcentration_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.VirtualChannelType srcSer = (Serializer.VirtualChannelType)serObj;


      // Channel and virtual role are read first, so the Specified flags passed in the method-data
      // branch below reflect the loaded role.
      this.Channel = Helper.MapSolventChannel(BusinessObject.FromSerEnum(srcSer.Channel));
      this.VirtualSolventChannel = Helper.MapVirtualChannel(BusinessObject.FromSerEnum(srcSer.VirtualSolventChannel));
      BusinessObject.FromSerObject(this.ExtendedSolventType, srcSer.ExtendedSolventType);
      // Infrastructure data treats the name as a resource key and takes the concentrations from
      // the serializer alone. Method data keeps the name as written and also hands FromSerDouble
      // and FromSerEnum the full-default value and this channel's current Specified flag.
      if (this.ContainsInfrastructureData)
      {
        this.StockConcentration = BusinessObject.FromSerDouble(srcSer.StockConcentration, srcSer.StockConcentrationSpecified);
        this.FinalConcentration = BusinessObject.FromSerDouble(srcSer.FinalConcentration, srcSer.FinalConcentrationSpecified);
        this.ConcentrationMode = BusinessObject.FromSerEnum<BusinessObjects.ConcentrationMode>(
          MapConcentrationMode(srcSer.ConcentrationMode), srcSer.ConcentrationModeSpecified);
        // The serialized string is used as a key into PumpMethodResources, so Name becomes the
        // text stored under that key rather than the string itself.
        this.Name = PumpMethodResources.ResourceManager.GetString(BusinessObject.FromSerString(srcSer.Name));
      }
      else
      {
        this.Name = BusinessObject.FromSerString(srcSer.Name);
        // FullDefault is cast to VirtualChannel, so for method data it must be one.
        this.StockConcentration = BusinessObject.FromSerDouble(srcSer.StockConcentration, srcSer.StockConcentrationSpecified, ((VirtualChannel)this.FullDefault).StockConcentration, this.StockConcentrationSpecified);
        this.FinalConcentration = BusinessObject.FromSerDouble(srcSer.FinalConcentration, srcSer.FinalConcentrationSpecified, ((VirtualChannel)this.FullDefault).FinalConcentration, this.FinalConcentrationSpecified);
        this.ConcentrationMode = BusinessObject.FromSerEnum<BusinessObjects.ConcentrationMode>(
          MapConcentrationMode(srcSer.ConcentrationMode), srcSer.ConcentrationModeSpecified,
          ((VirtualChannel)this.FullDefault).ConcentrationMode, this.ConcentrationModeSpecified);
      }      
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.VirtualChannelType dstSer = (Serializer.VirtualChannelType)serObj; 

      dstSer.Channel = Helper.MapSolventChannel(this.Channel);
      dstSer.VirtualSolventChannel = Helper.MapVirtualChannel(this.VirtualSolventChannel);
      dstSer.ExtendedSolventType = BusinessObject.ToSerObject<Serializer.ExtendedSolventType>(this.ExtendedSolventType);
      dstSer.Name = BusinessObject.ToSerString(this.Name);
      // The Specified flags are written as derived. A non-additive channel therefore marks all
      // three concentration fields as unspecified while still writing their stored values.
      dstSer.StockConcentration = this.StockConcentration;
      dstSer.StockConcentrationSpecified = this.StockConcentrationSpecified;
      dstSer.FinalConcentration = this.FinalConcentration;
      dstSer.FinalConcentrationSpecified = this.FinalConcentrationSpecified;
      dstSer.ConcentrationMode = MapConcentrationMode(this.ConcentrationMode);
      dstSer.ConcentrationModeSpecified = this.ConcentrationModeSpecified;
    }

    /// <summary>
    /// Errors on the three Nullable wrappers are looked up under the underlying property's name, so
    /// a bound nullable editor shows the same message as the value itself. The description reports
    /// the combined errors of child business objects, and every other name goes to the base.
    /// </summary>
    protected override string OnGetError(string propertyName)
    {
      switch (propertyName)
      {
        case "ExtendedSolventTypeDescription":
          {
            //All Child-Business Objects
            string errorString = DataErrorInfoFunc.GetChildErrorInfo(this);
            return errorString;
          }

        case "StockConcentrationNullable":
          return OnGetError("StockConcentration");
        case "FinalConcentrationNullable":
          return OnGetError("FinalConcentration");
        case "ConcentrationModeNullable":
          return OnGetError("ConcentrationMode");
       
        default:
          break;
      }
      return base.OnGetError(propertyName);
    }
    #endregion // implemeneting the MethodPart absract methods

    /// <summary>
    /// Returns the master virtual channel of this channel. I.e. for channel 1Additive, Solvent1 will be returned.
    /// </summary>
    /// <returns></returns>
    internal VirtualChannelEnum GetMasterVirtualChannel()
    {
      // Strips the additive part of the role: SolventN and SolventNAdditive both give SolventN,
      // and NotUsed or any unlisted value gives NotUsed. Example: Solvent3Additive returns
      // Solvent3.
      switch (this.VirtualSolventChannel)
      {
        case VirtualChannelEnum.Solvent1:
        case VirtualChannelEnum.Solvent1Additive:
          return VirtualChannelEnum.Solvent1;
        case VirtualChannelEnum.Solvent2:
        case VirtualChannelEnum.Solvent2Additive:
          return VirtualChannelEnum.Solvent2;
        case VirtualChannelEnum.Solvent3:
        case VirtualChannelEnum.Solvent3Additive:
          return VirtualChannelEnum.Solvent3;
        case VirtualChannelEnum.Solvent4:
        case VirtualChannelEnum.Solvent4Additive:
          return VirtualChannelEnum.Solvent4;
        case VirtualChannelEnum.NotUsed:
        default:
          return VirtualChannelEnum.NotUsed;          
      }      
    }
  }
}
