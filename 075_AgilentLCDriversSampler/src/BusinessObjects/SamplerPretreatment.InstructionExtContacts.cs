/*
 * Represents the external-contacts step of a sampler pretreatment program: a contact index and a
 * contact mode. Each raises a change notification when set to a new value. The base class copy
 * hooks move both values between business objects and to and from the serializer counterpart. In
 * both directions the mode passes through ExtContactsHelper.MapMode, because the serializer holds
 * it in its own type. GetParameter turns the index and mode into the step's display text.
 */
using System;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class InstructionExtContacts : LCBaseBO.PretreatmentInstrBaseType, IPTExtContacts
    {
        #region members
        /// <summary>
        /// Contact index. GetParameter names only 0 to 3 (A to D); any other value shows with an
        /// empty contact name.
        /// </summary>
        private int m_contact;
        private LCBaseBO.ExtContactsModeEnum m_contactMode;
        #endregion

        #region construction
        public InstructionExtContacts(SamplerPretreatment root, DataType type)
            : base(root, type)
        {
        }
        public InstructionExtContacts(SamplerPretreatment root, InstructionExtContacts lower, InstructionExtContacts upper, InstructionExtContacts fullDefault, InstructionExtContacts defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region public properties
        public int Contact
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
                    this.OnPropertyChanged(Properties.Settings.PropertyNameContact);
                }
            }
        }
        public LCBaseBO.ExtContactsModeEnum ContactMode
        {
            get
            {
                return m_contactMode;
            }
            set
            {
                if (m_contactMode != value)
                {
                    m_contactMode = value;
                    this.OnPropertyChanged(Properties.Settings.PropertyNameContactMode);
                }
            }
        }
        #endregion

        #region assign serializer to business object and vice versa

        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionExtContacts();
        }
        /// <summary>
        /// src must be an InstructionExtContacts, since both properties are read through a cast.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            // call base before doing own stuff - this triggers the calculation of the enable states - including the allowed transitions
            base.OnCopyFrom(src);

            // copy business object depending properties
            Contact = ((InstructionExtContacts)src).Contact;
            ContactMode = ((InstructionExtContacts)src).ContactMode;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // copy declared serializer properties
            Contact = ((Serializer.InstructionExtContacts)serObj).Contact;
            // The serializer's mode is converted here, and OnCopyToSerializer converts it back the
            // same way.
            ContactMode = LCBaseBO.ExtContactsHelper.MapMode(((Serializer.InstructionExtContacts)serObj).ContactMode);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // copy business object depending properties
            ((Serializer.InstructionExtContacts)serObj).Contact = this.Contact;
            ((Serializer.InstructionExtContacts)serObj).ContactMode = LCBaseBO.ExtContactsHelper.MapMode(this.ContactMode);
        }
        #endregion

        #region protected methods
        protected override string GetParameter()
        {
            // Starts empty, so a Contact outside 0 to 3 still formats, just without a contact
            // name.
            string contact = "";
            switch (Contact)
            {
                case 0: contact = SamplerPretreatmentResources.String_Contacts_A; break;
                case 1: contact = SamplerPretreatmentResources.String_Contacts_B; break;
                case 2: contact = SamplerPretreatmentResources.String_Contacts_C; break;
                case 3: contact = SamplerPretreatmentResources.String_Contacts_D; break;
            }
            // Stays empty when ContactMode matches none of the three cases, and then the whole
            // parameter text is empty.
            string contactMode = "";
            switch (ContactMode)
            {
                // Each mode picks its own resource format, and the contact name goes into it. For
                // example, Contact 2 with ExtCont_Closed puts String_Contacts_C into the Closed
                // format.
                case LCBaseBO.ExtContactsModeEnum.ExtCont_Closed:
                    contactMode = String.Format(SamplerPretreatmentResources.PT_InstructionExtContacts_Parameter_Closed, contact);
                    break;
                case LCBaseBO.ExtContactsModeEnum.ExtCont_NotSet:
                    contactMode = String.Format(SamplerPretreatmentResources.PT_InstructionExtContacts_Parameter_NotSet, contact);
                    break;
                case LCBaseBO.ExtContactsModeEnum.ExtCont_Open:
                    contactMode = String.Format(SamplerPretreatmentResources.PT_InstructionExtContacts_Parameter_Open, contact);
                    break;
            }
            return contactMode;
        }
        #endregion
    }
}
