/*
 * Holds the bottle solvent settings of a prep pump cluster, with one BottleSolventType entry for
 * each pump module counted in the device configuration. The constructor builds these entries once
 * from that count. Copying from another instance and reading or writing the serializer object both
 * hand the list and the CreateBottleSolventType factory to ListHelper. Validation runs the base
 * checks first and then appends each entry's own errors. Callers get two views of the same list: a
 * mutable BindingList and a read-only interface view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Bottle fillings of the configured pump modules
    /// </summary>
    public sealed class BottleFillingsType : PrepPumpClusterDeviceSettingsPart, IBottleFillingsType
    {
        /// <summary>
        /// Backing store for both list views. The public property returns its InnerList and the
        /// interface property returns the wrapper itself, so an edit through one is seen through
        /// the other.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<BottleSolventType, IBottleSolventType> m_bottleFillingElements = new BindingListWithReadOnlyInterface<BottleSolventType, IBottleSolventType>();

        public BottleFillingsType(PrepPumpClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            // The list is registered as nested before the loop fills it, so the entries added
            // below already belong to a registered list.
            this.RegisterNestedObjectList(m_bottleFillingElements);
            // The loop creates one entry per configured module, numbered from zero. For example, 3
            // configured modules give entries with indexes 0, 1 and 2, and 0 modules leave the
            // list empty.
            for (int i = 0; i < ((IPrepPumpClusterConfig)((DeviceSettingsBaseType)deviceSettings).Configuration).PumpSubConfigs.NumberOfConfiguredModules; i++)
			{
                this.m_bottleFillingElements.Add(CreateBottleSolventType(null, i));
			}
        }
        private BottleSolventType CreateBottleSolventType(Type type, int index)
        {
            // The index becomes the module number of the new solvent entry. Root is cast to
            // PrepPumpClusterDeviceSettings, so the cast throws if the root is of another type.
            return new BottleSolventType((PrepPumpClusterDeviceSettings)Root, index);
        }

        /// <summary>
        /// Retruns a new object representing this code that can be 
        /// serialized by .net serilazation.
        /// The method is kind of a factory method.
        /// </summary>
        /// <returns>object that can be serialized</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsBottleSolvents();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is not a BottleFillingsType.
            var src1 = (BottleFillingsType)src;
            ListHelper.CopyFrom<BottleSolventType>(this.BottleFillingElements, src1.BottleFillingElements, CreateBottleSolventType);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PrepPumpClusterDeviceSettingsBottleSolvents ser = (Serializer.PrepPumpClusterDeviceSettingsBottleSolvents)serObj;
            ListHelper.CopyFromSerializer<BottleSolventType>(this.BottleFillingElements, ser.BottleSolvent, CreateBottleSolventType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PrepPumpClusterDeviceSettingsBottleSolvents ser = (Serializer.PrepPumpClusterDeviceSettingsBottleSolvents)serObj;
            ser.BottleSolvent = ListHelper.CopyToSerializer<BottleSolventType, Serializer.BottleSolventType>(this.BottleFillingElements, true);
        }

        /// <summary>
        /// Returns a list of validation error
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            var res = base.OnValidate();
            // The child errors are appended after the base errors and follow the list order, so
            // the first module's errors come before the second's.
            foreach (BottleSolventType pumpType in BottleFillingElements)
            {
                res.AddRange(pumpType.Validate());
            }
            return res;
        }

        public BindingList<BottleSolventType> BottleFillingElements
        {
            get { return this.m_bottleFillingElements.InnerList; }
        }

        /// <summary>
        /// Interface callers get the read-only wrapper over the same entries, not a copy.
        /// </summary>
        IReadOnlyBindingList<IBottleSolventType> IBottleFillingsType.BottleFillingElements
        {
            get { return this.m_bottleFillingElements; }
        }
    }
}
