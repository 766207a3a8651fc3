/*
 * Defines a command that carries one vial number, with no validation of its own. The number is
 * copied between instances, and mapped onto and back from the matching
 * Serializer.CECommand_EmptyVial object. In each copy path the base-class part runs first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_EmptyVial : CommandBaseType, ICommandEmptyVial
  {
    private int vialNumberField;

    public CECommand_EmptyVial(CEConfig configuration) : base(configuration)
    {
    }

    public int VialNumber
    {
      get { return vialNumberField; }
      set
      {
        // This comparison stops a repeat value, such as 7 assigned over 7, from raising a property
        // change.
        if ((vialNumberField != value))
        {
          vialNumberField = value;
          OnPropertyChanged("VialNumber");
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_EmptyVial();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException if src is not an EmptyVial command.
      CECommand_EmptyVial srcTyped = (CECommand_EmptyVial)src;
      this.VialNumber = srcTyped.VialNumber;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.CECommand_EmptyVial serTyped = (Serializer.CECommand_EmptyVial)serObj;
      
      // On read-back from the serializer, the stored value goes through FromSerInt before it
      // reaches the property.
      this.VialNumber = BusinessObject.FromSerInt(serTyped.VialNumber);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.CECommand_EmptyVial serTyped = (Serializer.CECommand_EmptyVial)serObj;
      
      // This is the only field this class adds to the serializer object.
      serTyped.VialNumber = this.VialNumber;
    }
  }
}
