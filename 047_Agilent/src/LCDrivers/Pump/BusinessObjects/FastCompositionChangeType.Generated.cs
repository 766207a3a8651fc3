namespace Agilent.LCDrivers.Pump.BusinessObjects
{
using Agilent.DriverBase.DriverBaseBO;


/// <summary>
/// BO for configuring Pump Config Part 'FastCompositionChangeType'.
/// </summary>
public sealed class FastCompositionChangeType: ConfigPart, IFastCompositionChange
{

	#region/(* Private Member Variables *)/

    /// <summary>
    /// Only the enabled flag and the two times are stored. Units, format strings and input masks
    /// are set up at run time.
    /// </summary>
    bool m_fastCompositionChangeEnabled;
    double m_flushTime;
    string m_flushTime_FormatString;
    string m_flushTime_InputMask;
    string m_flushTime_Unit;
    double m_condTime;
    string m_condTime_FormatString;
    string m_condTime_InputMask;
    string m_condTime_Unit;



    #endregion



    #region/(* Constructors *)/

	/// <summary>
	/// Initializes a new instance of the <see cref="FastCompositionChangeType" /> class.
	/// </summary>
	/// <param name="isInfrastructure">if set to <c>true</c>  means the infrastructure is being created.</param>
	/// <param name="root">The root config object.</param>	
	/// <param name="defaultData">The infrastructure default data for the associated data.</param>
	public FastCompositionChangeType(bool isInfrastructure, PumpConfig root, FastCompositionChangeType defaultData)
		: base(isInfrastructure, root, defaultData)
	{
	}


	#endregion

	#region/(* BO-Properties *)/
	
    public bool FastCompositionChangeEnabled
    {
        get
        {
            return m_fastCompositionChangeEnabled;
        }
        set 
        {
            if(m_fastCompositionChangeEnabled != value) 
            {
                m_fastCompositionChangeEnabled = value;
                OnPropertyChanged( "FastCompositionChangeEnabled" );
            }            
        }
    }

    public double FlushTime
    {
        get
        {
            return m_flushTime;
        }
        set 
        {
            // Exact floating-point comparison; any nonzero difference raises FlushTime.
            if(m_flushTime != value) 
            {
                m_flushTime = value;
                OnPropertyChanged( "FlushTime" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string FlushTime_Unit
    {
        get
        {
            return m_flushTime_Unit;
        }
        set 
        {
            if(m_flushTime_Unit != value) 
            {
                m_flushTime_Unit = value;
                OnPropertyChanged( "FlushTime_Unit" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string FlushTime_FormatString
    {
        get
        {
            return m_flushTime_FormatString;
        }
        set 
        {
            if(m_flushTime_FormatString != value) 
            {
                m_flushTime_FormatString = value;
                OnPropertyChanged( "FlushTime_FormatString" );
            }            
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string FlushTime_InputMask
    {
        get
        {
            return m_flushTime_InputMask;
        }
        set 
        {
            if(m_flushTime_InputMask != value) 
            {
                m_flushTime_InputMask = value;
                OnPropertyChanged( "FlushTime_InputMask" );
            }            
        }
    }

    public double CondTime
    {
        get
        {
            return m_condTime;
        }
        set 
        {
            if(m_condTime != value) 
            {
                m_condTime = value;
                OnPropertyChanged( "CondTime" );
            }            
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CondTime_Unit
    {
        get
        {
            return m_condTime_Unit;
        }
        set 
        {
            if(m_condTime_Unit != value) 
            {
                m_condTime_Unit = value;
                OnPropertyChanged( "CondTime_Unit" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CondTime_FormatString
    {
        get
        {
            return m_condTime_FormatString;
        }
        set 
        {
            if(m_condTime_FormatString != value) 
            {
                m_condTime_FormatString = value;
                OnPropertyChanged( "CondTime_FormatString" );
            }            
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CondTime_InputMask
    {
        get
        {
            return m_condTime_InputMask;
        }
        set 
        {
            if(m_condTime_InputMask != value) 
            {
                m_condTime_InputMask = value;
                OnPropertyChanged( "CondTime_InputMask" );
            }            
        }
    }
	#endregion


  #region Read/Write (for editing/undo)


    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType();
    }

    /// <summary>
    /// Implement specific copy of "FastCompositionChangeType" here.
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
      // A hard cast, so src must also be a FastCompositionChangeType or an InvalidCastException is
      // thrown.
      var sourceObject = (FastCompositionChangeType) src;
    
            // The display strings are copied as well as the values, so an undo copy keeps the same
            // units and masks.
            this.FastCompositionChangeEnabled = sourceObject.FastCompositionChangeEnabled;            
            this.FlushTime = sourceObject.FlushTime;            
            this.FlushTime_FormatString = sourceObject.FlushTime_FormatString;            
            this.FlushTime_InputMask = sourceObject.FlushTime_InputMask;            
            this.FlushTime_Unit = sourceObject.FlushTime_Unit;            
            this.CondTime = sourceObject.CondTime;            
            this.CondTime_FormatString = sourceObject.CondTime_FormatString;            
            this.CondTime_InputMask = sourceObject.CondTime_InputMask;            
            this.CondTime_Unit = sourceObject.CondTime_Unit;  
    }
    
    

    /// <summary>
    /// Implement specific copy-from-serializer of "FastCompositionChangeType" here. 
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
      var so = (Pump.Serializer.FastCompositionChangeType) serObj;
    			    
            // Values are taken as they are from XML; the shown code applies no range check or
            // default fallback here.
            this.FastCompositionChangeEnabled = so.FastCompositionChangeEnabled;            
            this.FlushTime = so.FlushTime;            
            this.CondTime = so.CondTime;          
    }            

    /// <summary>
    /// Implement specific copy-to-serializer of "FastCompositionChangeType" here. 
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
      var so = (Pump.Serializer.FastCompositionChangeType) serObj;
    			    
            so.FastCompositionChangeEnabled = this.FastCompositionChangeEnabled;            
            so.FlushTime = this.FlushTime;            
            so.CondTime = this.CondTime;          
                       
    }   
    #endregion


}
}
