namespace Agilent.LCDrivers.UID.BusinessObjects
{
  using System.Runtime.Remoting.Messaging;

  using Agilent.LCDrivers.UID.Serializer;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.Shared.CustomEnterpriseLogging;


  // ************************************************************************
  // class definition
  // ************************************************************************
  /// <summary>
  /// Use this part to set the parameters for the VoltageOutputPorts
  /// </summary>
  public sealed class VoltageOutPortsMethodType : MethodPart, IVoltageOutPortsMethodType
  {
    // member variables
    private bool m_need5VOutPort;
    /// <summary>
    /// The two supply-port switches are independent; neither one changes the other.
    /// </summary>
    private bool m_need24VOutPort;


    /// <summary>
    /// Creates the part for the given root method object
    /// </summary>
    public VoltageOutPortsMethodType(UIDMethod root, MethodPart.DataType type) : base(root, type) { }


    /// <summary>
    /// Creates the part for the given root method object
    /// </summary>
    public VoltageOutPortsMethodType(UIDMethod root, VoltageOutPortsMethodType lower, VoltageOutPortsMethodType upper,
      VoltageOutPortsMethodType fullDefault, VoltageOutPortsMethodType defaultData) :
      base(root, lower, upper, fullDefault, defaultData) { }


    /// <summary>
    /// Switch on/off the 5 V supply out port
    /// </summary>
    public bool Need5VOutPort
    {
      get { return m_need5VOutPort; }
      set
      {
        // An event is raised only when the flag really flips, so copying an equal value is silent.
        if (m_need5VOutPort != value)
        {
          m_need5VOutPort = value;
          this.OnPropertyChanged("Need5VOutPort");
        }
      }
    }
    
    
    /// <summary>
    /// Switch on/off the 24 V supply out port
    /// </summary>
    public bool Need24VOutPort
    {
      get { return m_need24VOutPort; }
      set
      {
        // Same rule as the 5 V switch: only a real change raises the event.
        if (m_need24VOutPort != value)
        {
          m_need24VOutPort = value;
          this.OnPropertyChanged("Need24VOutPort");
        }
      }
    }

    #region ICopy methods

    /// <summary>
    /// Creates a instance of the serializer class
    /// </summary>
    /// <returns>instance of the serializer class</returns>
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType();
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="src">source object</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base copy runs first; the cast throws if src is another part type.
      base.OnCopyFrom(src);

      VoltageOutPortsMethodType sourceType = (VoltageOutPortsMethodType)src;
      // Both flags are copied through the setters, so listeners see each port that changes.
      Need5VOutPort = sourceType.Need5VOutPort;
      Need24VOutPort = sourceType.Need24VOutPort;
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="serObj">serialized object</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType serType = (Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType)serObj;

      // Stored booleans go through FromSerBool before they reach the setters.
      Need5VOutPort = BusinessObject.FromSerBool(serType.Need5VOutPort);
      Need24VOutPort = BusinessObject.FromSerBool(serType.Need24VOutPort);
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="serObj">serialized object</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType serType = (Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType)serObj;

      // The flags are written directly, matching the FromSerBool conversion used when reading.
      serType.Need5VOutPort = Need5VOutPort;
      serType.Need24VOutPort = Need24VOutPort;

    }

    #endregion

  } // end of class VoltageOutPortsMethodType
} // end of namespace Agilent.LCDrivers.UID.BusinessObjects
