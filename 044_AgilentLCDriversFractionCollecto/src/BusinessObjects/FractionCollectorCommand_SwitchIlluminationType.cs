/*
 * Holds the on/off flag of an illumination-switch command and copies it to and from another
 * instance of the same type and the matching serializer object, after the base class has copied
 * its own part.
 */
using myXs = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
  public sealed class FractionCollectorCommand_SwitchIlluminationType : CommandBaseType, ICommandSwitchIllumination
  {
    private bool m_switchOnField;

    #region Methods

    public FractionCollectorCommand_SwitchIlluminationType(FractionCollectorConfig configuration)
      : base(configuration)
    {}
    #endregion

    #region Properties
    /// <summary>
    /// Assignments that don't change the flag raise no OnPropertyChanged, so copying an equal value
    /// stays silent.
    /// </summary>
    public bool SwitchOn
    {
      set
      {
        if (m_switchOnField != value)
        {
          m_switchOnField = value;
          OnPropertyChanged("SwitchOn");
        }
      }
      get
      {
        return m_switchOnField;
      }
    }
    #endregion

    #region CopyFrom
    protected override object CreateSerializerObject()
    {
      return new myXs.FractionCollectorCommand_SwitchIlluminationType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // src must be this exact command type, or the cast throws after the base copy has already
      // run.
      FractionCollectorCommand_SwitchIlluminationType s = (FractionCollectorCommand_SwitchIlluminationType)src;
      this.SwitchOn = s.SwitchOn;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      myXs.FractionCollectorCommand_SwitchIlluminationType src = (myXs.FractionCollectorCommand_SwitchIlluminationType)serObj;
      // Reading goes through BusinessObject.FromSerBool, while the write in OnCopyToSerializer
      // stores the bool directly with no conversion.
      SwitchOn = BusinessObject.FromSerBool(src.SwitchOn);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      myXs.FractionCollectorCommand_SwitchIlluminationType ser = (myXs.FractionCollectorCommand_SwitchIlluminationType)serObj;
      ser.SwitchOn = SwitchOn;
    }
    #endregion
  }
}
