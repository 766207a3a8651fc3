/*
 * Defines the four fluorescence detector command objects that FldCommandBO builds from
 * deserialized commands: a lamp switch, a balance, a 3D scan start and a scan abort. Each is
 * sealed, takes the FldConfig in its constructor, and pairs with the class of the same name in the
 * serializer namespace through CreateSerializerObject and the three copy overrides. Only the lamp
 * switch carries data of its own, the SwitchOn flag. The other three copy nothing beyond what
 * their base class copies.
 */
using System;
using System.Xml.Serialization;

using Agilent.LCDrivers.LCBaseBO;
using LCSerializer = Agilent.LCDrivers.Fld.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region commands

  /// <summary>
  /// Fluorescence Detector Commands
  /// </summary>
  #region FldCommand_SwitchUVLampType
  /// <summary>
  /// command switch UV lamp of flash lamp
  /// </summary>
  public sealed class FldCommand_SwitchUVLampType
    : CommandBaseType, ICommandSwitchUVLamp
  {
    public FldCommand_SwitchUVLampType(FldConfig configuration) : base(configuration) { }


    /// <summary>
    /// Raises the SwitchOn property-changed notification only when the value really changes, so
    /// assigning the current value again is silent.
    /// </summary>
    public Boolean SwitchOn
    {
      get { return switchOnField; }
      set
      {
          if (switchOnField != value)
          {
              switchOnField = value;
              OnPropertyChanged("SwitchOn");
          }
      }
    }
    /// <summary>
    /// Starts false, so a new lamp command means switch off until SwitchOn is set.
    /// </summary>
    private Boolean switchOnField;

    #region coupling to serializer class

    /// <summary>
    /// Returns a new serializer-side object of the matching class. Both serializer copy overrides
    /// below cast their argument to this same class.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new LCSerializer.FldCommand_SwitchUVLampType();
    }

    /// <summary>
    /// Base state is copied first, then SwitchOn. The cast throws InvalidCastException if src is
    /// not a FldCommand_SwitchUVLampType. Assigning through the property raises the change
    /// notification when the value differs.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      FldCommand_SwitchUVLampType srcConcrete = (FldCommand_SwitchUVLampType)src;
      SwitchOn = srcConcrete.SwitchOn;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      LCSerializer.FldCommand_SwitchUVLampType concreteSerObj = (LCSerializer.FldCommand_SwitchUVLampType)serObj;
      // The serializer value passes through FromSerBool and is assigned via the property, so a
      // change still raises the notification.
      SwitchOn = FromSerBool(concreteSerObj.SwitchOn);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      LCSerializer.FldCommand_SwitchUVLampType concreteSerObj = (LCSerializer.FldCommand_SwitchUVLampType)serObj;
      // The flag is written straight into the serializer object after the base fields.
      concreteSerObj.SwitchOn = SwitchOn;
    }

    #endregion
  }
  #endregion

  #region FldCommand_BalanceType
  /// <summary>
  /// command to balance the detector
  /// </summary>
  public sealed class FldCommand_BalanceType
    : CommandBaseType, ICommandBalance
  {
    /// <summary>
    /// Balance takes no parameters. Its overrides below only forward to the base, so it keeps a
    /// serializer type of its own but no extra data.
    /// </summary>
    public FldCommand_BalanceType(FldConfig configuration) : base(configuration) { }


    #region coupling to serializer class

    protected override object CreateSerializerObject()
    {
      return new LCSerializer.FldCommand_BalanceType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
    }
    #endregion
  }
  #endregion

  #region FldCommand_Take3DScan
  /// <summary>
  /// command to start 3D Scan
  /// </summary>
  public sealed class FldCommand_Take3DScanType
    : CommandBaseType, ICommandTake3DScan
  {
    /// <summary>
    /// Like Balance, the 3D scan command has no parameters, and each override only forwards to the
    /// base class.
    /// </summary>
    public FldCommand_Take3DScanType(FldConfig configuration) : base(configuration) { }

    #region coupling to serializer class

    protected override object CreateSerializerObject()
    {
      return new LCSerializer.FldCommand_Take3DScanType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
    }
    #endregion
  }
  #endregion

  #region FldCommand_AbortScan
  /// <summary>
  /// command to abort to scan running
  /// </summary>
  public sealed class FldCommand_AbortScanType
    : CommandBaseType,
    ICommandAbortScan
  {
    /// <summary>
    /// The abort command has no parameters either; its serializer coupling differs from the others
    /// only in the serializer class it creates.
    /// </summary>
    public FldCommand_AbortScanType(FldConfig configuration) : base(configuration) { }

    #region coupling to serializer class

    protected override object CreateSerializerObject()
    {
      return new LCSerializer.FldCommand_AbortScanType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
    }
    #endregion
  }
  #endregion

  #endregion

}
