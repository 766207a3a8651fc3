namespace Agilent.LCDrivers.Pump.BusinessObjects
{
using System.Collections.Generic;


using Agilent.DriverBase.DriverBaseBO;


/// <summary>
/// BO for configuring Pump Command 'CommandPrepPurgingOnOffType'.
/// </summary>
public sealed class PumpCommand_CommandPrepPurgingOnOffType: CommandBaseType, ICommandPrepPurgingOnOffParametersType
{

	#region/(* Private Member Variables *)/

    /// <summary>
    /// Defaults to false, so a newly created command has purging off until it is set or loaded.
    /// </summary>
    bool m_purgeOn;

    #endregion

    /// <summary>
    /// Provides a list of enum values for usage with a combobox element bound to 'PrepPurgeMode'.
    /// </summary>
    public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPrepPurgeModeEnumStringList() 
    {
      // This is the same list as in the purge parameters command, even though this class has no
      // PrepPurgeMode property of its own.
      return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>() 
      {
        new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(BusinessObjects.Resources.PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_Off, CommandPrepPurgeModeEnum.Off),
        new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(BusinessObjects.Resources.PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_DefinedDuration, CommandPrepPurgeModeEnum.DefinedDuration),
        new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(BusinessObjects.Resources.PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit, CommandPrepPurgeModeEnum.NoTimeLimit),
      };
    }
    

    #region/(* Constructors *)/

	/// <summary>
	/// Initializes a new instance of the <see cref="PumpCommand_CommandPrepPurgingOnOffType" /> class.
	/// </summary>
	/// <param name="configuration">The root configuration object of the Pump.</param>	
	public PumpCommand_CommandPrepPurgingOnOffType(PumpConfig configuration ) : base( configuration )			
	{
	}

	
	#endregion

	#region/(* Additional properties and methods *)/

    #endregion

	#region/(* BO-Properties *)/
	 
    public bool PurgeOn
    {
        get
        {
            return m_purgeOn;
        }
        set 
        {
            if(m_purgeOn != value) 
            {
                m_purgeOn = value;
                OnPropertyChanged( "PurgeOn" );
            }            
        }
    }
    #endregion


  #region Read/Write (for editing/undo)


    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType();
    }

    /// <summary>
    /// Implement specific copy of "CommandPrepPurgingOnOffType" here.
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
      var sourceObject = (PumpCommand_CommandPrepPurgingOnOffType) src;
    
            // This is the only state of the command, so copying it makes the copy complete for
            // undo.
            this.PurgeOn = sourceObject.PurgeOn;  
    }
    
    

    /// <summary>
    /// Implement specific copy-from-serializer of "CommandPrepPurgingOnOffType" here. 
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
      var so = (Pump.Serializer.CommandPrepPurgingOnOffType) serObj;
    			    
            // The stored value goes through FromSerBool on load but is assigned directly on save;
            // the two directions are handled differently.
            this.PurgeOn = FromSerBool(so.PurgeOn);            
    }            

    /// <summary>
    /// Implement specific copy-to-serializer of "CommandPrepPurgingOnOffType" here. 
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
      var so = (Pump.Serializer.CommandPrepPurgingOnOffType) serObj;
    			    
            so.PurgeOn = this.PurgeOn;          
                       
    }   
   
    #region Mappings 

   
	#endregion
    
    #endregion


}
}
