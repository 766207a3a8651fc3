/*
 * Wraps a single on/off switch for fast composition change as part of the pump device settings,
 * raising a change notification only when the value flips. Copying from another instance, and
 * copying to or from the serializer object, each move just that one flag after the base class has
 * handled its own part.
 */
using System;
using Agilent.LCDrivers.Pump.Resources;

using SerializerNames = Agilent.LCDrivers.Pump.Serializer;
using SerializerTypes = Agilent.LCDrivers.Pump.Serializer;


using SIntraLevelMethods = Agilent.DriverBase.SharedObjects.IntraLevelMethods;
using IIntraLevelMethods = Agilent.DriverBase.DriverBaseBO.IntraLevelMethods;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class FastCompositionChangeSettingsType : DriverBase.DriverBaseBO.DeviceSettingsPart, IFastCompositionChangeSettingsType
    {
        public FastCompositionChangeSettingsType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            //bo-Initialize-Start
            //bo-Initialize-End
        }

        //bo-Properties-Start

        private bool fastCompositionChangeOnField;

        /// <summary>
        /// Defaults to false. The setter compares against the stored value, so assigning the same
        /// value again raises no change notification.
        /// </summary>
        public bool FastCompositionChangeOn
        {
            get { return fastCompositionChangeOnField; }

            set
            {
                if (value != fastCompositionChangeOnField)
                {
                    fastCompositionChangeOnField = value;

                    OnPropertyChanged("FastCompositionChangeOn");
                }
            }
        }							//bo-Properties-End


        #region SerializerType

        /// <summary>
        /// Supplies the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast to;
        /// returning any other type would make those casts throw.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            //bo-CreateSerializerObject-Start
            return new SerializerTypes.FastCompositionChangeSettingsType();
            //bo-CreateSerializerObject-End
        }

        /// <summary>
        /// Runs the base copy first, then assigns through the property, so the change notification
        /// fires only when the source flag differs.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            //bo-OnCopyFrom-Start
            FastCompositionChangeSettingsType srcObj = (FastCompositionChangeSettingsType)src; // throws InvalidCastException

            FastCompositionChangeOn = srcObj.FastCompositionChangeOn;						//bo-OnCopyFrom-End	
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            //bo-OnCopyFromSerializer-Start
            SerializerTypes.FastCompositionChangeSettingsType serObjTyped = (SerializerTypes.FastCompositionChangeSettingsType)serObj; // throws InvalidCastException

            // The serializer value passes through FromSerBool before it reaches the setter, while
            // OnCopyToSerializer writes the bool back directly.
            FastCompositionChangeOn = DriverBase.DriverBaseBO.BusinessObject.FromSerBool(serObjTyped.FastCompositionChangeOn);

            //bo-OnCopyFromSerializer-End
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            //bo-OnCopyToSerializer-Start
            SerializerTypes.FastCompositionChangeSettingsType serObjTyped = (SerializerTypes.FastCompositionChangeSettingsType)serObj; // throws InvalidCastException

            serObjTyped.FastCompositionChangeOn = FastCompositionChangeOn;
            //bo-OnCopyToSerializer-End
        }

        #endregion

    }
}
