using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Timetable entry that switches the emission spectra acquisition mode. It carries a single
    /// SpectraAcquisitionModeEnum value.
    /// </summary>
    public sealed class ChangeEmissionSpectraMode : TimeTableEntryBaseType, ITTChangeEmissionSpectraMode
    {
        private SpectraAcquisitionModeEnum m_mode;

        /// <summary>
        /// Instantiates a ChangeEmissionSpectraMode instance.
        /// </summary>
        /// <param name="root">The root of the method </param>
        /// <param name="type"> The type </param>
        public ChangeEmissionSpectraMode(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Instantiates a ChangeEmissionSpectraMode instance
        /// with the given lower, upper, full default and default objects.
        /// </summary>
        /// <param name="root"></param> The root of the method
        /// <param name="lower"></param> The lower limit
        /// <param name="upper"></param> The upper limit
        /// <param name="fullDefault"></param> The full default
        /// <param name="defaultData"></param> the default values
        public ChangeEmissionSpectraMode(FldMethod root, ChangeEmissionSpectraMode lower,
                                         ChangeEmissionSpectraMode upper, ChangeEmissionSpectraMode fullDefault,
                                         ChangeEmissionSpectraMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public SpectraAcquisitionModeEnum Mode
        {
            get { return m_mode; }
            set
            {
                // A notification is raised only when the mode actually changes. Reassigning the
                // same value is silent.
                if (m_mode != value)
                {
                    m_mode = value;
                    // Notify about the changes
                    OnPropertyChanged("Mode");
                }
            }
        }

        /////////////////////////////////////////////////////////////////
        /// <summary>
        /// Creates a serializer object storaging this businessobject.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeEmissionSpectraMode();
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies the object passed in into this object
        /// </summary>
        /// <param name="src"> The object to be copied </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeEmissionSpectraMode obj = (ChangeEmissionSpectraMode)src;

            // The value goes through the property so listeners see the new mode. The cast above
            // throws InvalidCastException for any other entry type.
            this.Mode = obj.Mode;
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies the input serializer object into this object fields.
        /// </summary>
        /// <param name="serObj"> The serializer object passed in </param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeEmissionSpectraMode obj = (Serializer.ChangeEmissionSpectraMode)serObj;

            // The stored mode passes through Helper.MapSpectraAcquisitionMode before FromSerEnum,
            // mirroring OnCopyToSerializer. Both directions must stay matched, or a saved mode
            // reloads as a different one.
            this.Mode = FromSerEnum<SpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionMode(obj.Mode));
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies this object's fields into the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object receiving the copy </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeEmissionSpectraMode obj = (Serializer.ChangeEmissionSpectraMode)serObj;

            // The stored form receives the mapped value, not the enum assigned directly.
            obj.Mode = Helper.MapSpectraAcquisitionMode(this.Mode);
        }

        protected override string GetParameter()
        {

            // A new mapper is built on every call. Its text for the mode fills {0} of the
            // parameter resource, so that resource must not use a higher index.
            ResourceMapper mapper = new ResourceMapper(Resources.FldMethodResources.ResourceManager);
            return
                string.Format(Resources.FldMethodResources.TT_ChangeEmissionSpectraMode_Parameter,
                              mapper.GetEnumValue(this.Mode));
        }
    }
}
