/*
 * Holds which flexcube is linked to the sampler and the list of flexcubes available to choose
 * from, as a nested part of the sampler device settings. The available list is registered with the
 * base class as a nested scalar list. Both values are copied from another instance, from the
 * serializer object, or back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerDevicesSettings_LinkedFlexcubeType
        :
            DeviceSettingsPart,
            ILinkedFlexcube
    {

        #region Fields

        private String linkedFlexcubeField;
        /// <summary>
        /// Created once and never reassigned; copying replaces its contents through ListHelper.Copy
        /// instead of swapping the list, so anything holding this BindingList keeps the live
        /// instance.
        /// </summary>
        private BindingList<String> availableFlexcubesField = new BindingList<String>();

        #endregion Fields

        #region Constructors

        public SamplerDevicesSettings_LinkedFlexcubeType(
            SamplerDeviceSettings root
            )
            :
            base((DeviceSettingsBaseType)root)
        {
            // Registration needs the list instance, which the field initialiser has already
            // created before this constructor body runs.
            RegisterNestedScalarList(availableFlexcubesField);
        }
        #endregion Constructors
        #region Public implementation

        #region Properties

        /// <summary>
        /// String comparison here is by value, so assigning an equal string raises no change event,
        /// and neither does replacing null with null.
        /// </summary>
        public String LinkedFlexcube
        {
            get
            {
                return linkedFlexcubeField;
            }
            set
            {
                if (linkedFlexcubeField != value)
                {
                    linkedFlexcubeField = value;
                    OnPropertyChanged("LinkedFlexcube");
                }
            }
        }

        public BindingList<String> AvailableFlexcubes
        {
            get { return availableFlexcubesField; }
        }

        /// <summary>
        /// Gives interface consumers a read-only view of the same list.
        /// </summary>
        IEnumerable<String> ILinkedFlexcube.AvailableFlexcubes
        {
            get { return availableFlexcubesField; }
        }

        #endregion Properties
        #endregion Public implementation

        #region Protected implementation
        #region Overrides of BusinessObject

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDevicesSettings_LinkedFlexcubeType();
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
            LinkedFlexcube = ((SamplerDevicesSettings_LinkedFlexcubeType)src).LinkedFlexcube;
            // src must be a SamplerDevicesSettings_LinkedFlexcubeType, or the cast throws
            // InvalidCastException.
            ListHelper.Copy<String>(AvailableFlexcubes, ((SamplerDevicesSettings_LinkedFlexcubeType)src).AvailableFlexcubes);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.SamplerDevicesSettings_LinkedFlexcubeType)serObj;
            // The name passes through FromSerString here and back through ToSerString when
            // writing, unlike the linked pump part, which assigns its name directly.
            LinkedFlexcube = FromSerString(ser.LinkedFlexcube);
            ListHelper.Copy<String>(AvailableFlexcubes, ser.AvailableFlexcubes);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.SamplerDevicesSettings_LinkedFlexcubeType)serObj;
            ser.LinkedFlexcube = ToSerString(LinkedFlexcube);
            // The serializer receives the result of ListHelper.CopyToSerializer rather than the
            // BindingList itself.
            ser.AvailableFlexcubes = ListHelper.CopyToSerializer<String>(AvailableFlexcubes);
        }

        #endregion BO Handling

        #endregion Protected implementation
    }
}
