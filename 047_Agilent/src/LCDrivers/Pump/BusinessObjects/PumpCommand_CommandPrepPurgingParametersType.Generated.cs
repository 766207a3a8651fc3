/*
 * Holds the editable parameters of a prep purge pump command: a purge mode, a flow, a duration and
 * the solvent percentages B, C and D, with A computed as the remainder. Each numeric value also
 * has unit, format and input-mask strings. Every setter stores a value only when it differs and
 * then raises a property notification. The mode setter also recomputes two flags that say whether
 * the flow and duration fields apply, and the notification override re-announces CompositionA
 * whenever B, C or D change. The copy methods move all properties between instances but only the
 * mode, flow, duration and B to D to and from a serializer object, with the mode translated by a
 * pair of mapping overloads.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
using System;
using System.Collections.Generic;


using Agilent.DriverBase.DriverBaseBO;


/// <summary>
/// BO for configuring Pump Command 'CommandPrepPurgingParametersType'.
/// </summary>
public sealed class PumpCommand_CommandPrepPurgingParametersType: CommandBaseType, ICommandPrepPurgingParametersType
{

	#region/(* Private Member Variables *)/

    /// <summary>
    /// Current purge mode; it is written only through PrepPurgeMode so that the two usage flags
    /// below stay in step with it.
    /// </summary>
    CommandPrepPurgeModeEnum m_purge_mode;
    /// <summary>
    /// Flow and duration values, each paired with unit, format and input-mask strings that are
    /// copied between instances but never written to or read from the serializer object.
    /// </summary>
    double m_flow;
    string m_flow_FormatString;
    string m_flow_InputMask;
    string m_flow_Unit;
    double m_duration;
    string m_duration_FormatString;
    string m_duration_InputMask;
    string m_duration_Unit;
    /// <summary>
    /// Derived from the purge mode by UpdateFlow and UpdateDuration; neither is serialized nor
    /// copied, so they are rebuilt whenever PrepPurgeMode is assigned a different value.
    /// </summary>
    bool m_isFlowUsed;
    bool m_isDurationUsed;
    /// <summary>
    /// Display strings for the four composition channels; A has strings but no stored value, since
    /// its percentage is computed.
    /// </summary>
    string compositionD_InputMaskField;
    string compositionD_FormatStringField;
    string compositionD_UnitField;
    string compositionC_InputMaskField;
    string compositionC_FormatStringField;
    string compositionC_UnitField;
    string compositionB_InputMaskField;
    string compositionB_FormatStringField;
    string compositionB_UnitField;
    string compositionA_InputMaskField;
    string compositionA_FormatStringField;
    string compositionA_UnitField;
    /// <summary>
    /// Stored percentages for channels C and D and, in the field with the m_ prefix, channel B.
    /// </summary>
    double compositionDField;
    double compositionCField;
    double m_compositionBField;

    #endregion

    /// <summary>
    /// Provides a list of enum values for usage with a combobox element bound to 'PrepPurgeMode'.
    /// </summary>
    public static List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetPrepPurgeModeEnumStringList() 
    {
      // A new list is built on each call, so one caller's changes never reach another's; entries
      // pair a localized resource string with its enum value in the order Off, DefinedDuration,
      // NoTimeLimit, which is the order a bound combobox shows them.
      return new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>() 
      {
        new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(BusinessObjects.Resources.PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_Off, CommandPrepPurgeModeEnum.Off),
        new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(BusinessObjects.Resources.PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_DefinedDuration, CommandPrepPurgeModeEnum.DefinedDuration),
        new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(BusinessObjects.Resources.PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit, CommandPrepPurgeModeEnum.NoTimeLimit),
      };
    }
    

    #region/(* Constructors *)/

	/// <summary>
	/// Initializes a new instance of the <see cref="PumpCommand_CommandPrepPurgingParametersType" /> class.
	/// </summary>
	/// <param name="configuration">The root configuration object of the Pump.</param>	
	public PumpCommand_CommandPrepPurgingParametersType(PumpConfig configuration ) : base( configuration )			
	{
        // SetupUnits runs once during construction, after the base constructor has run with the
        // configuration.
        SetupUnits();
        

	}

	
	#endregion

	#region/(* Additional properties and methods *)/

    /// <summary>
    /// Controls whether the purge flowrate field is enabled.
    /// </summary>
    public bool IsFlowUsed
    {
        get 
        {
            return m_isFlowUsed;
        }
        // The setter is internal, so outside the assembly the flag is read-only; inside this class
        // only UpdateFlow writes it. A notification is raised only when the value actually flips.
        internal set 
        {
            if(m_isFlowUsed!=value) 
            {
                m_isFlowUsed = value;
                OnPropertyChanged("IsFlowUsed");
            }
        }
    }
    
    /// <summary>
    /// Controls whether the purge duration field is enabled.
    /// </summary>
    public bool IsDurationUsed
    {
        get 
        {
            return m_isDurationUsed;
        }
        // Internal like IsFlowUsed; UpdateDuration is its writer here, and an unchanged value
        // raises no notification.
        internal set 
        {
            if(m_isDurationUsed!=value) 
            {
                m_isDurationUsed = value;
                OnPropertyChanged("IsDurationUsed");
            }
        }
    }
    
    private void UpdateFlow() 
    {
        // Flow applies to every mode except Off: DefinedDuration and NoTimeLimit both yield true,
        // Off yields false.
        IsFlowUsed = this.PrepPurgeMode!=CommandPrepPurgeModeEnum.Off;
    }
    
    private void UpdateDuration() 
    {
        // Duration applies only to DefinedDuration; NoTimeLimit and Off both yield false.
        IsDurationUsed = this.PrepPurgeMode == CommandPrepPurgeModeEnum.DefinedDuration;
    }

    #endregion

	#region/(* BO-Properties *)/
	 
    public CommandPrepPurgeModeEnum PrepPurgeMode 
    {
        get
        {
            return m_purge_mode;
        }
        set 
        {
            // Equal values return early, so neither flag is recomputed and no event fires; the
            // flags therefore keep their initial false until the mode first changes.
            if(m_purge_mode != value) 
            {
                m_purge_mode = value;
                // The flags are updated and their own notifications raised before PrepPurgeMode is
                // announced, so a listener reacting to the mode already sees consistent flags.
                // Example: switching from Off to NoTimeLimit raises IsFlowUsed (now true), then
                // PrepPurgeMode; IsDurationUsed stays false and silent.
                this.UpdateFlow();
                this.UpdateDuration();
                OnPropertyChanged( "PrepPurgeMode" );
            }            
        }
    }

    public double Flow
    {
        get
        {
            return m_flow;
        }
        set 
        {
            // Double comparison with != means a NaN value always counts as a change and raises the
            // notification again each time it is assigned.
            if(m_flow != value) 
            {
                m_flow = value;
                OnPropertyChanged( "Flow" );
            }            
        }
    }

    /// <summary>
    /// These attributes keep the string out of reports and limit checks; the same pair sits on
    /// every unit, format and input-mask property in this class.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Flow_Unit
    {
        get
        {
            return m_flow_Unit;
        }
        set 
        {
            if(m_flow_Unit != value) 
            {
                m_flow_Unit = value;
                OnPropertyChanged( "Flow_Unit" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Flow_FormatString
    {
        get
        {
            return m_flow_FormatString;
        }
        set 
        {
            if(m_flow_FormatString != value) 
            {
                m_flow_FormatString = value;
                OnPropertyChanged( "Flow_FormatString" );
            }            
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Flow_InputMask
    {
        get
        {
            return m_flow_InputMask;
        }
        set 
        {
            if(m_flow_InputMask != value) 
            {
                m_flow_InputMask = value;
                OnPropertyChanged( "Flow_InputMask" );
            }            
        }
    }

    public double Duration
    {
        get
        {
            return m_duration;
        }
        set 
        {
            // Duration is stored even when IsDurationUsed is false; the flag governs only whether
            // the field is enabled, not whether the value is kept.
            if(m_duration != value) 
            {
                m_duration = value;
                OnPropertyChanged( "Duration" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Duration_Unit
    {
        get
        {
            return m_duration_Unit;
        }
        set 
        {
            if(m_duration_Unit != value) 
            {
                m_duration_Unit = value;
                OnPropertyChanged( "Duration_Unit" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Duration_FormatString
    {
        get
        {
            return m_duration_FormatString;
        }
        set 
        {
            if(m_duration_FormatString != value) 
            {
                m_duration_FormatString = value;
                OnPropertyChanged( "Duration_FormatString" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Duration_InputMask
    {
        get
        {
            return m_duration_InputMask;
        }
        set 
        {
            if(m_duration_InputMask != value) 
            {
                m_duration_InputMask = value;
                OnPropertyChanged( "Duration_InputMask" );
            }            
        }
    }
    
    /// <summary>
    /// Gets or sets the percentage of solvent A used in the prime/purge flush.
    /// This is always 100% - B - C - D.  
    /// This property is not serialized!
    /// </summary>
    public double CompositionA
    {
        get
        {
            // Worked example: B = 20, C = 10, D = 5 gives A = 65. Nothing clamps the result, so B
            // + C + D above 100 yields a negative A. Being getter-only, it changes only through B,
            // C or D, which is why OnPropertyChanged re-raises it for them.
            return 100 - this.CompositionB - this.CompositionC - this.CompositionD;
        }
    }

    public double CompositionB
    {
        get
        {
            return m_compositionBField;
        }
        set
        {
            // Setting B raises CompositionB, then the override at the end of the class raises
            // CompositionA, so bindings on both refresh.
            if((m_compositionBField != value))
            {
                m_compositionBField = value;
                OnPropertyChanged( "CompositionB" );
            }
        }
    }

    public double CompositionC
    {
        get
        {
            return compositionCField;
        }
        set
        {
            if((compositionCField != value))
            {
                compositionCField = value;
                OnPropertyChanged( "CompositionC" );
            }
        }
    }

    public double CompositionD
    {
        get
        {
            return compositionDField;
        }
        set
        {
            if((compositionDField != value))
            {
                compositionDField = value;
                OnPropertyChanged( "CompositionD" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionA_Unit
    {
        get
        {
            return compositionA_UnitField;
        }
        set
        {
            // String != compares contents, so assigning an equal but distinct string instance
            // raises nothing, while null and empty count as different.
            if (value != compositionA_UnitField)
            {
                compositionA_UnitField = value;
                OnPropertyChanged( "CompositionA_Unit" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionA_FormatString
    {
        get
        {
            return compositionA_FormatStringField;
        }
        set
        {
            if (value != compositionA_FormatStringField)
            {
                compositionA_FormatStringField = value;
                OnPropertyChanged( "CompositionA_FormatString" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionA_InputMask
    {
        get
        {
            return compositionA_InputMaskField;
        }
        set
        {
            if (value != compositionA_InputMaskField)
            {
                compositionA_InputMaskField = value;
                OnPropertyChanged( "CompositionA_InputMask" );
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CompositionB_Unit
    {
        get
        {
            return compositionB_UnitField;
        }
        set
        {
            if (value != compositionB_UnitField)
            {
                compositionB_UnitField = value;
                OnPropertyChanged( "CompositionB_Unit" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionB_FormatString
    {
        get
        {
            return compositionB_FormatStringField;
        }
        set
        {
            if (value != compositionB_FormatStringField)
            {
                compositionB_FormatStringField = value;
                OnPropertyChanged( "CompositionB_FormatString" );
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CompositionB_InputMask
    {
        get
        {
            return compositionB_InputMaskField;
        }
        set
        {
            if (value != compositionB_InputMaskField)
            {
                compositionB_InputMaskField = value;
                OnPropertyChanged( "CompositionB_InputMask" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionC_Unit
    {
        get
        {
            return compositionC_UnitField;
        }
        set
        {
            if (value != compositionC_UnitField)
            {
                compositionC_UnitField = value;
                OnPropertyChanged( "CompositionC_Unit" );
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CompositionC_FormatString
    {
        get
        {
            return compositionC_FormatStringField;
        }
        set
        {
            if (value != compositionC_FormatStringField)
            {
                compositionC_FormatStringField = value;
                OnPropertyChanged( "CompositionC_FormatString" );
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CompositionC_InputMask
    {
        get
        {
            return compositionC_InputMaskField;
        }
        set
        {
            if (value != compositionC_InputMaskField)
            {
                compositionC_InputMaskField = value;
                OnPropertyChanged( "CompositionC_InputMask" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionD_Unit
    {
        get
        {
            return compositionD_UnitField;
        }
        set
        {
            if (value != compositionD_UnitField)
            {
                compositionD_UnitField = value;
                OnPropertyChanged( "CompositionD_Unit" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionD_FormatString
    {
        get
        {
            return compositionD_FormatStringField;
        }
        set
        {
            if (value != compositionD_FormatStringField)
            {
                compositionD_FormatStringField = value;
                OnPropertyChanged( "CompositionD_FormatString" );
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CompositionD_InputMask
    {
        get
        {
            return compositionD_InputMaskField;
        }
        set
        {
            if (value != compositionD_InputMaskField)
            {
                compositionD_InputMaskField = value;
                OnPropertyChanged( "CompositionD_InputMask" );
            }
        }
    }
	#endregion


  #region Read/Write (for editing/undo)


    /// <summary>
    /// Returns a fresh serializer object of the matching type; the copy methods below cast their
    /// serObj argument to this same type.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType();
    }

    /// <summary>
    /// Implement specific copy of "CommandPrepPurgingParametersType" here.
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
      // The base copy runs first, then the cast to this exact type; a source of any other type
      // makes the cast throw InvalidCastException before any property of this class is touched.
      base.OnCopyFrom(src);
      var sourceObject = (PumpCommand_CommandPrepPurgingParametersType) src;
    
            // The mode goes through its setter, so IsFlowUsed and IsDurationUsed are recomputed
            // from it rather than copied.
            this.PrepPurgeMode = sourceObject.PrepPurgeMode;            
            this.Flow = sourceObject.Flow;            
            this.Flow_FormatString = sourceObject.Flow_FormatString;            
            this.Flow_InputMask = sourceObject.Flow_InputMask;            
            this.Flow_Unit = sourceObject.Flow_Unit;            
            this.Duration = sourceObject.Duration;            
            this.Duration_FormatString = sourceObject.Duration_FormatString;            
            this.Duration_InputMask = sourceObject.Duration_InputMask;            
            this.Duration_Unit = sourceObject.Duration_Unit;    
            // CompositionA has no setter, so only its display strings are copied; its value
            // follows from B, C and D below, and each of those assignments may raise CompositionA
            // once more.
            this.CompositionA_FormatString = sourceObject.CompositionA_FormatString;            
            this.CompositionA_InputMask = sourceObject.CompositionA_InputMask;            
            this.CompositionA_Unit = sourceObject.CompositionA_Unit;            
            this.CompositionB = sourceObject.CompositionB;            
            this.CompositionB_FormatString = sourceObject.CompositionB_FormatString;            
            this.CompositionB_InputMask = sourceObject.CompositionB_InputMask;            
            this.CompositionB_Unit = sourceObject.CompositionB_Unit;            
            this.CompositionC = sourceObject.CompositionC;            
            this.CompositionC_FormatString = sourceObject.CompositionC_FormatString;            
            this.CompositionC_InputMask = sourceObject.CompositionC_InputMask;            
            this.CompositionC_Unit = sourceObject.CompositionC_Unit;            
            this.CompositionD = sourceObject.CompositionD;            
            this.CompositionD_FormatString = sourceObject.CompositionD_FormatString;            
            this.CompositionD_InputMask = sourceObject.CompositionD_InputMask;            
            this.CompositionD_Unit = sourceObject.CompositionD_Unit;  
    }
    
    

    /// <summary>
    /// Implement specific copy-from-serializer of "CommandPrepPurgingParametersType" here. 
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
      var so = (Pump.Serializer.CommandPrepPurgingParametersType) serObj;
    			    
            // Only value properties come from the serializer; unit, format and input-mask strings
            // keep whatever this instance already holds. The mode is translated first, and a
            // serializer value outside Off, DefinedDuration and NoTimeLimit throws
            // ArgumentException here, leaving flow, duration and composition unchanged.
            this.PrepPurgeMode = MapPrepPurgeMode(so.PrepPurgeMode);            
            this.Flow = so.Flow;            
            this.Duration = so.Duration;            
            // Only B, C and D are read; A is rebuilt from them by its getter.
            this.CompositionB = so.CompositionB;            
            this.CompositionC = so.CompositionC;            
            this.CompositionD = so.CompositionD;          
    }            

    /// <summary>
    /// Implement specific copy-to-serializer of "CommandPrepPurgingParametersType" here. 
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
      var so = (Pump.Serializer.CommandPrepPurgingParametersType) serObj;
    			    
            // Writing mirrors reading: the mode is mapped back to the serializer enum, and
            // CompositionA and all display strings are left out.
            so.PrepPurgeMode = MapPrepPurgeMode(this.PrepPurgeMode);            
            so.Flow = this.Flow;            
            so.Duration = this.Duration;            
            so.CompositionB = this.CompositionB;            
            so.CompositionC = this.CompositionC;            
            so.CompositionD = this.CompositionD;          
                       
    }   
   
    #region Mappings 


    /// <summary>
    /// Maps from enum values defined in BO class (here) to the corresponding enum defined in serializer.
    /// </summary>
    /// <param name="src">The vlaue defined in BO class.</param>
    /// <returns>The corresponding enum value defined in serilzer.</returns>
    static Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum MapPrepPurgeMode(CommandPrepPurgeModeEnum src)
    {
       // Overload resolution picks this version for a BO enum argument; an undefined value, such
       // as an integer cast to the enum, falls to default and throws.
       switch(src)
       {	            
            case CommandPrepPurgeModeEnum.Off:	
              return Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.Off;
            case CommandPrepPurgeModeEnum.NoTimeLimit:	
              return Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.NoTimeLimit;
            case CommandPrepPurgeModeEnum.DefinedDuration:	
              return Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.DefinedDuration;
            default:
              // Enum ToString gives the member name, or the bare number for an undefined value, so
              // the message shows what could not be mapped.
              throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
       }
    }
    
        
    /// <summary>
    /// Maps from enum values defined in serializer to the corresponding enum defined in BO class (here).
    /// </summary>
    /// <param name="src">The vlaue defined in serializer class.</param>
    /// <returns>The corresponding enum value defined in BO.</returns>
    static CommandPrepPurgeModeEnum MapPrepPurgeMode(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum src)
    {
       // Reverse of the overload above; the case order differs, but each of the three members maps
       // to its same-named member, so a round trip returns the starting value.
       switch(src)
       {	            
            case Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.Off:	
              return CommandPrepPurgeModeEnum.Off;
            case Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.DefinedDuration:	
              return CommandPrepPurgeModeEnum.DefinedDuration;
            case Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.NoTimeLimit:	
              return CommandPrepPurgeModeEnum.NoTimeLimit;
            default:
              throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
       }
    }
    
   
	#endregion
    
    
    // property changed

    /// <summary>
    /// Provides a place in every class to handle notification of property changes.
    /// This is called by the OnPropertyChanged method in the base class.
    /// </summary>
    /// <param name="propertyName">Name of the property that was changed.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        // The base notification is raised first, then any dependent name; the CompositionA call
        // passes back through this override and hits default, so the cascade ends after one extra
        // event.
        base.OnPropertyChanged(propertyName);
                   
        switch (propertyName)
        {
            // B, C and D each feed the CompositionA getter, so each change re-announces it; the
            // mode flags are not handled here because the PrepPurgeMode setter updates them
            // directly.
            case "CompositionB":
                OnPropertyChanged( "CompositionA" );
                break;
            case "CompositionC":
                OnPropertyChanged( "CompositionA" );
                break;
            case "CompositionD":
                OnPropertyChanged( "CompositionA" );
                break;
            default:
                break;
        }
    }
    #endregion


}
}
