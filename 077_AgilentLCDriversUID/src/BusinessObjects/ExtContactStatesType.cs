/*
 * Holds the states of four external contacts, each an ExtContactsModeEnum whose setter raises a
 * change notification only when the new value differs from the stored one. Instances are copied
 * from each other contact by contact, and to or from the serializer type through
 * ExtContactsHelper.MapMode, which converts each contact in the needed direction.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

#region Class StatusType

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    #region StatusType

    public sealed
      class ExtContactStatesType
        : StatusPart
        , IExtContactStates
    {
        #region fields

        private ExtContactsModeEnum m_contact1;

        private ExtContactsModeEnum m_contact2;

        private ExtContactsModeEnum m_contact3;

        private ExtContactsModeEnum m_contact4;

        #endregion

        /// <summary>
        /// Both constructors only hand root, and any defaultData, to the base. The contacts start
        /// at the enum's default value until they are set or copied.
        /// </summary>
        public ExtContactStatesType(UIDStatus root)
            : base(root)
        {
        }
        
        public ExtContactStatesType(UIDStatus root, ExtContactStatesType defaultData)
            : base(root, defaultData)
        {
        }
        public ExtContactsModeEnum Contact1
        {
            get
            {
                return m_contact1;
            }
            set
            {
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1");
                }
            }
        }
        public ExtContactsModeEnum Contact2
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
        public ExtContactsModeEnum Contact3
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
        public ExtContactsModeEnum Contact4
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

        protected override object CreateSerializerObject()
        {
            // OnCopyFromSerializer and OnCopyToSerializer cast to the type returned here, so the
            // three must stay in step.
            return new Serializer.UIDStatusExtContactStates();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is another kind of status part. Each assignment
            // goes through a setter, so only contacts that actually differ raise a notification.
            var bObj = (ExtContactStatesType)src;
            Contact1 = bObj.Contact1;
            Contact2 = bObj.Contact2;
            Contact3 = bObj.Contact3;
            Contact4 = bObj.Contact4;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var bObj = (Serializer.UIDStatusExtContactStates)serObj;
            // MapMode is called with serializer values here and with enum values in
            // OnCopyToSerializer. Both conversions must agree for a round trip to return the same
            // contact states.
            Contact1 = ExtContactsHelper.MapMode(bObj.Contact1);
            Contact2 = ExtContactsHelper.MapMode(bObj.Contact2);
            Contact3 = ExtContactsHelper.MapMode(bObj.Contact3);
            Contact4 = ExtContactsHelper.MapMode(bObj.Contact4);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var bObj = (Serializer.UIDStatusExtContactStates)serObj;
            // Every contact is written, including contacts still at their default value.
            bObj.Contact1 = ExtContactsHelper.MapMode(Contact1);
            bObj.Contact2 = ExtContactsHelper.MapMode(Contact2);
            bObj.Contact3 = ExtContactsHelper.MapMode(Contact3);
            bObj.Contact4 = ExtContactsHelper.MapMode(Contact4);
        }
    }
    #endregion
}

#endregion
