namespace Agilent.LCDrivers.Pump.BusinessObjects
{
using Agilent.DriverBase.DriverBaseBO;


/// <summary>
/// BO for configuring Pump Config Part 'InstalledMixerType'.
/// </summary>
public sealed class InstalledMixerType: ConfigPart, IInstalledMixerType
{

	#region/(* Private Member Variables *)/

    MixerTypeEnum m_mixerType;
    string m_customMixer;

    #endregion

    #region/(* Constructors *)/

	/// <summary>
	/// Initializes a new instance of the <see cref="InstalledMixerType" /> class.
	/// </summary>
	/// <param name="isInfrastructure">if set to <c>true</c>  means the infrastructure is being created.</param>
	/// <param name="root">The root config object.</param>	
	/// <param name="defaultData">The infrastructure default data for the associated data.</param>
	public InstalledMixerType(bool isInfrastructure, PumpConfig root, InstalledMixerType defaultData)
		: base(isInfrastructure, root, defaultData)
	{
        // Set on the field directly, so no change notification is raised while the object is being
        // built.
        m_mixerType = MixerTypeEnum.NoMixerInstalled;
	}


	#endregion

	#region/(* BO-Properties *)/
	
    public MixerTypeEnum MixerType
    {
        get
        {
            return m_mixerType;
        }
        set 
        {
            if(m_mixerType != value) 
            {
                m_mixerType = value;
                OnPropertyChanged( "MixerType" );
            }            
        }
    }

    public string CustomMixer
    {
        get
        {
            return m_customMixer;
        }
        set 
        {
            if(m_customMixer != value) 
            {
                m_customMixer = value;
                OnPropertyChanged( "CustomMixer" );
            }            
        }
    }
    

    /// <summary>
    /// Indicates whether the custom mixer name applies, i.e. whether a custom mixer is selected.
    /// </summary>
    public bool CustomMixerSpecified 
    {            
        get
        {
          // This is derived from MixerType and has no backing field. OnPropertyChanged re-raises
          // it whenever MixerType changes.
          return (this.MixerType == MixerTypeEnum.CustomMixer);
        }
     }
	#endregion


  #region Read/Write (for editing/undo)

    /// <summary>
    /// Provides a place in every class to handle additional processing after properties are changed.
    /// </summary>
    /// <param name="propertyName">Name of the property that was changed.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
                   
        switch (propertyName)
        {
            case "MixerType":
                // Needed because CustomMixerSpecified is computed; bound controls would otherwise
                // not refresh its enabled state.
                OnPropertyChanged( "CustomMixerSpecified" );
                break;
            default:
                break;
        }
    }
     
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.InstalledMixerType();
    }

    /// <summary>
    /// Implement specific copy of "InstalledMixerType" here.
    /// For each BO property (not ending with "_InputMask" or "_FormatString"), add:
    /// <code>
    /// ConfigProperty = src.ConfigProperty;</code>
    /// In the special case of a data class, add:
    /// <code>
    /// ConfigProperty.CopyFrom( src.ConfigProperty );</code>    
    /// </summary>
    /// <param name="src"></param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      var sourceObject = (InstalledMixerType) src;
    
            // MixerType is copied before CustomMixer, so CustomMixerSpecified already reflects the
            // source when the name is assigned.
            this.MixerType = sourceObject.MixerType;            
            this.CustomMixer = sourceObject.CustomMixer;  
    }
    
    

    /// <summary>
    /// Implement specific copy-from-serializer of "InstalledMixerType" here. 
    /// For each BO property not ending with "_InputMask" or "_FormatString" add:
    /// <code>
    /// BoProperty = serObj.XmlProperty;</code>
    /// In the special case of a data class, add:
    /// <code>
    /// ConfigProperty.CopyFromSerializer( serObj.XmlProperty );</code>
    /// </summary>
    /// <param name="serObj">The serializer object containing the data.</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var so = (Pump.Serializer.InstalledMixerType) serObj;
    			    
            // MixerType must be loaded first, because the CustomMixer fallback below depends on
            // CustomMixerSpecified.
            this.MixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(so.MixerType));
    
           if (this.ContainsInfrastructureData)
           {
             this.CustomMixer = FromSerString(so.CustomMixer);
           } 
           else 
           {
             // Outside infrastructure data, the default object's name and the specified flag are
             // passed in, so that FromSerString can choose between the stored name and the
             // default.
             this.CustomMixer = FromSerString(so.CustomMixer, (this.Default as InstalledMixerType).CustomMixer, CustomMixerSpecified);
           } 
    }            

    /// <summary>
    /// Implement specific copy-to-serializer of "InstalledMixerType" here. 
    /// For each BO property not ending with "_InputMask" or "_FormatString" add:
    /// <code>
    /// serObj.XmlProperty = BoProperty;</code>
    /// In the special case of a data class, add:
    /// <code>
    /// ConfigProperty.CopyToSerializer( serObj.XmlProperty );</code>
    /// </summary>
    /// <param name="serObj">The serializer object where the data will be copied to.</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var so = (Pump.Serializer.InstalledMixerType) serObj;
    			    
            so.MixerType = Helper.MapMixerType(this.MixerType);            
            // The name is passed along with CustomMixerSpecified, so the stored value depends on
            // whether a custom mixer is selected.
            so.CustomMixer = ToSerString(this.CustomMixer, CustomMixerSpecified);          
                       
    }   
  
    

    #region Default Handling
    /// <summary>
    /// Handles the capability change.
    /// </summary>
    /// <remarks>
    /// On a capability change certain properties should be assigned special values.
    /// Check <see cref="BusinessObject.ContainsInfrastructureData"/> to find out if
    /// default setup is required. 
    /// </remarks>
    protected override void OnCapabilityChange()
    {
      base.OnCapabilityChange();
    
      if (!this.ContainsInfrastructureData)
      {  
              // After a capability change, user data takes the mixer type from the default object,
              // which also raises CustomMixerSpecified. Infrastructure data keeps its own value.
              this.MixerType = (this.Default as InstalledMixerType).MixerType;                           
      }
    }
    #endregion
    #endregion


}
}
