/*
 * Holds one timetable entry that switches the emission spectra acquisition mode, stored as a
 * single SpectraAcquisitionModeEnum value. The value moves three ways: between two instances
 * through OnCopyFrom, to and from the serializer class of the same name through
 * OnCopyFromSerializer and OnCopyToSerializer, and out as display text through GetParameter. Both
 * serializer directions pass the value through Helper.MapSpectraAcquisitionMode. Each override
 * runs its base version first, so the shared timetable entry state is handled before Mode.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangeEmissionSpectraMode : TimeTableEntryBaseType, ITTChangeEmissionSpectraMode
    {
        /// <summary>
        /// Until a setter, copy or serializer load assigns it, this holds the enum's zero value.
        /// </summary>
        private SpectraAcquisitionModeEnum m_mode;

        /// <summary>
        /// constructor for clone
        /// </summary>
        /// <param name="root"></param>
        /// <param name="type"></param>
        public ChangeEmissionSpectraMode(FldMethod root, MethodPart.DataType type)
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
        public ChangeEmissionSpectraMode(FldMethod root, ChangeEmissionSpectraMode lower, ChangeEmissionSpectraMode upper, ChangeEmissionSpectraMode fullDefault, ChangeEmissionSpectraMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the enum property Mode representing 
        /// the Mode for this instance of ChangeEmissionSpectraMode
        /// </summary>
        public SpectraAcquisitionModeEnum Mode
        {
            get { return m_mode; }
            set
            {
                // Change notification fires only on a real change, so copying an equal Mode from
                // another entry or from a serializer raises no OnPropertyChanged.
                if (m_mode != value)
                {
                    m_mode = value;
                    OnPropertyChanged("Mode");
                }

            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A src of any other runtime type makes this direct cast throw InvalidCastException,
            // after the base copy has already run.
            ChangeEmissionSpectraMode s = (ChangeEmissionSpectraMode)src;
            this.Mode = s.Mode;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode s = (Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode)serObj;
            // The serializer's Mode goes through Helper.MapSpectraAcquisitionMode and then
            // BusinessObject.FromSerEnum, and is assigned through the setter so a differing value
            // raises notification.
            this.Mode = BusinessObject.FromSerEnum<SpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionMode(s.Mode));
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode s = (Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode)serObj;
            s.Mode = Helper.MapSpectraAcquisitionMode(this.Mode);
        }

        protected override string GetParameter()
        {
            // A new ResourceMapper is built on each call; GetEnumValue turns Mode into text that
            // fills placeholder {0} of the resource format string.
            ResourceMapper myMapper = new ResourceMapper(FldMethodResources.ResourceManager);
            return String.Format(FldMethodResources.TT_ChangeEmissionSpectraMode_Parameter, myMapper.GetEnumValue(Mode));
        }
    }

  
}
