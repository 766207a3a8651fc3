/*
 * Defines two timetable entry types for a UID method: one pulses a chosen external contact for a
 * duration, the other sets a chosen contact to an advanced mode. Both follow the same pattern:
 * CreateSerializerObject gives the serializer class that the copy overrides cast to, and each copy
 * runs the base implementation first. In both, contact values pass through
 * ExtContactsHelper.MapContact. GetParameter builds the display text by mapping contacts A to D to
 * the root method's display names for contacts 1 to 4 and filling a resource format string. Each
 * setter notifies only on a real change.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Util;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using ser = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Duration comes with unit, format string and input mask properties. None of these three is
    /// copied by OnCopyFrom or the serializer overrides, so whoever creates or copies an entry must
    /// set them separately.
    /// </summary>
    public sealed class GeneratePulseOnExtContactType : TimeTableEntryBaseType, ITTGeneratePulseOnExtContact
    {
        #region Construction
        public GeneratePulseOnExtContactType(UIDMethod root, MethodPart.DataType type): base(root, type)
        {
        }

        public GeneratePulseOnExtContactType(UIDMethod root, GeneratePulseOnExtContactType lower, 
                                            GeneratePulseOnExtContactType upper, 
                                            GeneratePulseOnExtContactType fullDefault, 
                                            GeneratePulseOnExtContactType defaultData)

            :base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Members
        private ExtContactsEnum m_contact;
        private Double m_duration;
        /// <summary>
        /// Presentation companions of m_duration; GetParameter reads the unit and format string,
        /// and all three start as null.
        /// </summary>
        private String m_durationUnit;
        private String m_durationFormatString;
        private String m_durationInputMask;
        #endregion

        #region Additional Functions
        /// <summary>
        /// A Contact outside A to D leaves param empty, so the text is still formatted but with no
        /// contact name. Example: Contact ExtContact_B, Duration 1.5, format "F2" and unit "s" fill
        /// the resource pattern with Contact2_DisplayName, "1.50" in a culture with a dot
        /// separator, and "s". A null format string makes Double.ToString use the general format.
        /// </summary>
        protected override string GetParameter()
        {
            string param = string.Empty;
            switch (Contact)
            {
                case ExtContactsEnum.ExtContact_A:
                    // Root is cast with as, so a root that is not a UIDMethod gives null here and
                    // the property access throws NullReferenceException.
                    param = (Root as UIDMethod).Contact1_DisplayName;
                    break;
                case ExtContactsEnum.ExtContact_B:
                    param = (Root as UIDMethod).Contact2_DisplayName;
                    break;
                case ExtContactsEnum.ExtContact_C:
                    param = (Root as UIDMethod).Contact3_DisplayName;
                    break;
                case ExtContactsEnum.ExtContact_D:
                    param = (Root as UIDMethod).Contact4_DisplayName;
                    break;
                default:
                    break;
            }
            
            return String.Format(UIDMethodResources.TT_GeneratePulseOnExtContactType_Parameter, param,
                Duration.ToString(Duration_FormatString), Duration_Unit);
        }

        protected override Object CreateSerializerObject()
        {
            return new ser.GeneratePulseOnExtContactType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Only Contact and Duration are copied; the target keeps its own unit, format string
            // and input mask.
            GeneratePulseOnExtContactType o = (GeneratePulseOnExtContactType)src;
            this.Contact = o.Contact;
            this.Duration = o.Duration;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ser.GeneratePulseOnExtContactType o = (ser.GeneratePulseOnExtContactType)serObj;
            // Contact is mapped from the serializer's representation into ExtContactsEnum, and
            // Duration is read through the base helper FromSerDouble.
            this.Contact = ExtContactsHelper.MapContact(o.Contact);
            this.Duration = FromSerDouble(o.Duration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ser.GeneratePulseOnExtContactType o = (ser.GeneratePulseOnExtContactType)serObj;
            o.Contact = ExtContactsHelper.MapContact(this.Contact);
            o.Duration = FromSerDouble(this.Duration);
        }
        #endregion

        #region Properties
        public ExtContactsEnum Contact
        {
            get { return m_contact; }
            set
            {
                if (m_contact != value)
                {
                    m_contact = value;
                    OnPropertyChanged("Contact");
                }
            }
        }

        public Double Duration
        {
            get { return m_duration; }
            set
            {
                // Compares with !=, so an equal number causes no notification; NaN never equals
                // itself, so assigning NaN notifies every time.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Like the format string and input mask, this display-only value is kept out of reports
        /// and limit checks.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Duration_Unit
        {
            get { return m_durationUnit; }
            set
            {
                if (m_durationUnit != value)
                {
                    m_durationUnit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_FormatString
        {
            get { return m_durationFormatString; }
            set
            {
                if (m_durationFormatString != value)
                {
                    m_durationFormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Duration_InputMask
        {
            get { return m_durationInputMask; }
            set
            {
                if (m_durationInputMask != value)
                {
                    m_durationInputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Pairs one contact with the mode it should switch to, using the same
    /// AdvancedExtContactsModeEnum as AdvancedExtContactsType; unlike the pulse entry, it has no
    /// duration.
    /// </summary>
    public sealed class ChangeAdvancedExternalContacts : TimeTableEntryBaseType, ITTChangeAdvancedExternalContacts
    {
        #region Construction
        public ChangeAdvancedExternalContacts(UIDMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangeAdvancedExternalContacts(UIDMethod root, ChangeAdvancedExternalContacts lower,
                                            ChangeAdvancedExternalContacts upper,
                                            ChangeAdvancedExternalContacts fullDefault,
                                            ChangeAdvancedExternalContacts defaultData)

            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Members
        private ExtContactsEnum m_contact;
        private AdvancedExtContactsModeEnum m_advancedContactState;
        #endregion

        #region Additional Functions
        protected override Object CreateSerializerObject()
        {
            return new ser.ChangeAdvancedExternalContacts();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be this type; another entry type throws
            // InvalidCastException after the base copy has already run.
            ChangeAdvancedExternalContacts o = (ChangeAdvancedExternalContacts)src;
            this.Contact = o.Contact;
            this.AdvancedContactState = o.AdvancedContactState;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ser.ChangeAdvancedExternalContacts o = (ser.ChangeAdvancedExternalContacts)serObj;
            this.Contact = ExtContactsHelper.MapContact(o.Contact);
            // Uses the same UIDHelper mapping as AdvancedExtContactsType, so the contact modes in
            // timetable entries and in the method part share one translation.
            this.AdvancedContactState = UIDHelper.MapAdvancedExtContactState(o.AdvancedContactState);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ser.ChangeAdvancedExternalContacts o = (ser.ChangeAdvancedExternalContacts)serObj;
            o.Contact = ExtContactsHelper.MapContact(this.Contact);
            o.AdvancedContactState = UIDHelper.MapAdvancedExtContactState(this.AdvancedContactState);
        }

        /// <summary>
        /// Builds its text like the pulse entry, but the second argument is the text for
        /// AdvancedContactState, supplied by a ResourceMapper built on the UIDMethodResources
        /// resource manager. An unmatched Contact again yields an empty contact name.
        /// </summary>
        protected override string GetParameter()
        {
            ResourceMapper map = new ResourceMapper(UIDMethodResources.ResourceManager);
            string param = string.Empty;
            switch (Contact)
            {
                case ExtContactsEnum.ExtContact_A:
                    param = (Root as UIDMethod).Contact1_DisplayName;
                    break;
                case ExtContactsEnum.ExtContact_B:
                    param = (Root as UIDMethod).Contact2_DisplayName;
                    break;
                case ExtContactsEnum.ExtContact_C:
                    param = (Root as UIDMethod).Contact3_DisplayName;
                    break;
                case ExtContactsEnum.ExtContact_D:
                    param = (Root as UIDMethod).Contact4_DisplayName;
                    break;
                default:
                    break;
            }

            return String.Format(UIDMethodResources.TT_ChangeAdvancedExternalContact_Parameter, 
                param, map.GetEnumValue(AdvancedContactState));
        }
        #endregion

        #region Properties
        public ExtContactsEnum Contact
        {
            get { return m_contact; }
            set
            {
                if (m_contact != value)
                {
                    m_contact = value;
                    OnPropertyChanged("Contact");
                }
            }
        }

        /// <summary>
        /// Setting the current mode again is ignored; only a change raises the AdvancedContactState
        /// notification.
        /// </summary>
        public AdvancedExtContactsModeEnum AdvancedContactState
        {
            get { return m_advancedContactState; }
            set
            {
                if (m_advancedContactState != value)
                {
                    m_advancedContactState = value;
                    OnPropertyChanged("AdvancedContactState");
                }
            }
        }
        #endregion
    }
}
