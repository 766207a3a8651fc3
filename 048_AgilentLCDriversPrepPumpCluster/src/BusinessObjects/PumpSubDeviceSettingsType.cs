/*
 * Holds the list of per-module pump settings, built with one PumpSubDeviceSettingType per module
 * counted in the device configuration. The index of each entry becomes its pump channel. Copying,
 * serializer reads and serializer writes all pass the list and the CreatePumpSubDeviceSettingType
 * factory to ListHelper. Validation gathers the base errors and then every entry's errors in list
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PumpSubDeviceSettingsType : PrepPumpClusterDeviceSettingsPart, IPumpSubDeviceSettingsType
    {
       private readonly BindingListWithReadOnlyInterface<PumpSubDeviceSettingType, IPumpSubDeviceSettingType> pumpSubDeviceSettingField 
            = new BindingListWithReadOnlyInterface<PumpSubDeviceSettingType, IPumpSubDeviceSettingType>();

        public PumpSubDeviceSettingsType(PrepPumpClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            // The list is registered as nested before it is filled. The loop then adds entries for
            // channels 0 to count minus one, so 2 configured modules give channels 0 and 1.
            this.RegisterNestedObjectList(pumpSubDeviceSettingField);
            for (int i = 0; i < ((IPrepPumpClusterConfig)((DeviceSettingsBaseType)deviceSettings).Configuration).PumpSubConfigs.NumberOfConfiguredModules; i++)
            {
                pumpSubDeviceSettingField.Add(CreatePumpSubDeviceSettingType(null, i));
            }
        }
        private PumpSubDeviceSettingType CreatePumpSubDeviceSettingType(Type type, int index)
        {
            // The index is passed as the pump channel, so each entry looks up its own
            // configuration slot when it checks for seal wash. Root must be a
            // PrepPumpClusterDeviceSettings, or the cast throws.
            return new PumpSubDeviceSettingType((PrepPumpClusterDeviceSettings)this.Root,index);
        }

        /// <summary>
        /// Both properties expose the same backing list: the mutable inner BindingList here and the
        /// read-only wrapper through the interface.
        /// </summary>
        public BindingList<PumpSubDeviceSettingType> PumpSubDeviceSetting { get { return pumpSubDeviceSettingField.InnerList; } }
        IReadOnlyBindingList<IPumpSubDeviceSettingType> IPumpSubDeviceSettingsType.PumpSubDeviceSetting { get { return pumpSubDeviceSettingField; } }

        /// <summary>
        /// Retruns a new object representing this code that can be 
        /// serialized by .net serilazation.
        /// The method is kind of a factory method.
        /// </summary>
        /// <returns>object that can be serialized</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is not a
            // PumpSubDeviceSettingsType.
            var src1 = (PumpSubDeviceSettingsType)src;
            ListHelper.CopyFrom<PumpSubDeviceSettingType>(this.PumpSubDeviceSetting, src1.PumpSubDeviceSetting, CreatePumpSubDeviceSettingType);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings ser = (Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings)serObj;
            ListHelper.CopyFromSerializer<PumpSubDeviceSettingType>(this.PumpSubDeviceSetting, ser.PumpSubDeviceSetting, CreatePumpSubDeviceSettingType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings ser = (Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings)serObj;
            ser.PumpSubDeviceSetting = ListHelper.CopyToSerializer<PumpSubDeviceSettingType, Serializer.PumpSubDeviceSettingType>(this.PumpSubDeviceSetting,true);
        }

        /// <summary>
        /// Returns a list of validation error
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            var res = base.OnValidate();
            // Each entry's Validate result is appended in list order, after the base errors.
            foreach (PumpSubDeviceSettingType pumpType in PumpSubDeviceSetting)
            {
                res.AddRange(pumpType.Validate());
            }
            return res;
        }

    }
}
