/*
 * Holds which pump is linked to the sampler and the list of pumps available to choose from, as a
 * nested part of the sampler device settings. The available list is registered with the base class
 * as a nested scalar list. Both values are copied from another instance, from the serializer
 * object, or back to it. The parent reads this part from the serializer only when the device
 * supports linked pumps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerDevicesSettings_LinkedPumpType
        :
            DeviceSettingsPart,
            ILinkedPump
    {

        #region Fields

        private String linkedPumpField;
        /// <summary>
        /// Created once and never reassigned; ListHelper.Copy fills it in place during copying.
        /// </summary>
        private BindingList<String> availablePumpsField = new BindingList<String>();

        #endregion Fields

        #region Constructors

        public SamplerDevicesSettings_LinkedPumpType(
            SamplerDeviceSettings root
            )
            :
            base((DeviceSettingsBaseType)root)
        {
            // The field initialiser has already created the list by the time it is registered
            // here.
            RegisterNestedScalarList(availablePumpsField);
        }
        #endregion Constructors
        #region Public implementation

        #region Properties

        /// <summary>
        /// Raises a change event only when the name differs by value; equal strings, or null
        /// replaced by null, raise none.
        /// </summary>
        public String LinkedPump
        {
            get
            {
                return linkedPumpField;
            }
            set
            {
                if (linkedPumpField != value)
                {
                    linkedPumpField = value;
                    OnPropertyChanged("LinkedPump");
                }
            }
        }

        public BindingList<String> AvailablePumps
        {
            get { return availablePumpsField; }
        }

        /// <summary>
        /// Exposes the same BindingList as an enumerable for ILinkedPump callers.
        /// </summary>
        IEnumerable<String> ILinkedPump.AvailablePumps
        {
            get { return availablePumpsField; }
        }

        #endregion Properties
        #endregion Public implementation

        #region Protected implementation
        #region Overrides of BusinessObject

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDevicesSettings_LinkedPumpType();
        }

        #endregion

        #region BO Handling

        /// <summary>
        /// Copies values of IBusinessObject parameters, to which validation and events on change value has been applied.
        /// </summary>
        /// <param name="src">IBusinessObject data source.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            LinkedPump = ((SamplerDevicesSettings_LinkedPumpType)src).LinkedPump;
            // src must be a SamplerDevicesSettings_LinkedPumpType, otherwise the cast throws.
            ListHelper.Copy<String>(AvailablePumps, ((SamplerDevicesSettings_LinkedPumpType)src).AvailablePumps);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.SamplerDevicesSettings_LinkedPumpType)serObj;
            // The name is taken as-is from the serializer object, with no string conversion
            // helper.
            LinkedPump = ser.LinkedPump;
            ListHelper.Copy<String>(AvailablePumps, ser.AvailablePumps);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.SamplerDevicesSettings_LinkedPumpType)serObj;
            ser.LinkedPump = LinkedPump;
            // The serializer gets the output of ListHelper.CopyToSerializer, not this BindingList.
            ser.AvailablePumps = ListHelper.CopyToSerializer<String>(AvailablePumps);
        }

        #endregion BO Handling

        #endregion Protected implementation
    }
}
