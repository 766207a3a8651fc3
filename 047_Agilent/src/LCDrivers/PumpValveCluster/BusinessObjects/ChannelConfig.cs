/*
 * Holds one pump channel's link to a valve configuration as three integers: the pump channel, an
 * internal SSV position and the index of the linked valve configuration. The two description
 * strings are not stored; they are built on every read by the root PumpValveClusterConfig from
 * those integers. Setting ValveDescription does not write the index itself but hands the relink to
 * the root. Copying and serialization move the same three integers.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class ChannelConfig : ConfigPart, IChannelConfig
  {
    #region Properties
    #region Non visible
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int ValveConfigIndex
    {
      get { return m_valveConfigIndex; }
      // The setter is internal and raises a notification only when the value really changes, so
      // assigning the same index again is silent.
      internal set
      {
        if (value != m_valveConfigIndex)
        {
          m_valveConfigIndex = value;
          OnPropertyChanged("ValveConfigIndex");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public int PumpChannel
    {
      get { return m_pumpChannel; }
      internal set
      {
        if (value != m_pumpChannel)
        {
          m_pumpChannel = value;
          OnPropertyChanged("PumpChannel");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int InternalSSVPosition
    {
      get { return m_internalSSVPosition; }
      internal set
      {
        if (value != m_internalSSVPosition)
        {
          m_internalSSVPosition = value;
          OnPropertyChanged("InternalSSVPosition");
        }
      }
    }
    #endregion

    #region Visible
    public string ChannelDescription
    {
      // Nothing is cached, so the text always follows the current channel and SSV position;
      // SolventConfiguration passes true to its overload of this call for its short form.
      get { return ((PumpValveClusterConfig)Root).GetChannelDesc(PumpChannel, InternalSSVPosition, false); }
    }

    public string ValveDescription
    {
      get { return ((PumpValveClusterConfig)Root).GetValveDesc(ValveConfigIndex); }
      set
      {
        // The text is mapped back to an index by the root; when it equals the current index
        // nothing happens, otherwise the root performs the link, and ValveConfigIndex changes only
        // if the root writes it.
        var newIndex = ((PumpValveClusterConfig)Root).GetValveConfigIndex(value);
        if (newIndex != ValveConfigIndex)
          ((PumpValveClusterConfig)Root).LinkValve(newIndex, PumpChannel, InternalSSVPosition);
      }
    }
    #endregion
    #region OnPropertyChanged
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // Base raises the changed name first, then the dependent name, e.g. PumpChannel 1 to 2
      // raises PumpChannel then ChannelDescription; the nested call matches no case, so it stops.
      switch (propertyName)
      {
        case "InternalSSVPosition":
        case "PumpChannel":
          OnPropertyChanged("ChannelDescription");
          break;
        case "ValveConfigIndex":
          OnPropertyChanged("ValveDescription");
          break;
      }
    }
    #endregion
    #endregion

    #region Constructor
    public ChannelConfig(bool isInfrastructure, PumpValveClusterConfig root, ChannelConfig defaultData)
      : base(isInfrastructure, root, defaultData)
    {
      // Starts at -1 rather than 0, so a later assignment of 0 counts as a change and raises a
      // notification.
      m_valveConfigIndex = -1;
      m_internalSSVPosition = 0;
    }
    #endregion

    #region Serialization
    protected override object CreateSerializerObject()
    {
      return new ChannelConfigType();
    }
    #endregion

    #region Copy
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // Throws InvalidCastException unless src is a ChannelConfig.
      var c = (ChannelConfig)src;
      ValveConfigIndex = c.ValveConfigIndex;
      PumpChannel = c.PumpChannel;
      InternalSSVPosition = c.InternalSSVPosition;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      var t = (ChannelConfigType)serObj;

      ValveConfigIndex = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(t.ValveConfigIndex);
      InternalSSVPosition = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(t.InternalSSVPosition);
      PumpChannel = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(t.PumpChannel);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      var st = (ChannelConfigType)serObj;

      st.ValveConfigIndex = ValveConfigIndex;
      st.InternalSSVPosition = InternalSSVPosition;
      st.PumpChannel = PumpChannel;
    }
    #endregion

    #region Fields
    private int m_valveConfigIndex;
    private int m_pumpChannel;
    private int m_internalSSVPosition;
    #endregion
  }
}
