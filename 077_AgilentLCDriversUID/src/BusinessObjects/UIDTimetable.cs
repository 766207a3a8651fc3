/*
 * Extends the base timetable with two entry kinds: one generates a pulse on an external contact,
 * the other changes an advanced contact state. Three factory overrides route those two kinds, by
 * business type or by serializer type, to their own classes and pass every other type to the base
 * timetable. The typed properties return the base references cast to this class. Each entry class
 * raises change notification from its setters, copies its values from a peer or to and from its
 * serializer object, and builds its display text in GetParameter. To build that text it uses the
 * contact display names supplied by the owning UIDMethod.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using S = Agilent.LCDrivers.UID.Serializer;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDTimetable : LCTimetable
    {
        /// <summary>
        /// Both constructors only forward their arguments to LCTimetable.
        /// </summary>
        internal UIDTimetable(UIDMethod root, MethodPart.DataType type)
            : base(root, type)
        { }

        internal UIDTimetable(UIDMethod root, UIDTimetable lower, UIDTimetable upper, UIDTimetable fullDefault, UIDTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }
       
        /// <summary>
        /// The mappings come from the static UIDMethod.GetFunctionMappings, using the configuration
        /// of this timetable's root method.
        /// </summary>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            return UIDMethod.GetFunctionMappings(Root.Configuration);
        }
        /// <summary>
        /// The types are compared exactly with ==, and anything not matched falls through to the
        /// base factory. The root is cast to UIDMethod, so a root of another MethodBaseType throws
        /// InvalidCastException when either of the two types here is requested.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
        {
            if (t == typeof(GeneratePulseOnExtContactType))
            {
                return new GeneratePulseOnExtContactType((UIDMethod)root, type);
            }
            else if (t == typeof(ChangeAdvancedExternalContacts))
            {
                return new ChangeAdvancedExternalContacts((UIDMethod)root, type);
            }
            else
            {
                return base.OnCreateTimeTableEntry(t,root,type);
            }
        }

        /// <summary>
        /// The limit and default entries are cast to the requested type. A null argument passes the
        /// cast unchanged, while an entry of another type throws.
        /// </summary>
        protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
        {
            if (t == typeof(GeneratePulseOnExtContactType))
            {
                return new GeneratePulseOnExtContactType((UIDMethod)root, (GeneratePulseOnExtContactType)lower, (GeneratePulseOnExtContactType)upper ,(GeneratePulseOnExtContactType)fullDefault, (GeneratePulseOnExtContactType)defaultData);
            }
            else if (t == typeof(ChangeAdvancedExternalContacts))
            {
                return new ChangeAdvancedExternalContacts((UIDMethod)root, (ChangeAdvancedExternalContacts)lower, (ChangeAdvancedExternalContacts)upper, (ChangeAdvancedExternalContacts)fullDefault, (ChangeAdvancedExternalContacts)defaultData);
            }
            else
            {
                return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault,defaultData);
            }
        }
        /// <summary>
        /// This maps serializer entry types onto business types and works together with the two
        /// factories above. A new entry kind needs a branch in all three methods, or it is handled
        /// by the base.
        /// </summary>
        protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
        {
            if (t ==typeof(S.GeneratePulseOnExtContactType))
            {
                return typeof(GeneratePulseOnExtContactType);
            }
            else if (t == typeof(S.ChangeAdvancedExternalContacts))
            {
                return typeof(ChangeAdvancedExternalContacts);
            }
            else
            {
                return base.OnGetTimeTableEntryTypeFromSerializer(t);
            }
        }

        /// <summary>Reference back to the method.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new UIDMethod Root
        {
            // Each of these typed accessors casts the base reference to this class, which holds
            // because the root and the limit and default objects are passed in with these concrete
            // types.
            get
            {
                return (UIDMethod)base.Root;
            }
        }
        /// <summary>Reference back to the interanl lower limit (for qulification purposes only).</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new UIDTimetable LowerLimit
        {
            get
            {
                return (UIDTimetable)base.LowerLimit;
            }
        }
        /// <summary>Reference back to the internal upper limit (for qualification purposes only).</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new UIDTimetable UpperLimit
        {
            get
            {
                return (UIDTimetable)base.UpperLimit;
            }
        }
        /// <summary>internal use</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDTimetable FullDefault
        {
            get
            {
                return (UIDTimetable)base.FullDefault;
            }
        }
        /// <summary>The "unmodified" device time table</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new UIDTimetable Default
        {
            get
            {
                return (UIDTimetable)base.Default;
            }
        }
    }

    /// <summary>
    /// A timetable entry that sends a pulse of a set duration to one external contact. The duration
    /// is shown with a separate unit, format string and input mask.
    /// </summary>
    public sealed class GeneratePulseOnExtContactType : TimeTableEntryBaseType, ITTGeneratePulseOnExtContact
    {
        /// <summary>
        /// The unit, format string and input mask are used for display only. OnCopyFrom and the
        /// serializer overrides carry just the contact and the duration.
        /// </summary>
        private ExtContactsEnum m_contact;
        private Double m_duration;
        private string m_durationUnit;
        private string m_durationFormatString;
        private string m_durationInputMask;

        #region ITTGeneratePulseOnExtContact Members
        public GeneratePulseOnExtContactType(UIDMethod root, MethodPart.DataType type) : base(root, type)
        {
           

        }
        public GeneratePulseOnExtContactType(UIDMethod root, GeneratePulseOnExtContactType lower, GeneratePulseOnExtContactType upper, GeneratePulseOnExtContactType fullDefault, GeneratePulseOnExtContactType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
          

        }

        /// <summary>Contact that receives the pulse</summary>
        public ExtContactsEnum Contact
        {
            get
            {
                return m_contact;
            }
            set
            {
                if (m_contact != value)
                {
                    m_contact = value;
                    OnPropertyChanged("Contact");
                }
            }
        }

        /// <summary>Pulse duration</summary>
        public Double Duration
        {
            get
            {
                return m_duration;
            }
            set
            {
                // The comparison is exact. A NaN assignment never equals the stored value, so it
                // always reassigns and notifies.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }
        /// <summary>Unit selected for Duration.  Read Only</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_Unit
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
        /// <summary>Format string used for Duration. Read Only.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_FormatString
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

        /// <summary>Input mask used for Duration. Read Only.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_InputMask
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
        #region TimeTable Entry Overrides

        /// <summary>
        /// The switch picks the root method's display name for the contact. A value outside the
        /// four cases leaves the name empty.
        /// </summary>
        protected override string GetParameter()
        {

            string ContactText = string.Empty;
            switch (this.Contact)
            {
                case ExtContactsEnum.Contact1:
                    ContactText = ((UIDMethod)Root).Contact1_DisplayName;
                    break;
                case ExtContactsEnum.Contact2:
                    ContactText = ((UIDMethod)Root).Contact2_DisplayName;
                    break;
                case ExtContactsEnum.Contact3:
                    ContactText = ((UIDMethod)Root).Contact3_DisplayName;
                    break;
                case ExtContactsEnum.Contact4:
                    ContactText = ((UIDMethod)Root).Contact4_DisplayName;
                    break;
            }
            // The resource format gets the contact name, the duration formatted with
            // Duration_FormatString, and the unit. For example, a duration of 0.5 with format
            // "0.00" becomes "0.50", and a null format gives the general numeric format.
            return string.Format(UIDMethodResources.TT_GeneratePulseOnExtContactType_Parameter, ContactText, Duration.ToString(Duration_FormatString), this.Duration_Unit);
        }

        /// <summary>internal use</summary>
        protected override object CreateSerializerObject()
        {
            return new S.GeneratePulseOnExtContactType();
        }

        /// <summary>internal use</summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
             // Only the contact and the duration are copied, through their properties.
             base.OnCopyFrom(src);
            GeneratePulseOnExtContactType UIDsrc = (GeneratePulseOnExtContactType)src;
            Contact = UIDsrc.Contact;
            Duration = UIDsrc.Duration;

        
        }
        /// <summary>internal use</summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The contact is mapped from the serializer's form with ExtContactsHelper.MapContact,
            // and the duration goes through BusinessObject.FromSerDouble.
            S.GeneratePulseOnExtContactType serDia = (S.GeneratePulseOnExtContactType)serObj;
            // The stored contact is mapped to the business enum.
            Contact = ExtContactsHelper.MapContact(serDia.Contact );
            Duration = BusinessObject.FromSerDouble(serDia.Duration);
        }
        /// <summary>internal use</summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            
            base.OnCopyToSerializer(serObj);

            S.GeneratePulseOnExtContactType serDia = (S.GeneratePulseOnExtContactType)serObj;

            // The contact is written back through the other overload of
            // ExtContactsHelper.MapContact. The duration passes through
            // BusinessObject.FromSerDouble on this path as well.
            serDia.Contact = ExtContactsHelper.MapContact(Contact);
            serDia.Duration = BusinessObject.FromSerDouble(Duration);
        }
        #endregion 
    }

/// <summary>
/// A timetable entry that sets one external contact to an advanced contact mode at a point in the
/// timetable.
/// </summary>
public sealed class ChangeAdvancedExternalContacts : TimeTableEntryBaseType, ITTChangeAdvancedExternalContacts
{
    /// <summary>
    /// The contact and its new mode both raise change notification only when the value differs.
    /// </summary>
    private ExtContactsEnum m_contact;
    private AdvancedExtContactsModeEnum m_advancedContactState;

    #region ITTChangeAdvancedExternalContacts Members
    /// <summary>
    /// Both constructors only forward to TimeTableEntryBaseType.
    /// </summary>
    public ChangeAdvancedExternalContacts(UIDMethod root, MethodPart.DataType type) : base(root, type)
    {


    }
    public ChangeAdvancedExternalContacts(UIDMethod root, ChangeAdvancedExternalContacts lower, ChangeAdvancedExternalContacts upper, ChangeAdvancedExternalContacts fullDefault, ChangeAdvancedExternalContacts defaultData)
        : base(root, lower, upper, fullDefault, defaultData)
    {


    }



  
    /// <summary>Select the contact to setup</summary>
    public ExtContactsEnum Contact
    {
        get
        {
            return m_contact;
        }
        set
        {
            if (m_contact != value)
            {
                m_contact = value;
                OnPropertyChanged("Contact");
            }
        }
    }
    /// <summary>Configure the contact</summary>
    public AdvancedExtContactsModeEnum AdvancedContactState
    {
        get
        {
            return m_advancedContactState;
        }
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
    #region TimeTable Entry Overrides
    /// <summary>internal use</summary>
    protected override object CreateSerializerObject()
    {
        return new S.ChangeAdvancedExternalContacts();
    }

    /// <summary>internal use</summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom(src);
        // The source must be a ChangeAdvancedExternalContacts; both values are copied through
        // their properties.
        ChangeAdvancedExternalContacts UIDsrc = (ChangeAdvancedExternalContacts)src;
        Contact = UIDsrc.Contact;
        AdvancedContactState = UIDsrc.AdvancedContactState;
        

    }
    /// <summary>internal use</summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);
        S.ChangeAdvancedExternalContacts serDia = (S.ChangeAdvancedExternalContacts)serObj;
        // The contact uses ExtContactsHelper.MapContact, and the mode uses the same UIDHelper
        // mapping as the method section of advanced contacts.
        Contact = ExtContactsHelper.MapContact(serDia.Contact);
        AdvancedContactState = UIDHelper.MapAdvancedExtContactState(serDia.AdvancedContactState);
    }
    /// <summary>internal use</summary>
    protected override void OnCopyToSerializer(object serObj)
    {

        base.OnCopyToSerializer(serObj);

        S.ChangeAdvancedExternalContacts serDia = (S.ChangeAdvancedExternalContacts)serObj;

        // This reverses OnCopyFromSerializer with the matching overloads of the two helpers.
        serDia.Contact = ExtContactsHelper.MapContact(Contact);
        serDia.AdvancedContactState = UIDHelper.MapAdvancedExtContactState(AdvancedContactState);
    }

    protected override string GetParameter()
    {
       // The ResourceMapper looks up text for the mode enum value in the method's resources.
       ResourceMapper map = new ResourceMapper(UIDMethodResources.ResourceManager);

        string ContactText = string.Empty;
        // This is the same contact-to-display-name switch as in the pulse entry; an unmatched
        // contact again leaves the name empty.
        switch (this.Contact)
        {
            case ExtContactsEnum.Contact1:
                ContactText = ((UIDMethod)Root).Contact1_DisplayName;
                break;
            case ExtContactsEnum.Contact2:
                ContactText = ((UIDMethod)Root).Contact2_DisplayName;
                break;
            case ExtContactsEnum.Contact3:
                ContactText= ((UIDMethod)Root).Contact3_DisplayName;
                break;
            case ExtContactsEnum.Contact4:
                ContactText = ((UIDMethod)Root).Contact4_DisplayName;
                break;
        }
        // The resource format gets the contact display name and the text that the mapper returns
        // for the chosen mode.
        return string.Format(UIDMethodResources.TT_ChangeAdvancedExternalContact_Parameter, ContactText, map.GetEnumValue(this.AdvancedContactState));
    }
    #endregion 


}
}
