/*
 * Holds an EMF state and its description as one status part under an ElsdStatus root, and raises a
 * property-change notification only when a value actually changes. It converts to and from a
 * serializer object: CreateSerializerObject builds the serializer type, OnCopyToSerializer fills
 * it, OnCopyFromSerializer reads it back, and OnCopyFrom copies from another instance. Each copy
 * step runs the base step first, so inherited status fields move before the two EMF fields. Two
 * MapeEMFState overloads translate between the business and serializer enums of the same name.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class EMFStatusType : StatusPart, IEMFStatus
    {

        public EMFStatusType (ElsdStatus root): base (root)
      {
      }

      public EMFStatusType (ElsdStatus root, EMFStatusType defaultData): base (root, defaultData)
      {
      }

      /// <summary>
      /// Maps the serializer enum to the business enum: Ok, Warning and Unknown map one-to-one, and
      /// any other value throws ArgumentException, so a new serializer member needs a case here.
      /// </summary>
      private static EMFStateEnum MapeEMFState(Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum src)
      {
        switch (src)
        {
          case Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Ok:
            return BusinessObjects.EMFStateEnum.Ok;
          case Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Warning:
            return BusinessObjects.EMFStateEnum.Warning;
          case Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Unknown:
            return BusinessObjects.EMFStateEnum.Unknown;
        }
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }

      /// <summary>
      /// Reverse mapping used when writing to the serializer, with the same three cases and the
      /// same exception for anything else.
      /// </summary>
      private static Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum MapeEMFState(EMFStateEnum src)
      {
        switch (src)
        {
          case BusinessObjects.EMFStateEnum.Ok:
            return Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Ok;
          case BusinessObjects.EMFStateEnum.Warning:
            return Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Warning;
          case BusinessObjects.EMFStateEnum.Unknown:
            return Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Unknown;
        }
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }

      private EMFStateEnum eMFStateField;
      public EMFStateEnum EMFState
      {
          get
          {
              return this.eMFStateField;
          }

          set
          {
              // Assigning the value already held raises no notification.
              if ((this.eMFStateField != value))
              {
                  this.eMFStateField = value;
                  this.OnPropertyChanged("EMFState");
              }
          }
      }


      private string eMFStateDescriptionField;
      public string EMFStateDescription
      {
          get
          {
              return this.eMFStateDescriptionField;
          }

          set
          {
              if (this.eMFStateDescriptionField != value)
              {
                  this.eMFStateDescriptionField = value;
                  this.OnPropertyChanged("EMFStateDescription");
              }
          }
      }

      protected override object CreateSerializerObject()
      {
        return new Serializer.EMFStatusType();
      }

      protected override void OnCopyFrom(IBusinessObject src)
      {
        base.OnCopyFrom(src);
        // The cast throws InvalidCastException unless src is an EMFStatusType.
        EMFStatusType castSrc = (EMFStatusType)src;
        this.EMFState = castSrc.EMFState;
        this.EMFStateDescription = castSrc.EMFStateDescription;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
        base.OnCopyFromSerializer(serObj);
        Serializer.EMFStatusType src = (Serializer.EMFStatusType)serObj;
        // An unmapped serializer value throws here, after the base fields were already copied but
        // before EMFState changes.
        this.EMFState = FromSerEnum<EMFStateEnum>(MapeEMFState(src.EMFState));
        this.EMFStateDescription = FromSerString(src.EMFStateDescription);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
        base.OnCopyToSerializer(serObj);
        Serializer.EMFStatusType dest = (Serializer.EMFStatusType)serObj;
        // The mapped enum is written as is, without a ToSer wrapper like the one used for the
        // description string.
        dest.EMFState = MapeEMFState(this.EMFState);
        dest.EMFStateDescription = ToSerString(this.EMFStateDescription);
      }
    }
}
