/*
 * Holds the external contact modes for a method section, one value per contact from Contact1 to
 * Contact4, and moves them between instances and a serializer object. Each property setter stores
 * a new value and passes its name to OnPropertyChanged only when the value actually differs. The
 * three MethodPart overrides let the base class copy data around. Each override calls its base
 * implementation first and then handles the four contacts in the same order. Values read from or
 * written to the S.UIDMethodAdvancedExtContacts object pass through
 * UIDHelper.MapAdvancedExtContactState, which is used for both directions.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using S = Agilent.LCDrivers.UID.Serializer;
using enumResources = Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
      /// <summary>Method section for advanced external contact settings.</summary>
    public sealed class AdvancedExtContactsType : MethodPart, IAdvancedExtContacts
    {
        /// <summary>
        /// One field per contact; they are meant to change only through the properties below so
        /// that change notification is raised.
        /// </summary>
        private AdvancedExtContactsModeEnum m_contact1;
        private AdvancedExtContactsModeEnum m_contact2;
        private AdvancedExtContactsModeEnum m_contact3;
        private AdvancedExtContactsModeEnum m_contact4;
        

        /// <summary>For internal use only.</summary>
        public AdvancedExtContactsType(UIDMethod root, DataType type) :  base(root, type)
        {
        }
        /// <summary>For internal use only.</summary>
        public AdvancedExtContactsType(UIDMethod root, AdvancedExtContactsType lower, AdvancedExtContactsType upper, AdvancedExtContactsType fullDefault, AdvancedExtContactsType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

      

        /// <summary> State of Inject Contact (None,Start). Order it not from the method section.</summary>
        public AdvancedExtContactsModeEnum Contact1
        {
            get
            {
                return m_contact1;
            }
            set
            {
 
                // Because of the inequality check, assigning the mode a contact already has does
                // nothing. For example, setting Contact1 to its current value raises no
                // notification; the other three setters follow the same rule.
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1");
                }
            }
        }
        /// <summary> State of Contact2 (None,Start,Stop,StartStop). Order it not from the method section. </summary>
        public AdvancedExtContactsModeEnum Contact2
        {
            get
            {
                return m_contact2;
            }
            set
            {
                if (m_contact2 != value)
                {
                    m_contact2 = value;
                    OnPropertyChanged("Contact2");
                }
            }
        }
        /// <summary> State of Contact3 (None,Start,Stop,StartStop). Order it not from the method section.</summary>
        public AdvancedExtContactsModeEnum Contact3
        {
            get
            {
                return m_contact3;
            }
            set
            {

                if (m_contact3 != value)
                {
                    m_contact3 = value;
                    OnPropertyChanged("Contact3");
                }
            }
        }
        /// <summary> State of RS 232 (None,Start,Stop,StartStop). Order it not from the method section.</summary>
        public AdvancedExtContactsModeEnum Contact4
        {
            get
            {
                return m_contact4;
            }
            set
            {
                if (m_contact4 != value)
                {
                    m_contact4 = value;
                    OnPropertyChanged("Contact4");
                }
            }
        }


        #region MethodPart overrides
        /// <summary>
        /// The object created here is the one that later reaches OnCopyFromSerializer and
        /// OnCopyToSerializer, so its type must match the casts in those methods.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new S.UIDMethodAdvancedExtContacts();
        }

        /// <summary>
        /// The source must be an AdvancedExtContactsType, otherwise the cast throws
        /// InvalidCastException. Copying goes through the properties, so a notification is raised
        /// for each contact whose value differs from the source.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            AdvancedExtContactsType UIDsrc = (AdvancedExtContactsType)src;
            Contact1 = UIDsrc.Contact1;
            Contact2 = UIDsrc.Contact2;
            Contact3 = UIDsrc.Contact3;
            Contact4 = UIDsrc.Contact4;

       
        }
        /// <summary>
        /// Each serialized contact value is mapped into the business enum and assigned through its
        /// property, so only contacts that change raise a notification.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            S.UIDMethodAdvancedExtContacts serCon = (S.UIDMethodAdvancedExtContacts)serObj;
            Contact1 = UIDHelper.MapAdvancedExtContactState(serCon.Contact1);
            Contact2 = UIDHelper.MapAdvancedExtContactState(serCon.Contact2);
            Contact3 = UIDHelper.MapAdvancedExtContactState(serCon.Contact3);
            Contact4 = UIDHelper.MapAdvancedExtContactState(serCon.Contact4);
        }

        /// <summary>
        /// This is the reverse of OnCopyFromSerializer: each business enum value is mapped back
        /// into the serializer's representation with the same helper.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            S.UIDMethodAdvancedExtContacts serCon = (S.UIDMethodAdvancedExtContacts)serObj;
            serCon.Contact1 = UIDHelper.MapAdvancedExtContactState(Contact1);
            serCon.Contact2 = UIDHelper.MapAdvancedExtContactState(Contact2);
            serCon.Contact3 = UIDHelper.MapAdvancedExtContactState(Contact3);
            serCon.Contact4 = UIDHelper.MapAdvancedExtContactState(Contact4);
        }

        #endregion

    }
}
