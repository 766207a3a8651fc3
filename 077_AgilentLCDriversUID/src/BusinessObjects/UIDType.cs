/*
 * Two configuration parts for four external contact outputs: one holds a restoration setting per
 * contact, the other an optional name per contact. Both follow the same ConfigPart pattern.
 * Setters store a value and raise a change notification only when it differs, OnCopyFrom copies
 * all four values from another part of the same type, and serializer hooks move values to and from
 * the generated serializer class of the same name. Restoration values pass through
 * UIDHelper.MapPinRestorationLevel, names through the BusinessObject string helpers, and each name
 * has a derived Specified flag that change notifications keep in step.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Restoration settings for the contact outputs.
    /// </summary>
    public sealed class ExtContactRestorationType : ConfigPart, IExtContactRestoration
    {
        #region Fields

        /// <summary>
        /// Backing fields for the four contacts. Within this class they are written only through
        /// the property setters, so every change that is stored raises a notification.
        /// </summary>
        private RestorationEnum m_contact1;
        private RestorationEnum m_contact2;
        private RestorationEnum m_contact3;
        private RestorationEnum m_contact4;

        #endregion

        #region Life cycle

        /// <summary>
        /// Standard ConfigPart constructor where <paramref name="isInfrastructure"/> defines if the newly created ConfigPart will be
        /// used to store unit infrastructure or method information. As infrastructure ConfigParts will be defaulted when they are created the constructor
        /// needs to know if the ConfigPart is used for storing unit infrastructure or method information. In the latter case <paramref name="defaultData"/> needs to
        /// point to the infrastructure ConfigPart where the values will be taken from while in the first case defaultData needs to be null.
        /// </summary>
        /// <param name="isInfrastructure">If true infrastructure else method/timetable.</param>
        /// <param name="root">Configuration.</param>
        public ExtContactRestorationType(bool isInfrastructure, UIDConfig root, ExtContactRestorationType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Restoration for Contact1.
        /// </summary>
        public RestorationEnum Contact1
        {
            get { return m_contact1; }
            set
            {
                // The equality guard stops repeated assignments, such as copying identical values,
                // from raising notifications.
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    // The string passed must match the property name exactly, or listeners bound
                    // to Contact1 are not told of the change.
                    OnPropertyChanged("Contact1");
                }
            }
        }

        /// <summary>
        /// Restoration for Contact2.
        /// </summary>
        public RestorationEnum Contact2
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

        /// <summary>
        /// Restoration for Contact3.
        /// </summary>
        public RestorationEnum Contact3
        {
            get { return m_contact3; }
            set
            {
                if (m_contact3 != value)
                {
                    m_contact3 = value;
                    // Same guard-then-notify pattern as Contact1 and Contact2.
                    OnPropertyChanged("Contact3");
                }
            }
        }

        /// <summary>
        /// Restoration for Contact4.
        /// </summary>
        public RestorationEnum Contact4
        {
            get { return m_contact4; }
            set
            {
                if (m_contact4 != value)
                {
                    m_contact4 = value;
                    // Last of the four contacts. OnCopyFrom and both serializer hooks handle
                    // Contact1 to Contact4 in the same order.
                    OnPropertyChanged("Contact4");
                }
            }
        }


        #endregion
      
        #region ConfigPart overrides

        #region Serialization and Deserialization

        protected override object CreateSerializerObject()
        {
            // Returns the serializer-side class from the Serializer namespace, not this class. The
            // Serializer prefix is what tells the two same-named types apart.
            return new Serializer.ExtContactRestorationType();
        }
        #endregion
   
   
        #region Interface IBusinessObject
        
        #region CopyFrom

        protected override void OnCopyFrom(IBusinessObject src)
        {
			// The base copy runs first. The cast then throws InvalidCastException if src is a
			// different part type.
			base.OnCopyFrom (src);
            var obj = (ExtContactRestorationType)src;
            // Assigning through the properties rather than the fields raises a notification for
            // each contact whose value actually changes.
            Contact1 = obj.Contact1;
            Contact2 = obj.Contact2;
            Contact3 = obj.Contact3;
            Contact4 = obj.Contact4;
        }

        #endregion CopyFrom
        #region CoypFromSerializer
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            var ser = (Serializer.ExtContactRestorationType)serObject;
            // Each contact is converted by UIDHelper.MapPinRestorationLevel. Here it is called
            // with the serializer value, and OnCopyToSerializer calls it with the RestorationEnum.
            Contact1 = UIDHelper.MapPinRestorationLevel(ser.Contact1);
            Contact2 = UIDHelper.MapPinRestorationLevel(ser.Contact2);
            Contact3 = UIDHelper.MapPinRestorationLevel(ser.Contact3);
            Contact4 = UIDHelper.MapPinRestorationLevel(ser.Contact4);
        }
        #endregion CopyFromSerializer
        #region CopyToSerializer

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // serObj is expected to be the object from CreateSerializerObject, and any other type
            // throws InvalidCastException here.
            var ser = (Serializer.ExtContactRestorationType)serObj;
            ser.Contact1 = UIDHelper.MapPinRestorationLevel(Contact1);
            ser.Contact2 = UIDHelper.MapPinRestorationLevel(Contact2);
            ser.Contact3 = UIDHelper.MapPinRestorationLevel(Contact3);
            ser.Contact4 = UIDHelper.MapPinRestorationLevel(Contact4);
        }
        #endregion CopyTo Serializer

        #endregion Interface IBusinessObject

        #endregion
    }

/// <summary>
    /// Contact output names.
    /// </summary>
    public sealed class ExtContactNamesType : ConfigPart, IExtContactNames
    {
        #region Fields

        /// <summary>
        /// A null or empty name means the contact has no name; the Specified properties report
        /// this.
        /// </summary>
        private string m_contact1;
        private string m_contact2;
        private string m_contact3;
        private string m_contact4;

        #endregion

        #region Life cycle

        public ExtContactNamesType(bool isInfrastructure, UIDConfig root, ExtContactNamesType defaultData)
        : base(isInfrastructure, root, defaultData)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name for Contact1.
        /// </summary>
        public string Contact1
        {
            get { return m_contact1; }
            set
            {
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1");
                }
            }
        }

        /// <summary>
        /// True if Contact1 is specified.
        /// </summary>
        public bool Contact1Specified
        {
            // Derived rather than stored: both null and an empty string count as not specified, so
            // clearing a name to either value makes this false.
            get { return !string.IsNullOrEmpty(Contact1); }
        }

        /// <summary>
        /// Name for Contact2.
        /// </summary>
        public string Contact2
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

        /// <summary>
        /// True if Contact2 is specified.
        /// </summary>
        public bool Contact2Specified
        {
            get { return !string.IsNullOrEmpty(Contact2); }
        }

        /// <summary>
        /// Name for Contact3.
        /// </summary>
        public string Contact3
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

        /// <summary>
        /// True if Contact3 is specified.
        /// </summary>
        public bool Contact3Specified
        {
            get { return !string.IsNullOrEmpty(Contact3); }
        }

        /// <summary>
        /// Name for Contact4.
        /// </summary>
        public string Contact4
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

        /// <summary>
        /// True if Contact4 is specified.
        /// </summary>
        public bool Contact4Specified
        {
            get { return !string.IsNullOrEmpty(Contact4); }

        }

        #endregion

        #region ConfigPart overrides

        /// <summary>
        /// Each ContactN change is followed by a ContactNSpecified notification, even when the
        /// flag's value stays the same, for example when renaming "A" to "B". The nested call
        /// re-enters this method with the Specified name, which matches no case, so recursion ends
        /// after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Property names must match the strings passed to OnPropertyChanged exactly, or
            // the flag is not announced.
            switch (propertyName)
            {
                case "Contact1":
                    OnPropertyChanged("Contact1Specified");
                    break;
                case "Contact2":
                    OnPropertyChanged("Contact2Specified");
                    break;
                case "Contact3":
                    OnPropertyChanged("Contact3Specified");
                    break;
                case "Contact4":
                    OnPropertyChanged("Contact4Specified");
                    break;
            }
        }

        #region Serialization and deserialization

        protected override object CreateSerializerObject()
        {
            return new Serializer.ExtContactNamesType();
        }
        #endregion

        #region Interface IBusinessObject

        #region CoypFrom
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var obj = (ExtContactNamesType)src;
            // Goes through the setters, so each changed name raises both its own notification and
            // its Specified notification.
            Contact1 = obj.Contact1;
            Contact2 = obj.Contact2;
            Contact3 = obj.Contact3;
            Contact4 = obj.Contact4;
        }
        #endregion CopyFrom
        #region CoypFromSerializer
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            var ser = (Serializer.ExtContactNamesType)serObject;
            // FromSerString converts each serializer string before it goes through the setter. The
            // counterpart call in OnCopyToSerializer is ToSerString.
            Contact1 = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(ser.Contact1);
            Contact2 = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(ser.Contact2);
            Contact3 = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(ser.Contact3);
            Contact4 = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(ser.Contact4);
        }
        #endregion CopyFromSerializer
        #region CopyToSerializer

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // The cast throws InvalidCastException unless serObj is the serializer-side
            // ExtContactNamesType from CreateSerializerObject.
            var ser = (Serializer.ExtContactNamesType)serObj;
            ser.Contact1 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(Contact1);
            ser.Contact2 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(Contact2);
            ser.Contact3 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(Contact3);
            ser.Contact4 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(Contact4);
        }
        #endregion CopyToSerializer

        #endregion Interface IBusinessObject

        #endregion
    }
}
