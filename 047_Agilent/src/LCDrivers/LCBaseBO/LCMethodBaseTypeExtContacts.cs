/*
 * Holds the modes of four external contacts, Contact1 through Contact4, as one method part. Each
 * setter raises a change notification only when its value differs. OnCopyFrom copies all four from
 * another instance after the base copy. The serializer paths convert every contact through
 * ExtContactsHelper.MapMode in both directions, so business and serializer enum types are never
 * assigned to each other directly.
 */
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class LCMethodBaseTypeExtContacts : MethodPart, IExtContacts
    {
        #region Private Data Members

        /// <summary>
        /// One mode per contact; the four are independent, and each starts at the enum's zero
        /// value.
        /// </summary>
        private ExtContactsModeEnum m_contact1;
        private ExtContactsModeEnum m_contact2;
        private ExtContactsModeEnum m_contact3;
        private ExtContactsModeEnum m_contact4;

        #endregion

        public LCMethodBaseTypeExtContacts(LCMethodBaseType root, MethodPart.DataType type) 
        : base(root, type) {}

        public LCMethodBaseTypeExtContacts(LCMethodBaseType root, LCMethodBaseTypeExtContacts lower, LCMethodBaseTypeExtContacts upper, LCMethodBaseTypeExtContacts fullDefault, LCMethodBaseTypeExtContacts defaultData) 
        : base(root, lower, upper, fullDefault, defaultData) {}



        /// <summary>
        /// All four properties follow one pattern: compare, store, then notify under the property's
        /// own name, so listeners can tell which contact changed.
        /// </summary>
        public ExtContactsModeEnum Contact1
        {
            get { return m_contact1; }
            set { if (m_contact1 != value) { m_contact1 = value; OnPropertyChanged("Contact1"); } }
        }

        public ExtContactsModeEnum Contact2
        {
            get { return m_contact2; }
            set { if (m_contact2 != value) { m_contact2 = value; OnPropertyChanged("Contact2"); } }
        }

        public ExtContactsModeEnum Contact3
        {
            get { return m_contact3; }
            set { if (m_contact3 != value) { m_contact3 = value; OnPropertyChanged("Contact3"); } }
        }

        public ExtContactsModeEnum Contact4
        {
            get { return m_contact4; }
            set { if (m_contact4 != value) { m_contact4 = value; OnPropertyChanged("Contact4"); } }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
        }
        /// <summary>
        /// The cast on src throws for any other IBusinessObject type; contacts are copied in order
        /// 1 to 4, and each raises its own notification if it changed.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            this.Contact1 = ((LCMethodBaseTypeExtContacts)src).Contact1;
            this.Contact2 = ((LCMethodBaseTypeExtContacts)src).Contact2;
            this.Contact3 = ((LCMethodBaseTypeExtContacts)src).Contact3;
            this.Contact4 = ((LCMethodBaseTypeExtContacts)src).Contact4;
        }

        /// <summary>
        /// Each serializer contact is mapped with MapMode before assignment, and the setters then
        /// notify only for contacts whose mapped value differs.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            this.Contact1 = ExtContactsHelper.MapMode(((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact1);
            this.Contact2 = ExtContactsHelper.MapMode(((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact2);
            this.Contact3 = ExtContactsHelper.MapMode(((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact3);
            this.Contact4 = ExtContactsHelper.MapMode(((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact4);
        }

        /// <summary>
        /// Writes all four contacts unconditionally, so the serializer object ends up with every
        /// contact set, whatever it held before.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact1 = ExtContactsHelper.MapMode(this.Contact1);
            ((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact2 = ExtContactsHelper.MapMode(this.Contact2);
            ((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact3 = ExtContactsHelper.MapMode(this.Contact3);
            ((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)serObj).Contact4 = ExtContactsHelper.MapMode(this.Contact4);
        }
    }
}
