/*
 * Holds four text names for the external contacts as one configuration part, with change
 * notification and copying to and from a serializer object. Each ContactN setter stores the value
 * and raises a change event only when the value differs. The OnPropertyChanged override then
 * raises the matching ContactNSpecified event, so anything bound to the derived flag stays in
 * step. Copying from another instance, from a serializer object and to a serializer object all
 * goes through the same four properties. CreateSerializerObject creates the serializer
 * counterpart.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class ExtContactNamesType : ConfigPart, IExtContactNames
    {

        #region Private members

        /// <summary>
        /// Backing fields for the four names. They start null, so each ContactNSpecified reads
        /// false until a non-empty name is set.
        /// </summary>
        private string m_contact1;
        private string m_contact2;
        private string m_contact3;
        private string m_contact4;

		#endregion
		
        #region Constructor
        
        public ExtContactNamesType(bool isInfrastructure, UIDConfig root, ExtContactNamesType defaultData) : base(isInfrastructure, root, defaultData) {}

        #endregion

        #region Public Properties
        public string Contact1
        {
            get { return  m_contact1; }
            set
            {
                // Strings compare by value, so assigning an equal string raises nothing. Null and
                // an empty string count as different here, even though Contact1Specified is false
                // for both.
                if (m_contact1 != value)
                {
                    m_contact1 = value;
                    OnPropertyChanged("Contact1" );
    				}
            }
        }
        /// <summary>
        /// True only for a non-empty name, so null and "" both read as unspecified. It has no
        /// backing field and is recomputed on each read.
        /// </summary>
        public bool Contact1Specified
        {
            get {return !string.IsNullOrEmpty(Contact1);}
        }

        public string Contact2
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
        public bool Contact2Specified
        {
            get {return !string.IsNullOrEmpty(Contact2);}
        }

        public string Contact3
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
        public bool Contact3Specified
        {
            get {return !string.IsNullOrEmpty(Contact3);}
        }

        public string Contact4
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
        public bool Contact4Specified
        {
            get {return !string.IsNullOrEmpty(Contact4);}
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Runs for every change the setters report. The base call comes first. A ContactN name
        /// then re-enters this method with ContactNSpecified; that second pass matches no case, so
        /// the chain stops after one extra event. For example, setting Contact2 to "Pump" raises
        /// Contact2 and then Contact2Specified.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );

            switch ( propertyName )
            {
                case "Contact1":
                    OnPropertyChanged( "Contact1Specified" );
                    break;
                case "Contact2":
                    OnPropertyChanged( "Contact2Specified" );
                    break;
                case "Contact3":
                    OnPropertyChanged( "Contact3Specified" );
                    break;
                case "Contact4":
                    OnPropertyChanged( "Contact4Specified" );
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType();
        }

        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // The cast throws InvalidCastException if src is any other business object type.
            // Assigning through the properties fires a change event for each contact whose value
            // actually differs.
            var srcObject = (ExtContactNamesType)src;
            Contact1 = srcObject.Contact1;
            Contact2 = srcObject.Contact2;
            Contact3 = srcObject.Contact3;
            Contact4 = srcObject.Contact4;
        }

        protected override void OnCopyFromSerializer( object serObject )
        {
            base.OnCopyFromSerializer( serObject );
            // Each name passes through the base helper FromSerString before it reaches the setter;
            // OnCopyToSerializer uses ToSerString for the reverse direction.
            var serializerObject = (global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)serObject;
            Contact1 = FromSerString( serializerObject.Contact1 );
            Contact2 = FromSerString( serializerObject.Contact2 );
            Contact3 = FromSerString( serializerObject.Contact3 );
            Contact4 = FromSerString( serializerObject.Contact4 );
        }

        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );
            // serObj must be the serializer type that CreateSerializerObject returns. The base
            // part is written before the four names.
            var serializerObject = (global::Agilent.LCDrivers.UID.Serializer.ExtContactNamesType)serObj;
            serializerObject.Contact1 = ToSerString( Contact1 );
            serializerObject.Contact2 = ToSerString( Contact2 );
            serializerObject.Contact3 = ToSerString( Contact3 );
            serializerObject.Contact4 = ToSerString( Contact4 );
        }

        #endregion
        
    }
}
