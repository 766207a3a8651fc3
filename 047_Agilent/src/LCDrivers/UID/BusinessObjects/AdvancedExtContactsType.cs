/*
 * Holds four contact mode settings of a method part and moves them between copies of this business
 * object and the serializer object ser.UIDMethodAdvancedExtContacts. CreateSerializerObject
 * supplies the serializer instance that OnCopyToSerializer and OnCopyFromSerializer later cast to.
 * Each copy direction runs the base implementation first and then converts all four values through
 * UIDHelper.MapAdvancedExtContactState. Each setter raises a change notification only when the
 * stored value actually changes.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Util;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using ser = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class AdvancedExtContactsType : MethodPart, IAdvancedExtContacts
    {
        #region Construction
        public AdvancedExtContactsType(UIDMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds an instance tied to companion instances for the lower limit, the upper limit and
        /// the two defaults, which are all handed unchanged to MethodPart.
        /// </summary>
        public AdvancedExtContactsType(UIDMethod root, AdvancedExtContactsType lower,
                                       AdvancedExtContactsType upper,
                                       AdvancedExtContactsType fullDefault,
                                       AdvancedExtContactsType defaultData)

            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Members
        /// <summary>
        /// Backing fields for the four contacts; they start at the enum's zero value until a copy
        /// or setter assigns them.
        /// </summary>
        private AdvancedExtContactsModeEnum m_contact1;
        private AdvancedExtContactsModeEnum m_contact2;
        private AdvancedExtContactsModeEnum m_contact3;
        private AdvancedExtContactsModeEnum m_contact4;
        #endregion

        #region Additional Functions
        protected override Object CreateSerializerObject()
        {
            // The copy-to and copy-from overrides cast to this exact type, so a different
            // serializer object here would make them throw InvalidCastException.
            return new ser.UIDMethodAdvancedExtContacts();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be an AdvancedExtContactsType; any other IBusinessObject
            // throws InvalidCastException after the base copy has already run.
            AdvancedExtContactsType o = (AdvancedExtContactsType)src;
            // Goes through the property setters, so only contacts whose value differs raise change
            // notifications.
            this.Contact1 = o.Contact1;
            this.Contact2 = o.Contact2;
            this.Contact3 = o.Contact3;
            this.Contact4 = o.Contact4;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ser.UIDMethodAdvancedExtContacts o = (ser.UIDMethodAdvancedExtContacts)serObj;
            // Serializer contact values are converted to AdvancedExtContactsModeEnum here; the
            // reverse conversion is used in OnCopyToSerializer.
            this.Contact1 = UIDHelper.MapAdvancedExtContactState(o.Contact1);
            this.Contact2 = UIDHelper.MapAdvancedExtContactState(o.Contact2);
            this.Contact3 = UIDHelper.MapAdvancedExtContactState(o.Contact3);
            this.Contact4 = UIDHelper.MapAdvancedExtContactState(o.Contact4);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ser.UIDMethodAdvancedExtContacts o = (ser.UIDMethodAdvancedExtContacts)serObj;
            o.Contact1 = UIDHelper.MapAdvancedExtContactState(this.Contact1);
            o.Contact2 = UIDHelper.MapAdvancedExtContactState(this.Contact2);
            o.Contact3 = UIDHelper.MapAdvancedExtContactState(this.Contact3);
            o.Contact4 = UIDHelper.MapAdvancedExtContactState(this.Contact4);
        }
        #endregion

        #region Properties
        public AdvancedExtContactsModeEnum Contact1
        {
            get { return m_contact1; }
            set
            {
                // An assignment of the current value is ignored, so no notification fires for it.
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1");
                }
            }
        }

        public AdvancedExtContactsModeEnum Contact2
        {
            get { return m_contact2; }
            set
            {
                if (m_contact2 != value)
                {
                    m_contact2 = value;
                    OnPropertyChanged("Contact2");
                }
            }
        }

        public AdvancedExtContactsModeEnum Contact3
        {
            get { return m_contact3; }
            set
            {
                if (m_contact3 != value)
                {
                    m_contact3 = value;
                    OnPropertyChanged("Contact3");
                }
            }
        }

        public AdvancedExtContactsModeEnum Contact4
        {
            get { return m_contact4; }
            set
            {
                if (m_contact4 != value)
                {
                    m_contact4 = value;
                    OnPropertyChanged("Contact4");
                }
            }
        }
        #endregion
    }
}
