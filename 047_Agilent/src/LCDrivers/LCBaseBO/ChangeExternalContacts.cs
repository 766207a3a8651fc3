/*
 * Represents a timetable entry that switches one external contact to a given mode, stored as a
 * Contact and ContactState pair. Setters notify only on real changes. Both values pass through
 * ExtContactsHelper whenever they move to or from the serializer object. GetParameter turns the
 * pair into display text using localized enum names.
 */
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;


namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class ChangeExternalContacts : TimeTableEntryBaseType, ITTChangeExternalContacts
    {
        #region Private Data Members

        /// <summary>
        /// The contact this entry addresses and the mode it is set to; both hold the enums' zero
        /// value until assigned.
        /// </summary>
        private ExtContactsEnum m_contact;
        private ExtContactsModeEnum m_contactState;

        #endregion

        public ChangeExternalContacts(LCMethodBaseType root, MethodPart.DataType type) 
        : base(root, type) {}

        public ChangeExternalContacts(LCMethodBaseType root, ChangeExternalContacts lower, 
                                    ChangeExternalContacts upper, ChangeExternalContacts fullDefault, 
                                    ChangeExternalContacts defaultData) 
        : base(root, lower, upper, fullDefault, defaultData) {}


        public ExtContactsEnum Contact
        {
            get { return m_contact; }
            set { if (m_contact != value) { m_contact = value; OnPropertyChanged("Contact"); } }
        }

        public ExtContactsModeEnum ContactState
        {
            get { return m_contactState; }
            set { if (m_contactState != value) { m_contactState = value; OnPropertyChanged("ContactState"); } }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
        }
        /// <summary>
        /// The base copy runs first, then both fields come from src, which must be a
        /// ChangeExternalContacts or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            this.Contact = ((ChangeExternalContacts)src).Contact;
            this.ContactState = ((ChangeExternalContacts)src).ContactState;
        }

        /// <summary>
        /// Serializer enums are not assigned directly; ExtContactsHelper.MapContact and MapMode
        /// convert each value into the business enums.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            this.Contact = ExtContactsHelper.MapContact(((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)serObj).Contact);
            this.ContactState = ExtContactsHelper.MapMode(((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)serObj).ContactState);
        }

        /// <summary>
        /// Mirror of the read path: the same helper overloads convert the business enums back into
        /// the serializer's types.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)serObj).Contact = ExtContactsHelper.MapContact(this.Contact);
            ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)serObj).ContactState = ExtContactsHelper.MapMode(this.ContactState);
        }
        protected override string GetParameter()
        {
            ResourceMapper resmap = new ResourceMapper(MethodBaseResources.ResourceManager );

            // The resource format string receives the localized name of Contact as argument 0 and
            // of ContactState as argument 1.
            return string.Format(MethodBaseResources.TT_ChangeExternalContact_Parameter,
            resmap.GetEnumValue(this.Contact), resmap.GetEnumValue(this.ContactState));
        }
    }
    
}
