using System.Xml.Serialization ;
using Agilent.LCDrivers.PrepPumpCluster.Serializer ;
using Agilent.LCDrivers.LCBaseBO ;
using Agilent.DriverBase.DriverBaseBO ;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Business object class for Cluster contacts (contain all 4 Contact-s)
    /// </summary>
    public sealed class ClusterExternalContactsType :
        MethodPart,
        IClusterExtContacts
    {


        #region Private Members
        /// <summary>
        /// Each contact starts at the zero value of ExtContactsModeEnum and keeps it until a setter
        /// or one of the copy methods assigns another mode.
        /// </summary>
        ExtContactsModeEnum m_contact1 ;
        ExtContactsModeEnum m_contact2 ;
        ExtContactsModeEnum m_contact3 ;
        ExtContactsModeEnum m_contact4 ;
        #endregion Private Members

        #region Constructors and Destructor

        /// <summary>
        /// Constructor of the business object.
        /// Creates an external contact type business object,author it with the
        /// given type.  
        /// and prepares the business object to be used.
        /// </summary>
        /// <param name="root">Ihe root of the method containing this part.</param>
		/// <param name="type">authors it with the
        /// given data type</param>
        public ClusterExternalContactsType(PrepPumpClusterMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Constructor of the business object.
        /// Creates an external contact type business object, authored it according to a type.
        /// Used to create the Limits-- ExternalContacts objects 
        /// and prepares the business object to be used.
        /// </summary>
        /// <param name="root">Ihe root of the method containing this part.</param>
        /// <param name="lower">Lower-limit value 
        /// (used for 0 lower-limit value).</param>
        /// <param name="upper">Upper-limit value 
        /// (used for MAXUINT upper-limit value).</param>
        /// <param name="fullDefault">Must be a FullDefault method part.
        /// Set as the full default value.</param>
        /// <param name="defaultValue">Must be a default method part.
        /// Set as the default value.</param>
        public ClusterExternalContactsType(PrepPumpClusterMethod root, ClusterExternalContactsType lower,
		    ClusterExternalContactsType upper, ClusterExternalContactsType fullDefault, 
			ClusterExternalContactsType defaultValue):base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors and Destructor


        #region IClusterExtContact Members

        /// <summary>
        /// External contact BO, mode state of external contact 1.  
        /// Physically set, i.e. can be set to any value. 
        /// All the properties that derive from BusinessObject have one thing in common:
        /// When they are changed, the the object raises an OnPropertyChanged event.
        /// Raised when the value of property has been changed.  
        /// Since the contacts appear in hardware configuration-- there is no need to check the valid
        /// changes here -- the business object just holds the value.
        /// Validity should be checked by the user of this business object
        /// </summary>
        public ExtContactsModeEnum Contact1
        {
            get
            {
                return m_contact1 ;
            }
            set
            {
                // Assigning the mode the contact already holds does nothing, so a copy that
                // changes nothing raises no change events and listeners only hear about real
                // changes.
                if (m_contact1 != value)
                {
                    m_contact1 = value ;
                    // The event name must match the property name exactly. The Contact2 to
                    // Contact4 setters follow the same pattern with their own names.
                    this.OnPropertyChanged("Contact1") ;
                }
            }
        }

        /// <summary>
        /// External contact BO, mode state of external contact 2.  
        /// Physically set, i.e. can be set to any value. 
        /// All the properties that derive from BusinessObject have one thing in common:
        /// When they are changed, the the object raises an OnPropertyChanged event.
        /// Raised when the value of property has been changed.  
        /// Since the contacts appear in hardware configuration-- there is no need to check the valid
        /// changes here -- the business object just holds the value.
        /// Validity should be checked by the user of this business object
        /// </summary>
        public ExtContactsModeEnum  Contact2
        {
            get
            {
                return m_contact2 ;
            }
            set
            {
                if (m_contact2 != value)
                {
                    m_contact2 = value ;
                    this.OnPropertyChanged("Contact2") ;
                }
            }
        }

        /// <summary>
        /// External contact BO, mode state of external contact 3.  
        /// Physically set, i.e. can be set to any value. 
        /// All the properties that derive from BusinessObject have one thing in common:
        /// When they are changed, the the object raises an OnPropertyChanged event.
        /// Raised when the value of property has been changed.  
        /// Since the contacts appear in hardware configuration-- there is no need to check the valid
        /// changes here -- the business object just holds the value.
        /// Validity should be checked by the user of this business object
        /// </summary>
        public ExtContactsModeEnum Contact3
        {
            get
            {
                return m_contact3 ;
            }
            set
            {
                if (m_contact3 != value)
                {
                    m_contact3 = value ;
                    this.OnPropertyChanged("Contact3") ;
                }
            }
        }

        /// <summary>
        /// External contact BO, mode state of external contact 4.  
        /// Physically set, i.e. can be set to any value. 
        /// All the properties that derive from BusinessObject have one thing in common:
        /// When they are changed, the the object raises an OnPropertyChanged event.
        /// Raised when the value of property has been changed.  
        /// Since the contacts appear in hardware configuration-- there is no need to check the valid
        /// changes here -- the business object just holds the value.
        /// Validity should be checked by the user of this business object
        /// </summary>
        public ExtContactsModeEnum Contact4
        {
            get
            {
                return m_contact4 ;
            }
            set
            {
                if (m_contact4 != value)
                {
                    m_contact4 = value ;
                    this.OnPropertyChanged("Contact4") ;
                }
            }
        }
        #endregion IClusterExtContact Members



        #region CopyToSubMethod/CopyFromSubMethod

        /// <summary>
        /// Copies the contents of this BO to a sub-method contacts object
        /// </summary>
        /// <param name="dest">destination external contact lc method type in LCBase</param>
        internal void CopyToSubMethod(LCMethodBaseTypeExtContacts dest)
        {
            //Physically copy the contact settings
            dest.Contact1 = this.Contact1 ;
            // Only dest is written here, so this object raises no change events. Contacts are
            // copied one to one, with no remapping between numbers.
            dest.Contact2 = this.Contact2 ;
            dest.Contact3 = this.Contact3 ;
            dest.Contact4 = this.Contact4 ;
        }

        /// <summary>
        /// Copies the contents of the LC contact BO into this cluster contact BO
        /// </summary>
        /// <param name="dest">external contacts LC sub method object
        /// used for the copy</param>
        internal void CopyFromSubMethod(LCMethodBaseTypeExtContacts dest)
        {
            // The parameter is only read, despite its name. Each assignment goes through the
            // setter, so every contact that differs raises its own change event, in the order 1 to
            // 4.
            this.Contact1 = dest.Contact1 ;
            this.Contact2 = dest.Contact2 ;
            this.Contact3 = dest.Contact3 ;
            this.Contact4 = dest.Contact4 ;
        }
        #endregion CopyToSubMethod/CopyFromSubMethod



        #region CreateSerilizerObject, OnCopyFrom, OnCopyFromSerializer, OnCopyToSerializer

        /// <summary>
        /// creates a plain Extconatct object and returns it, for serialization
        /// </summary>
        /// <returns>the above object boxed</returns>
        protected override object CreateSerializerObject()
        {
			// The serializer copy methods below cast serObj to ClusterExtContacts, so the type
			// created here has to stay the one they expect.
			return new ClusterExtContacts();
        }

        /// <summary>
        /// copy the values from the specified business object
        /// </summary>
        /// <param name="src">the source business object of this copy
        /// must be the same type of this</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            //Make sure the base copy succeeds (rethrows any exception thrown there).
            base.OnCopyFrom(src) ;

            // This cast runs after the base copy. If src is another type, the InvalidCastException
            // comes after the base part has already been copied. A null src that gets past the
            // base throws on the first contact read.
            ClusterExternalContactsType extCnt = (ClusterExternalContactsType) src ;

            //Copy the contacts settings
            this.Contact1 = extCnt.Contact1 ;
            // These assignments go through the setters, as in CopyFromSubMethod, so there is one
            // change event per contact that differs.
            this.Contact2 = extCnt.Contact2 ;
            this.Contact3 = extCnt.Contact3 ;
            this.Contact4 = extCnt.Contact4 ;
        }

        /// <summary>
        /// copy the values from a serializer
        /// </summary>
        /// <param name="serObj">the source serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            //Make sure the base copy succeeds (rethrows any exception thrown there).
            base.OnCopyFromSerializer(serObj) ;

			//Copy the contacts settings
			this.Contact1 = ExtContactsHelper.MapMode(((ClusterExtContacts)serObj).Contact1) ;
			// The serializer uses its own contact type, converted by ExtContactsHelper.MapMode in
			// both directions. The two conversions must stay in step so that writing and then
			// reading a method gives back the same four modes. serObj is cast again on every line,
			// so a wrong type already fails on Contact1, after the base copy has run.
			this.Contact2 = ExtContactsHelper.MapMode(((ClusterExtContacts)serObj).Contact2);
			this.Contact3 = ExtContactsHelper.MapMode(((ClusterExtContacts)serObj).Contact3);
			this.Contact4 = ExtContactsHelper.MapMode(((ClusterExtContacts)serObj).Contact4);
        }

        /// <summary>
        /// copy the values from the business object to the serializer
        /// </summary>
        /// <param name="serObj">the serializer object to be filled in</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            //Make sure the base copy succeeds (rethrows any exception thrown there).
            base.OnCopyToSerializer(serObj) ;

			//Copy the contacts settings
			((ClusterExtContacts)serObj).Contact1 = ExtContactsHelper.MapMode(this.Contact1) ;
			((ClusterExtContacts)serObj).Contact2 = ExtContactsHelper.MapMode(this.Contact2);
			((ClusterExtContacts)serObj).Contact3 = ExtContactsHelper.MapMode(this.Contact3);
			((ClusterExtContacts)serObj).Contact4 = ExtContactsHelper.MapMode(this.Contact4);
        }
        #endregion CreateSerilizerObject, OnCopyFrom, OnCopyFromSerializer, OnCopyToSerializer
    }
}
