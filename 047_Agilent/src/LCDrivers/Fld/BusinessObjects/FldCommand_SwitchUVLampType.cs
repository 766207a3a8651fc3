/*
 * Command object that switches the UV lamp on or off and holds a single boolean flag. The flag
 * moves three ways: from another instance, from the serializer object, and back to it. Each path
 * lets the base command copy its shared fields first.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  /// <summary>
  /// Command to Switch UV lamp on/off
  /// </summary>
  public sealed class FldCommand_SwitchUVLampType : CommandBaseType, ICommandSwitchUVLamp
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public FldCommand_SwitchUVLampType(FldConfig configuration) : base(configuration) { }

    private bool switchOnField;
    public bool SwitchOn
    {
      get { return this.switchOnField; }
      set
      {
        // Notification fires only on a real change, so assigning the current value raises no
        // PropertyChanged.
        if (switchOnField != value)
        {
          this.switchOnField = value; OnPropertyChanged("SwitchOn");
        }
      }
    }

    #region Serialization stuff
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Fld.Serializer.FldCommand_SwitchUVLampType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // This is a hard cast, so src must be this same command type or an InvalidCastException is
      // thrown.
      var source = (FldCommand_SwitchUVLampType)src;
      this.SwitchOn = source.SwitchOn;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var ser = (Agilent.LCDrivers.Fld.Serializer.FldCommand_SwitchUVLampType)serObj;
      // Assigning through the property, not the field, raises the change notification when the
      // loaded value differs.
      this.SwitchOn = BusinessObject.FromSerBool(ser.SwitchOn);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var ser = (Agilent.LCDrivers.Fld.Serializer.FldCommand_SwitchUVLampType)serObj;
      // Writes the plain bool back after the base has written the common command fields.
      ser.SwitchOn = this.SwitchOn;
    }

    #endregion
  }
}
