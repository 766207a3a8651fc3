/*
 * Holds one named percentage entry along with format, input-mask and unit strings for the
 * percentage, raising a property-change notification when a setter gets a different value.
 * OnCopyFrom copies all five properties from another instance. The two serializer methods exchange
 * only Name and Percentage with the serializer type made by CreateSerializerObject.
 * QuickMixStatusType keeps a list of these entries and creates them through its factory.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.Utility;
using SerEnums = Agilent.LCDrivers.Pump.Serializer;
using BOResource = Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class QuickMixCompositionsStatus: StatusPart, IQuickMixCompositionsStatus
  {
    #region private data

    private string m_name;
    private double m_percentage;
    private string m_percentage_FormatString;
    private string m_percentage_InputMask;
    private string m_percentage_Unit;

    #endregion private data

    #region constructors

    public QuickMixCompositionsStatus(PumpStatus root)
      : base(root)
    {
    }

    public QuickMixCompositionsStatus(PumpStatus root, QuickMixCompositionsStatus defaultData)
      : base(root)
    {
    }
    #endregion

    #region public properties

    public string Name
    {
      get
      {
        return this.m_name;
      }
      set
      {
        // Strings compare by value, but null and empty count as different, so either change raises
        // a Name change.
        if (value != this.m_name)
        {
          this.m_name = value;
          this.OnPropertyChanged("Name");
        }
      }
    }

    public double Percentage
    {
      get
      {
        return this.m_percentage;
      }
      set
      {
        // NaN never compares equal, so assigning NaN raises a Percentage change every time.
        if (value != this.m_percentage)
        {
          this.m_percentage = value;
          this.OnPropertyChanged("Percentage");
        }
      }
    }

    public string Percentage_FormatString
    {
      get
      {
        return this.m_percentage_FormatString;
      }
      set
      {
        if ((this.m_percentage_FormatString != value))
        {
          this.m_percentage_FormatString = value;
          this.OnPropertyChanged("Percentage_FormatString");
        }
      }
    }

    public string Percentage_InputMask
    {
      get
      {
        return this.m_percentage_InputMask;
      }
      set
      {
        if ((this.m_percentage_InputMask != value))
        {
          this.m_percentage_InputMask = value;
          this.OnPropertyChanged("Percentage_InputMask");
        }
      }
    }

    public string Percentage_Unit
    {
      get
      {
        return this.m_percentage_Unit;
      }
      set
      {
        if ((this.m_percentage_Unit != value))
        {
          this.m_percentage_Unit = value;
          this.OnPropertyChanged("Percentage_Unit");
        }
      }
    }
    #endregion

    protected override System.Object CreateSerializerObject()
    {
      return new LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // src must be this same class, or the cast throws InvalidCastException; the base copy runs
      // before the fields are set.
      QuickMixCompositionsStatus srcObj = (QuickMixCompositionsStatus)src;
      this.Name = srcObj.Name;
      this.Percentage = srcObj.Percentage;
      this.Percentage_FormatString = srcObj.Percentage_FormatString;
      this.Percentage_InputMask = srcObj.Percentage_InputMask;
      this.Percentage_Unit = srcObj.Percentage_Unit;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // Name passes through the base FromSerString helper, while Percentage is taken as it is; the
      // three Percentage strings are not read from the serializer.
      SerEnums.QuickMixCompositionsStatusType srcObj = (SerEnums.QuickMixCompositionsStatusType)serObj;
      this.Name = FromSerString(srcObj.Name);
      this.Percentage = srcObj.Percentage;
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      // Mirrors OnCopyFromSerializer: Name goes through ToSerString, and Percentage is copied
      // unchanged.
      SerEnums.QuickMixCompositionsStatusType destObj = (SerEnums.QuickMixCompositionsStatusType)serObj;
      destObj.Name = ToSerString(this.Name);
      destObj.Percentage = this.Percentage;
    }
  }
}
