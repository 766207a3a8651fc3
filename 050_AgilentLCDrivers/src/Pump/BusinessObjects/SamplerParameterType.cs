using Agilent.LCDrivers.ISETBase;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// LC-Driver implementation of the <see cref="ISamplerParameterType">sampler parameter</see> for ISET files.
    /// </summary>
    public sealed class SamplerParameterType 
        : BusinessObject, ISamplerParameterType
    {
        #region Inherited from ISamplerParameterType.

        /// <summary>
        /// Liquid volume that remains in the needle seat capillary after completing a sample
        /// transfer, even if the syringe plunger is pulled down to the end of the syringe (the stop
        /// position). This parameter can vary as a function of needle seat port to which the capillary
        /// is attached, syringe volume in combination with metering device drive nut, and syringe
        /// tip/needle assemblies attached to the syringe.
        /// </summary>
        public double SeatCapVolume
        {
            get { return m_seatCapVolume; }
            set
            {
                if (m_seatCapVolume != value)
                {
                    m_seatCapVolume = value;
                    OnPropertyChanged("SeatCapVolume");
                }
            }
        }

        /// <summary>
        /// Indicates if the Seat Cap Volume parameter is required.
        /// </summary>
        public bool SeatCapVolumeSpecified
        {
            // Copied and serialized as a flag next to SeatCapVolume. SeatCapVolume keeps its value
            // even when this flag is false.
            get { return m_seatCapVolumeSpecified; }
            set
            {
                if (m_seatCapVolumeSpecified != value)
                {
                    m_seatCapVolumeSpecified = value;
                    OnPropertyChanged("SeatCapVolumeSpecified");
                }
            }
        }

        /// <summary>
        /// Name of the seat capillary as known by the autosampler, the pump, and ChemStation
        /// (e.g. 5ul-SealMacor).
        /// </summary>
        public string SeatCapVolumeLabel
        {
            get { return m_seatCapVolumeLabel; }
            set
            {
                if (m_seatCapVolumeLabel != value)
                {
                    m_seatCapVolumeLabel = value;
                    OnPropertyChanged("SeatCapVolumeLabel");
                }
            }
        }

        /// <summary>
        /// Indicates if the Seat Cap Volume Label is required.
        /// </summary>
        public bool SeatCapVolumeLabelSpecified
        {
            // On reading, this flag is derived from whether the label element was present rather
            // than read from the file.
            get { return m_seatCapVolumeLabelSpecified; }
            set
            {
                if (m_seatCapVolumeLabelSpecified != value)
                {
                    m_seatCapVolumeLabelSpecified = value;
                    OnPropertyChanged("SeatCapVolumeLabelSpecified");
                }
            }
        }

        #endregion

        private double m_seatCapVolume;
        private bool m_seatCapVolumeSpecified;
        private string m_seatCapVolumeLabel;
        private bool m_seatCapVolumeLabelSpecified;

        /// <summary>
        /// CreateSerializerObject method.
        /// This method must create a corresponding object for <see cref="BusinessObject.m_serObject">BusinessObjects internal serializer object</see>.
        /// </summary>
        /// <returns>
        /// <see cref="SerializedObject">The serialized object type</see>
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new ISETBase.Serializer.SamplerParameterType ();
        }

        /// <summary>
        /// OnCopyFrom method. This method must be overridden and used to create a copy of the business object. 
        /// The source object is always of the same type as the source object.
        /// </summary>
        /// <param name="src">Source object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SamplerParameterType copyObject = (SamplerParameterType)src;
            this.SeatCapVolume = copyObject.SeatCapVolume;
            this.SeatCapVolumeSpecified = copyObject.SeatCapVolumeSpecified;
            this.SeatCapVolumeLabel = copyObject.SeatCapVolumeLabel;
            this.SeatCapVolumeLabelSpecified = copyObject.SeatCapVolumeLabelSpecified;
        }

        /// <summary>
        /// OnCopyFromSerializer method. This virtual method is responsible for conversion from a serialized object (which must be of a valid type), 
        /// to the business objects internal representation which does not contain any other conversion or parse methods. 
        /// This method should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ISETBase.Serializer.SamplerParameterType serObject = (ISETBase.Serializer.SamplerParameterType)serObj;
            // The volume goes through FromSerDouble, while its Specified flag is taken directly
            // from the serializer object.
            this.SeatCapVolume = FromSerDouble(serObject.SeatCapVolume);
            this.SeatCapVolumeSpecified = serObject.SeatCapVolumeSpecified;
            this.SeatCapVolumeLabel = FromSerString(serObject.SeatCapVolumeLabel);
            // A null label means the element was absent, so the label counts as not specified. An
            // empty string is still specified.
            this.SeatCapVolumeLabelSpecified = !(serObject.SeatCapVolumeLabel == null);
        }

        /// <summary>
        /// OnCopyToSerializer method. This virtual method is responsible for conversion from the business objects internal representation to 
        /// a serialized object. It should be overridden.
        /// </summary>
        /// <param name="serObj">The serialized value.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ISETBase.Serializer.SamplerParameterType serObject = (ISETBase.Serializer.SamplerParameterType)serObj;
            // The volume is always written; the Specified flag beside it decides whether it counts
            // as present.
            serObject.SeatCapVolume = this.SeatCapVolume;
            serObject.SeatCapVolumeSpecified = this.SeatCapVolumeSpecified;
            // The label is written only as present when the flag is set; with the flag false it is
            // treated as absent whatever its value, so it becomes unspecified on the next read.
            serObject.SeatCapVolumeLabel = ToSerString(this.SeatCapVolumeLabel, this.SeatCapVolumeLabelSpecified);
        }

        /// <summary>
        /// Copy object tree from transportation object into business object model.
        /// </summary>
        /// <param name="param">Transportation object to copy from.</param>
        public void CopyFromMethod(MethodSamplerParameterType param)
        {
            // Unlike reading from the file, the label flag is copied from the transfer object as
            // given, so it can be true while the label is null.
            this.SeatCapVolume = param.SeatCapVolume;
            this.SeatCapVolumeSpecified = param.SeatCapVolumeSpecified;
            this.SeatCapVolumeLabel = param.SeatCapVolumeLabel;
            this.SeatCapVolumeLabelSpecified = param.SeatCapVolumeLabelSpecified;
        }

      /// <summary>
        /// Copy object tree from transportation object into business object model.
        /// </summary>
        /// <param name="param">Transportation object to copy from.</param>
        public void CopyFromMethod(MethodSamplerParameterTypeBase param)
        {
            this.SeatCapVolume = param.SeatCapVolume;
            this.SeatCapVolumeSpecified = param.SeatCapVolumeSpecified;
            this.SeatCapVolumeLabel = param.SeatCapVolumeLabel;
            this.SeatCapVolumeLabelSpecified = param.SeatCapVolumeLabelSpecified;
        }
    }
}
