/*
 * Holds one timetable entry that switches the excitation spectra acquisition mode, kept as a
 * single SpectraAcquisitionModeEnum value. OnCopyFrom takes the mode from another instance,
 * OnCopyFromSerializer and OnCopyToSerializer move it to and from the serializer class of the same
 * name, and GetParameter renders it as resource text. Both serializer directions send the value
 * through Helper.MapSpectraAcquisitionMode. Every override calls its base version first, so the
 * shared timetable entry state is settled before Mode is touched.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangeExcitationSpectraMode : TimeTableEntryBaseType, ITTChangeExcitationSpectraMode
    {
        /// <summary>
        /// Holds the enum's zero value until a setter, copy or serializer load assigns it.
        /// </summary>
        private SpectraAcquisitionModeEnum m_mode;

        /// <summary>
        /// constructor for clone
        /// </summary>
        /// <param name="root"></param>
        /// <param name="type"></param>
        public ChangeExcitationSpectraMode(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initialize with lower/upper limit, full default data, default data
        /// </summary>
        /// <param name="root"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        /// <param name="fullDefault"></param>
        /// <param name="defaultData"></param>
        public ChangeExcitationSpectraMode(FldMethod root, ChangeExcitationSpectraMode lower, ChangeExcitationSpectraMode upper, ChangeExcitationSpectraMode fullDefault, ChangeExcitationSpectraMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the enum property Mode representing 
        /// the Mode for this instance of ChangeExcitationSpectraMode
        /// </summary>
        public SpectraAcquisitionModeEnum Mode
        {
            get { return m_mode; }
            set
            {
                // An equal value is ignored, so a repeated copy or load of the same mode raises no
                // OnPropertyChanged.
                if (m_mode != value)
                {
                    m_mode = value;
                    OnPropertyChanged("Mode");
                }

            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The direct cast throws InvalidCastException for a src of any other runtime type; by
            // then the base copy has already run.
            ChangeExcitationSpectraMode s = (ChangeExcitationSpectraMode)src;
            this.Mode = s.Mode;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode s = (Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode)serObj;
            // The serializer's Mode passes through Helper.MapSpectraAcquisitionMode and then
            // BusinessObject.FromSerEnum, and is set through the property so a differing value is
            // announced.
            this.Mode = BusinessObject.FromSerEnum<SpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionMode(s.Mode));
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode s = (Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode)serObj;
            // The mapping helper is used in this direction too, so both serializer paths convert
            // the mode through the same helper.
            s.Mode = Helper.MapSpectraAcquisitionMode(this.Mode);
        }

        protected override string GetParameter()
        {
            // A fresh ResourceMapper is created per call; GetEnumValue turns Mode into the text
            // placed at {0} of the resource format string.
            ResourceMapper myMapper = new ResourceMapper(FldMethodResources.ResourceManager);
            return String.Format(FldMethodResources.TT_ChangeExcitationSpectraMode_Parameter, myMapper.GetEnumValue(Mode));
        }
    }

  
}
