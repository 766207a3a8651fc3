/*
 * Represents a timetable entry that changes the spectra acquisition mode. It reuses the
 * SpectraAcqType mapping helpers to move the mode between the business and serializer enums. Each
 * copy hook calls its base version first and then copies the mode. GetParameter renders the mode
 * through a display list whose contents depend on an application customization setting.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Ser = Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class ChangeSpectraAcqMode : TimeTableEntryBaseType, ITTChangeSpectraAcqMode
    {
        #region Private Variables

        private SpectraAcqModeEnum m_spectraAcqMode;

        #endregion

        #region Constructor

        public ChangeSpectraAcqMode(DadMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds an entry with its lower and upper limit objects and two default objects, all
        /// passed unchanged to the base constructor.
        /// </summary>
        public ChangeSpectraAcqMode(DadMethod root, ChangeSpectraAcqMode lower, ChangeSpectraAcqMode upper, 
            ChangeSpectraAcqMode fullDefault, ChangeSpectraAcqMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Business Object Properties

        public SpectraAcqModeEnum SpectraAcqMode
        {
            get { return m_spectraAcqMode; }
            set
            {
                // Notification is raised only on a real change.
                if (m_spectraAcqMode != value)
                {
                    m_spectraAcqMode = value;
                    OnPropertyChanged("SpectraAcqMode");
                }
            }
        }

        #endregion

        #region Base API Implementation

        protected override object CreateSerializerObject()
        {
            return new Ser.ChangeSpectraAcqMode();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            SpectraAcqMode = ((ChangeSpectraAcqMode)src).SpectraAcqMode;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The serializer enum is mapped before FromSerEnum is applied, so the setter only ever
            // receives a business-enum value.
            SpectraAcqMode = FromSerEnum<SpectraAcqModeEnum>(SpectraAcqType.MapSpectraAcqMode(((Ser.ChangeSpectraAcqMode)serObj).SpectraAcqMode));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Ser.ChangeSpectraAcqMode)serObj).SpectraAcqMode = SpectraAcqType.MapSpectraAcqMode(SpectraAcqMode);
        }

        protected override string GetParameter()
        {
            // The list is requested with the OnlyFullSpectraSupported setting, so the modes it
            // contains follow that customization.
            List<EnumerationValue> spectraAcqModeStrList = DadMethod.GetSpectraAcqModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);
            foreach (EnumerationValue val in spectraAcqModeStrList)
            {
                // Each entry's value is cast directly to SpectraAcqModeEnum and compared with the
                // current mode. The first matching entry supplies the display text.
                if ((SpectraAcqModeEnum)val.Value == SpectraAcqMode)
                {
                    return String.Format(DadMethodResources.TT_ChangeSpectraAcqMode_Parameter, val.DisplayText);
                }
            }

            // If the current mode is not in the list, the loop ends without a match and an empty
            // parameter is returned.
            return String.Empty;
        }

        #endregion
    }
}
