/*
 * Holds a RestorationEnum setting for each of four external contacts as one configuration part,
 * with change notification and copying to and from its serializer counterpart. Each ContactN
 * setter stores and notifies only when the value differs. Unlike the names part, there is no
 * derived Specified flag, so no OnPropertyChanged override is needed. Values cross the serializer
 * boundary through UIDHelper.MapPinRestorationLevel in both directions, while a copy from another
 * instance assigns them directly.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Validation;
using Agilent.LCDrivers.UID.Serializer;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class ExtContactRestorationType : ConfigPart, IExtContactRestoration
    {

        #region Private members

        /// <summary>
        /// Until set, each field holds default(RestorationEnum), the enum's zero value.
        /// </summary>
        private RestorationEnum m_contact1;
        private RestorationEnum m_contact2;
        private RestorationEnum m_contact3;
        private RestorationEnum m_contact4;

		#endregion
		
        #region Constructor
        
        public ExtContactRestorationType(bool isInfrastructure, UIDConfig root, ExtContactRestorationType defaultData) : base(isInfrastructure, root, defaultData) {}

        #endregion

        #region Public Properties
        public RestorationEnum Contact1
        {
            get { return  m_contact1; }
            set
            {
                // Enum values compare by value, so reassigning the current level raises no event.
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1" );
    				}
            }
        }

        public RestorationEnum Contact2
        {
            get { return  m_contact2; }
            set
            {
                if (m_contact2 != value)
                {
                    m_contact2 = value;
                    OnPropertyChanged("Contact2" );
    				}
            }
        }

        public RestorationEnum Contact3
        {
            get { return  m_contact3; }
            set
            {
                if (m_contact3 != value)
                {
                    m_contact3 = value;
                    OnPropertyChanged("Contact3" );
    				}
            }
        }

        public RestorationEnum Contact4
        {
            get { return  m_contact4; }
            set
            {
                if (m_contact4 != value)
                {
                    m_contact4 = value;
                    OnPropertyChanged("Contact4" );
    				}
            }
        }

        #endregion

        #region Protected methods

        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType();
        }

        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // Throws InvalidCastException for any other source type. The four assignments go
            // through the setters, so each contact that differs raises its own change event.
            var srcObject = (ExtContactRestorationType)src;
            Contact1 = srcObject.Contact1;
            Contact2 = srcObject.Contact2;
            Contact3 = srcObject.Contact3;
            Contact4 = srcObject.Contact4;
        }

        protected override void OnCopyFromSerializer( object serObject )
        {
            base.OnCopyFromSerializer( serObject );
            // serObject must be the type made by CreateSerializerObject. Each level is mapped by
            // UIDHelper.MapPinRestorationLevel rather than copied as is.
            var serializerObject = (global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)serObject;
            Contact1 = UIDHelper.MapPinRestorationLevel( serializerObject.Contact1 );
            Contact2 = UIDHelper.MapPinRestorationLevel( serializerObject.Contact2 );
            Contact3 = UIDHelper.MapPinRestorationLevel( serializerObject.Contact3 );
            Contact4 = UIDHelper.MapPinRestorationLevel( serializerObject.Contact4 );
        }

        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );
            // The same helper name converts in the opposite direction here, after the base class
            // has written its own part.
            var serializerObject = (global::Agilent.LCDrivers.UID.Serializer.ExtContactRestorationType)serObj;
            serializerObject.Contact1 = UIDHelper.MapPinRestorationLevel( Contact1 );
            serializerObject.Contact2 = UIDHelper.MapPinRestorationLevel( Contact2 );
            serializerObject.Contact3 = UIDHelper.MapPinRestorationLevel( Contact3 );
            serializerObject.Contact4 = UIDHelper.MapPinRestorationLevel( Contact4 );
        }

        #endregion
        
    }
}
