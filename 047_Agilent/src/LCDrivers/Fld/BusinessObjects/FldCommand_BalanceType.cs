/*
 * Defines the command object that performs a balance on the fluorescence detector. It holds no
 * fields of its own, so every copy hook passes straight to CommandBaseType, and it pairs itself
 * with the serializer type of the same name.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  /// <summary>
  /// Command to perform Balance
  /// </summary>
  public sealed class FldCommand_BalanceType : CommandBaseType, ICommandBalance
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public FldCommand_BalanceType(FldConfig configuration) : base(configuration) { }

    #region Serialization stuff

    /// <summary>
    /// Uses the fully qualified serializer type, since the short name would mean this
    /// business-object class.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Fld.Serializer.FldCommand_BalanceType();
    }

    /// <summary>
    /// These are pass-through overrides that leave all copying to the base class.
    /// </summary>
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
}
