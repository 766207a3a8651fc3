/*
 * Defines a command with a vial number and a fill level, plus three display strings for the level:
 * unit, format string and input mask. OnValidate adds a range check on Level to whatever the base
 * reports. OnCopyFrom copies all five values between instances. The serializer mapping carries
 * only Level and VialNumber, so the three strings are lost when a command is rebuilt from its
 * serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_FillVial : CommandBaseType, ICommandFillVial
  {
    private double levelField;
    private int vialNumberField;
    private string level_UnitField;
    private string level_FormatStringField;
    private string level_InputMaskField;

    public CECommand_FillVial(CEConfig configuration) : base(configuration)
    {
    }

    /// <summary>
    /// The level is a double compared with !=, so any change, however small, raises Level.
    /// </summary>
    public double Level
    {
      get { return levelField; }
      set
      {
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
    /// The attributes mark this string as kept out of limit checks and reports. It only supplies
    /// the unit text used in the validation message.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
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

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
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

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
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
      // The base errors are kept, and the level error, if any, is appended to the same list.
      List<BOValidationError> result = base.OnValidate();
      
      // The accepted range is 0.1 to 2 inclusive. For example, 0.1 and 2 pass, while 0.05 or 2.5
      // each add one error tagged "Level". The message is built from the resource's limit
      // template, filled with the height caption, the two bounds and the unit twice.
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
      return new Serializer.CECommand_FillVial();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException if src is any other type.
      CECommand_FillVial srcTyped = (CECommand_FillVial)src;
      this.Level = srcTyped.Level;
      this.VialNumber = srcTyped.VialNumber;
      // The display strings are copied here only; the serializer methods below do not carry them.
      this.Level_Unit = srcTyped.Level_Unit;
      this.Level_FormatString = srcTyped.Level_FormatString;
      this.Level_InputMask = srcTyped.Level_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.CECommand_FillVial serTyped = (Serializer.CECommand_FillVial)serObj;
      
      // Level and VialNumber are read back through the FromSer helpers. Unit, format string and
      // input mask stay as they were on this instance.
      this.Level = BusinessObject.FromSerDouble(serTyped.Level);
      this.VialNumber = BusinessObject.FromSerInt(serTyped.VialNumber);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.CECommand_FillVial serTyped = (Serializer.CECommand_FillVial)serObj;

      // Only these two values are written out.
      serTyped.Level = this.Level;
      serTyped.VialNumber = this.VialNumber;
    }
  }
}
