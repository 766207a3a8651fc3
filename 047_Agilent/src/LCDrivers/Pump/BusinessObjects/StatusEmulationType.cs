/*
 * Holds a display text, a trial-version flag and description, and an active flag, each raising a
 * property-change notification when a setter gets a different value.
 * TrialVersionDescriptionSpecified is derived from IsTrialVersion, and the OnPropertyChanged
 * override keeps its notification in step. CreateSerializerObject supplies the serializer type
 * that both serializer copy methods cast to. All four stored properties move through OnCopyFrom
 * and both serializer methods.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.Utility;
using SerEnums = Agilent.LCDrivers.Pump.Serializer;
using BOResource = Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class StatusEmulationType : StatusPart, IStatusEmulationType
  {
    #region private data

    private string m_displayText;
    private bool m_isTrialVersion;
    private string m_trialVersionDescription;
    private bool m_isActive;

    #endregion private data

    #region constructors

    public StatusEmulationType(PumpStatus root)
      : base(root)
    {
    }

    public StatusEmulationType(PumpStatus root, StatusEmulationType defaultData)
      : base(root)
    {
    }
    #endregion

    #region public properties
    public string DisplayText
    {
      get
      {
        return this.m_displayText;
      }
      set
      {
        if ((this.m_displayText != value))
        {
          this.m_displayText = value;
          this.OnPropertyChanged("DisplayText");
        }
      }
    }


    public bool IsTrialVersion
    {
      get
      {
        return this.m_isTrialVersion;
      }
      set
      {
        if ((this.m_isTrialVersion != value))
        {
          this.m_isTrialVersion = value;
          this.OnPropertyChanged("IsTrialVersion");
        }
      }
    }

    /// <summary>
    /// Always equals IsTrialVersion; it has no field and no setter, so its change notification is
    /// raised from OnPropertyChanged below.
    /// </summary>
    public bool TrialVersionDescriptionSpecified
    {
      get
      {
        return this.IsTrialVersion;
      }
    }

    public string TrialVersionDescription
    {
      get { return this.m_trialVersionDescription; }
      set
      {
        if ((this.m_trialVersionDescription != value))
        {
          this.m_trialVersionDescription = value;
          this.OnPropertyChanged("TrialVersionDescription");
        }
      }
    }


    public bool IsActive
    {
      get
      {
        return this.m_isActive;
      }
      set
      {
        if ((this.m_isActive != value))
        {
          this.m_isActive = value;
          this.OnPropertyChanged("IsActive");
        }
      }
    }
    #endregion

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new LCDrivers.Pump.Serializer.EmulationType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // src must be a StatusEmulationType, or this cast throws InvalidCastException.
      StatusEmulationType srcObj = (StatusEmulationType)src;

      this.DisplayText = srcObj.DisplayText;
      this.IsTrialVersion = srcObj.IsTrialVersion;
      this.TrialVersionDescription = srcObj.TrialVersionDescription;
      this.IsActive = srcObj.IsActive;

    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      SerEnums.EmulationType srcObj = (SerEnums.EmulationType)serObj;

      // DisplayText goes through FromSerString, but TrialVersionDescription is assigned exactly as
      // read.
      this.DisplayText = FromSerString(srcObj.DisplayText);
      this.IsTrialVersion = srcObj.IsTrialVersion;
      this.TrialVersionDescription = srcObj.TrialVersionDescription;
      this.IsActive = srcObj.IsActive;
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SerEnums.EmulationType destObj = (SerEnums.EmulationType)serObj;

      destObj.DisplayText = ToSerString(this.DisplayText);
      destObj.IsTrialVersion = this.IsTrialVersion;
      // Besides the description, ToSerString receives TrialVersionDescriptionSpecified, which is
      // the current IsTrialVersion value.
      destObj.TrialVersionDescription = ToSerString(this.TrialVersionDescription, this.TrialVersionDescriptionSpecified);
      destObj.IsActive = this.IsActive;
    }
    #endregion

    #region event handling overrides

    /// <summary>
    /// Every notification reaches the base first; a change of IsTrialVersion then raises a second
    /// one for TrialVersionDescriptionSpecified. That second call re-enters this override with a
    /// different name, so the recursion stops after one level.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      if (propertyName == "IsTrialVersion")
        OnPropertyChanged("TrialVersionDescriptionSpecified");
    }
    #endregion
  }
}
