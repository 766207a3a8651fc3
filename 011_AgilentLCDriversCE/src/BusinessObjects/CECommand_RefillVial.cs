/*
 * Defines a command that holds a vial number and a refill level, along with unit, format-string
 * and input-mask strings for that level. Validation adds a 0.1 to 2 bound on Level after the base
 * checks. Instance copies move all five values. The serializer object receives and returns only
 * Level and VialNumber, so the display strings do not survive a round trip through it.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_RefillVial : CommandBaseType, ICommandRefillVial
  {
    private double levelField;
    private int vialNumberField;
    private string level_UnitField;
    private string level_FormatStringField;
    private string level_InputMaskField;

    public CECommand_RefillVial(CEConfig configuration) : base(configuration)
    {
    }

    public double Level
    {
      get { return levelField; }
      set
      {
        // The setter uses exact double comparison, so even a tiny difference such as 1.0 to
        // 1.0000001 notifies listeners.
        if ((levelField != value))
        {
          levelField = value;
          OnPropertyChanged("Level");
        }
      }
    }

    public int VialNumber
    {
      get { return vialNumberField; }
      set
      {
        if ((vialNumberField != value))
        {
          vialNumberField = value;
          OnPropertyChanged("VialNumber");
        }
      }
    }

    /// <summary>
    /// The attributes exclude this string from reports and limit checks. Its value is inserted into
    /// the level error message.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Level_Unit
    {
      get { return level_UnitField; }
      set
      {
        if ((level_UnitField != value))
        {
          level_UnitField = value;
          OnPropertyChanged("Level_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Level_FormatString
    {
      get { return level_FormatStringField; }
      set
      {
        if ((level_FormatStringField != value))
        {
          level_FormatStringField = value;
          OnPropertyChanged("Level_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Level_InputMask
    {
      get { return level_InputMaskField; }
      set
      {
        if ((level_InputMaskField != value))
        {
          level_InputMaskField = value;
          OnPropertyChanged("Level_InputMask");
        }
      }
    }

    protected override List<BOValidationError> OnValidate()
    {
      // Starting from the base list keeps earlier errors, and this method can only add to them.
      List<BOValidationError> result = base.OnValidate();
      
      // The bounds are inclusive. A level of 1.5 passes, while 0.09 or 2.01 produce a single
      // "Level" error. The message is formatted from the limit template with the height caption,
      // 0.1, 2 and the unit placed twice.
      if ((this.Level > 2) || (this.Level < 0.1))
      {
        result.Add(new BOValidationError("Level",
          string.Format(CECommandResources.Validation_LimitError, CECommandResources.Property_Height, 0.1, 2d, Level_Unit, Level_Unit),
          this, this));
      }
      
      return result;
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_RefillVial();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException unless src is also a RefillVial command.
      CECommand_RefillVial srcTyped = (CECommand_RefillVial)src;
      this.Level = srcTyped.Level;
      this.VialNumber = srcTyped.VialNumber;
      // These three strings travel only through instance copies, not through the serializer
      // methods.
      this.Level_Unit = srcTyped.Level_Unit;
      this.Level_FormatString = srcTyped.Level_FormatString;
      this.Level_InputMask = srcTyped.Level_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.CECommand_RefillVial serTyped = (Serializer.CECommand_RefillVial)serObj;
      
      // Only the two numeric values are restored, each through its FromSer conversion.
      this.Level = BusinessObject.FromSerDouble(serTyped.Level);
      this.VialNumber = BusinessObject.FromSerInt(serTyped.VialNumber);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.CECommand_RefillVial serTyped = (Serializer.CECommand_RefillVial)serObj;

      // The serializer object gets the level and vial number and nothing else.
      serTyped.Level = this.Level;
      serTyped.VialNumber = this.VialNumber;
    }
  }
}
