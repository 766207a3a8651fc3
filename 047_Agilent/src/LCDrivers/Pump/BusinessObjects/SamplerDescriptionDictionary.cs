/*
 * Gathers what describes one sampler module: its DescriptionID, a list of SamplerCharacterization
 * entries, three SamplerParameterType sets and three flags. The three parameter sets are the
 * default, lower-limit and upper-limit sets. The nested objects are created once with the
 * instance, registered through RegisterNestedObject in the constructor, and filled in place by the
 * copies. The list is exposed twice: as a mutable BindingList and, through the interface, as a
 * read-only view. CopyFromMethod builds an entry from a method description and appends it, and
 * FindSamplerCharacterization finds an entry by exact syringe volume.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class SamplerDescriptionDictionary : Agilent.DriverBase.DriverBaseBO.BusinessObject,
    ISamplerDescriptionDictionary
  {
    private bool m_predefined;
    private bool m_target;
    private bool m_source;
    /// <summary>
    /// Readonly, so every copy writes into this same object and never replaces it; references
    /// handed out by the properties stay current.
    /// </summary>
    private readonly DescriptionID m_descriptionID = new DescriptionID();
    /// <summary>
    /// A wrapper around an inner BindingList. Characterizations returns InnerList for changes,
    /// while the interface property returns the wrapper itself.
    /// </summary>
    private readonly BindingListWithReadOnlyInterface<SamplerCharacterization, ISamplerCharacterization> m_characterizations = new BindingListWithReadOnlyInterface<SamplerCharacterization, ISamplerCharacterization>();
    /// <summary>
    /// Three separate parameter sets of the same type; they differ only in which property and
    /// serializer field each maps to.
    /// </summary>
    private readonly SamplerParameterType m_defaultParams = new SamplerParameterType();
    private readonly SamplerParameterType m_lowerLimitParams = new SamplerParameterType();
    private readonly SamplerParameterType m_upperLimitParams = new SamplerParameterType();
    /// <summary>
    /// Registers every nested object and the list once, at construction, so they are in place
    /// before any copy runs.
    /// </summary>
    public SamplerDescriptionDictionary()
    {
      RegisterNestedObject(this.m_descriptionID);
      RegisterNestedObjectList(this.m_characterizations);
      RegisterNestedObject(this.m_defaultParams);
      RegisterNestedObject(this.m_lowerLimitParams);
      RegisterNestedObject(this.m_upperLimitParams);
    }
    public DescriptionID DescriptionID
    {
      get { return this.m_descriptionID; }
    }
    /// <summary>
    /// Explicit interface members return the same instances as the public properties, typed as
    /// interfaces, so both views share one set of data.
    /// </summary>
    IDescriptionID ISamplerDescriptionDictionary.DescriptionID
    {
      get { return this.m_descriptionID; }
    }
    public SamplerParameterType DefaultParams
    {
      get { return this.m_defaultParams; }
    }
    ISamplerParameterType ISamplerDescriptionDictionary.DefaultParams
    {
      get { return this.m_defaultParams; }
    }
    public SamplerParameterType LowerLimitParams
    {
      get { return this.m_lowerLimitParams; }
    }
    ISamplerParameterType ISamplerDescriptionDictionary.LowerLimitParams
    {
      get { return this.m_lowerLimitParams; }
    }
    public SamplerParameterType UpperLimitParams
    {
      get { return this.m_upperLimitParams; }
    }
    ISamplerParameterType ISamplerDescriptionDictionary.UpperLimitParams
    {
      get { return this.m_upperLimitParams; }
    }
    public System.ComponentModel.BindingList<SamplerCharacterization> Characterizations
    {
      // Returns InnerList, the list that the copy methods and CopyFromMethod change.
      get { return this.m_characterizations.InnerList; }
    }
    IReadOnlyBindingList<ISamplerCharacterization> ISamplerDescriptionDictionary.Characterizations
    {
      get { return this.m_characterizations; }
    }
    public bool Predefined
    {
      get { return this.m_predefined; }
      set
      {
        if (this.m_predefined != value)
        {
          this.m_predefined = value;
          OnPropertyChanged("Predefined");
        }
      }      
    }
    public bool Target
    {
      get { return this.m_target; }
      set
      {
        if (this.m_target != value)
        {
          this.m_target = value;
          OnPropertyChanged("Target");
        }
      }
    }
    public bool Source
    {
      get { return this.m_source; }
      set
      {
        if (this.m_source != value)
        {
          this.m_source = value;
          OnPropertyChanged("Source");
        }
      }
    }
    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary();
    }
    /// <summary>
    /// Factory passed to ListHelper; it ignores the type and index arguments and returns a fresh,
    /// empty entry each time.
    /// </summary>
    private static SamplerCharacterization CreateSamplerCharacterization(Type type, int index)
    {
      return new SamplerCharacterization();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      SamplerDescriptionDictionary srcDesc = (SamplerDescriptionDictionary)src;
      // Nested objects are copied into through CopyFrom rather than swapped by reference, so this
      // instance keeps its own DescriptionID and parameter sets.
      this.DescriptionID.CopyFrom(srcDesc.DescriptionID);
      DefaultParams.CopyFrom(srcDesc.DefaultParams);
      LowerLimitParams.CopyFrom(srcDesc.LowerLimitParams);
      UpperLimitParams.CopyFrom(srcDesc.UpperLimitParams);
      // CreateSamplerCharacterization is passed as the factory for any entries ListHelper needs to
      // create while copying the source list.
      ListHelper.CopyFrom(this.Characterizations, srcDesc.Characterizations, new CreateBODelegate<SamplerCharacterization>(CreateSamplerCharacterization));
      this.Predefined = srcDesc.Predefined;
      this.Target = srcDesc.Target;
      this.Source = srcDesc.Source;
    }    
    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary cfg = (Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary)serObj;
      BusinessObject.FromSerObject(this.DescriptionID,cfg.DescriptionID);
      BusinessObject.FromSerObject(DefaultParams, cfg.DefaultParams);
      BusinessObject.FromSerObject(LowerLimitParams, cfg.LowerLimitParams);
      BusinessObject.FromSerObject(UpperLimitParams, cfg.UpperLimitParams);
      ListHelper.CopyFromSerializer(this.Characterizations,cfg.Characterizations,new CreateBODelegate<SamplerCharacterization>(CreateSamplerCharacterization));
      // The flags are read through FromSerBool; OnCopyToSerializer assigns them back directly.
      Predefined = BusinessObject.FromSerBool(cfg.Predefined);
      Target = BusinessObject.FromSerBool(cfg.Target);
      Source = BusinessObject.FromSerBool(cfg.Source); 
    }      
    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary cfg = (Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary)serObj;
      // Each nested object becomes a new serializer object through ToSerObject, typed to its
      // serializer class, and the list goes through ListHelper.
      cfg.DescriptionID = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.DescriptionID>(this.DescriptionID);
      cfg.DefaultParams = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.SamplerParameterType>(DefaultParams);
      cfg.LowerLimitParams = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.SamplerParameterType>(LowerLimitParams);
      cfg.UpperLimitParams = BusinessObject.ToSerObject<Agilent.LCDrivers.Pump.Serializer.SamplerParameterType>(UpperLimitParams);
      cfg.Characterizations = ListHelper.CopyToSerializer<SamplerCharacterization, Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization>(this.Characterizations,true);
      cfg.Predefined = Predefined;
      cfg.Target = Target;
      cfg.Source = Source;      
    }
    /// <summary>
    /// Scans the list in order and returns the first entry whose SyringeVolume equals the argument
    /// exactly. It returns null when nothing matches or the list is empty, and with duplicate
    /// volumes the earlier entry wins. Example: with entries of 100 and 250, a search for 250
    /// returns the second entry and a search for 250.0001 returns null.
    /// </summary>
    public SamplerCharacterization FindSamplerCharacterization(double syringeVolume)
    {
      foreach (SamplerCharacterization samplerChar in this.Characterizations)
      {
        if (samplerChar.SyringeVolume == syringeVolume)
        {
          return samplerChar;
        }
      }
      return null;
    }
    /// <summary>
    /// Appends a new characterization on every call instead of replacing one. Calling it twice with
    /// the same description leaves two entries with the same volume, and
    /// FindSamplerCharacterization then returns the first. DescriptionID and the three parameter
    /// sets are overwritten field by field, and Predefined is set false whatever the arguments are.
    /// </summary>
    public void CopyFromMethod(Agilent.LCDrivers.Interfaces.Pump.MethodSamplerDescription desc, bool target, bool source)
    {
      this.DescriptionID.ModuleType = desc.DescriptionID.ModuleType;
      this.DescriptionID.Version = desc.DescriptionID.Version;
      SamplerCharacterization samplerChar = new SamplerCharacterization();
      samplerChar.CopyFromMethod(desc.Characterization);
      this.Characterizations.Add(samplerChar);
      this.DefaultParams.CopyFromMethod(desc.DefaultParams);
      this.UpperLimitParams.CopyFromMethod(desc.UpperLimitParams);
      this.LowerLimitParams.CopyFromMethod(desc.LowerLimitParams);
      this.Target = target;
      this.Source = source;
      this.Predefined = false;
    }
  } 
}
