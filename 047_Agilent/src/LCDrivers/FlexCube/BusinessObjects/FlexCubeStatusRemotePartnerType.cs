using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Status part for a connected partner device: two stored strings, with the identifier and
    /// display text derived from them.
    /// </summary>
    public sealed class FlexCubeStatusRemotePartnerType : StatusPart, IFlexCubeStatusRemotePartnerType
    {
        private string m_moduleTypeField;

        private string m_serialNumberField;

        /// <summary>
        /// Builds a <see cref="FlexCubeStatusRemotePartnerType" />
        /// class with root <paramref name="root"/>.
        /// </summary>
        /// <param name="root">The root to <see cref="FlexCubeStatus" />
        /// instance, <see cref="FlexCubeStatusRemotePartnerType"/> belongs to. It may differ from <see cref="Root" />
        /// if <see cref="FlexCubeStatus" /> class is added as a part.
        /// This parameter enables the <see cref="FlexCubeStatus" /> class to be the subpart
        /// of any <see cref="StatusBaseType" /> derived class.</param>
        public FlexCubeStatusRemotePartnerType(FlexCubeStatus root) :
            base(root)
        { }

        /// <summary>
        /// Builds a <see cref="FlexCubeStatusRemotePartnerType" />
        /// class with default data contents.
        /// </summary>
        public FlexCubeStatusRemotePartnerType(FlexCubeStatus root,
            FlexCubeStatusRemotePartnerType defaultData) :
            base(root, defaultData)
        { }

        public string ModuleType
        {
            get { return this.m_moduleTypeField; }
            set
            {
                // Raises the change event only when the value really changes; string != compares
                // by value, so assigning equal text or null over null stays silent.
                if (this.m_moduleTypeField != value)
                {
                    this.m_moduleTypeField = value;
                    this.OnPropertyChanged("ModuleType");
                }
            }
        }

        public string SerialNumber
        {
            get { return this.m_serialNumberField; }
            set
            {
                if (this.m_serialNumberField != value)
                {
                    this.m_serialNumberField = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ModuleIdentifier
        {
            // Rebuilt from ModuleType and SerialNumber on every read and never stored, so it
            // raises no change event of its own and is kept out of reports and limit checks.
            get { return RemoteServiceHelper.GetModuleIdentifer(ModuleType, SerialNumber); }
            
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string DeviceType
        {
            get { return RemoteServiceHelper.GetDeviceDisplayText(ModuleType, SerialNumber); }
        }

        /// <summary>
        /// This method is called by the <see cref="FlexCubeStatusRemotePartnerType" />
        /// class associated Serializer when needed.
        /// </summary>
        /// <returns>A new instance of the serializer object associated
        /// to <see cref="FlexCubeStatusRemotePartnerType" /> class</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeStatusRemotePartnerType();
        }

        /// <summary>
        /// This method should be used to copy one instance content
        /// to another instance.
        /// </summary>
        /// <param name="src"><see cref="FlexCubeStatusRemotePartnerType" />
        /// instance from witch to copy content.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException when src is another business object type; the
            // base copy above has already run by then.
            FlexCubeStatusRemotePartnerType srcBO =
                (FlexCubeStatusRemotePartnerType)src;
            // Goes through the setters, so change events fire only for the fields that differ from
            // the source.
            ModuleType = srcBO.ModuleType;
            SerialNumber = srcBO.SerialNumber;
        }

        /// <summary>
        /// This method should be used to copy contents from serializer
        /// object to this business object properties.
        /// </summary>
        /// <param name="serObj"><see cref="Serializer.
        /// FlexCubeStatusRemotePartnerType"/>
        /// instance from witch to copy content.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FlexCubeStatusRemotePartnerType SerorgType =
                (Serializer.FlexCubeStatusRemotePartnerType)serObj;
            // Assigned through the setters, so loading stored data raises change events for values
            // that differ.
            this.ModuleType = BusinessObject.
                FromSerString(SerorgType.ModuleType);
            this.SerialNumber = BusinessObject.
                FromSerString(SerorgType.SerialNumber);
        }

        /// <summary>
        /// This method should be used to copy contents from the
        /// <see cref="FlexCubeStatusRemotePartnerType" /> instance
        /// to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object instance to wicth need to
        /// copy this business object contents.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FlexCubeStatusRemotePartnerType seroutType =
                (Serializer.FlexCubeStatusRemotePartnerType)serObj;
            // Base fields are written first, then this type's two strings.
            seroutType.ModuleType = BusinessObject.ToSerString
                (this.ModuleType);
            seroutType.SerialNumber = BusinessObject.ToSerString
                (this.SerialNumber);
        }

        /// <summary>
        /// Gets the associated object to the current
        /// <see cref="FlexCubeStatusRemotePartnerType" /> instance.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeStatus Root
        {
            // Hides the base Root with a typed view; the cast throws InvalidCastException if the
            // base root is not a FlexCubeStatus.
            get { return (FlexCubeStatus)base.Root; }
        }
    }
}
