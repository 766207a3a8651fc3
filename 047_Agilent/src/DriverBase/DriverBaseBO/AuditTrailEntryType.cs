namespace Agilent.DriverBase.DriverBaseBO {
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// Class containing all needed information for one entry in an audit trail.
    /// </summary>
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [XmlTypeAttribute(AnonymousType = true)]
    [Serializable]
    public class AuditTrailEntryType : IAuditTrailEntry {

        /// <summary>
        /// Holds the underscore-joined property path built by AuditTrailHelper, such as "Pump_Flow"
        /// or "Pump_Steps_[]".
        /// </summary>
        private string m_ID = "";
        private OperationEnum m_operation;
        private object m_OldObject = null;
        private object m_NewObject = null;
        private string m_OldUnit = "";
        private string m_NewUnit = "";
        private string m_OldFormatstring = "";
        private string m_NewFormatstring = "";
        /// <summary>
        /// The constructor never sets this text, so it stays "" until assigned. AuditTrail's text
        /// format concatenates this field.
        /// </summary>
        private string m_AuditTrailText = "";
        /// <summary>
        /// -1 means the entry has no row index, which is always the case for scalar and object
        /// entries.
        /// </summary>
        private int m_OldRowIndex = -1;
        private int m_NewRowIndex = -1;
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailEntryType"/> class.
        /// </summary>
        public AuditTrailEntryType() { ;}


         /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailEntryType"/> class.
        /// </summary>
        /// <param name="ID">The ID.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="oldobject">The oldobject.</param>
        /// <param name="newobject">The newobject.</param>
        public AuditTrailEntryType(string ID, OperationEnum operation, object oldobject, object newobject, string oldUnit, string newUnit, string oldFormatstring, string newFormatstring, int oldrowindex, int newrowindex) {
            // The parameter order is old unit, new unit, old format, new format. The insert
            // helpers rely on this order when they fill one side and leave the other "".
            this.m_ID = ID;
            this.m_operation = operation;
            this.m_OldObject = oldobject;
            this.m_NewObject = newobject;
            this.m_OldRowIndex = oldrowindex;
            this.m_NewRowIndex = newrowindex;
            this.m_NewUnit = newUnit;
            this.m_OldUnit = oldUnit;
            this.m_NewFormatstring = newFormatstring;
            this.m_OldFormatstring = oldFormatstring;
        }


        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [XmlIgnore()]
        public string ID {
            get { return this.m_ID; }
            set {
                if (value != this.m_ID) {
                    this.m_ID = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the operation.
        /// </summary>
        /// <value>The operation.</value>
        public OperationEnum Operation {
            get { return this.m_operation; }
            set {
                if (value != this.m_operation) {
                    this.m_operation = value;
                }
            }
        }



        /// <summary>
        /// Gets or sets the object of the property before change
        /// </summary>
        /// <value>The old object.</value>
        [XmlIgnore()]
        public Object OldObject {
            get { return this.m_OldObject; }
            set {
                // For object values, != is a reference comparison, so an equal but distinct object
                // is still stored.
                if (value != this.m_OldObject) {
                    this.m_OldObject = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the object of the property after change
        /// </summary>
        /// <value>The new object.</value>
        [XmlIgnore()]
        public Object NewObject {
            get { return this.m_NewObject; }
            set {
                if (value != this.m_NewObject) {
                    this.m_NewObject = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the unit of the property before change
        /// </summary>
        /// <value>The old unit.</value>
        [XmlIgnore()]
        public String OldUnit {
            get { return this.m_OldUnit; }
            set {
                if (value != this.m_OldUnit) {
                    this.m_OldUnit = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the unit of the property after change
        /// </summary>
        /// <value>The new unit.</value>
        [XmlIgnore()]
        public String NewUnit {
            get { return this.m_NewUnit; }
            set {
                if (value != this.m_NewUnit) {
                    this.m_NewUnit = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the display format of the property before change
        /// </summary>
        /// <value>The old format string.</value>
        [XmlIgnore()]
        public String OldFormatString {
            get { return this.m_OldFormatstring; }
            set {
                if (value != this.m_OldFormatstring) {
                    this.m_OldFormatstring = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the display format of the property after change
        /// </summary>
        /// <value>The new format string.</value>
        [XmlIgnore()]
        public String NewFormatString {
            get { return this.m_NewFormatstring; }
            set {
                if (value != this.m_NewFormatstring) {
                    this.m_NewFormatstring = value;
                }
            }
        }

        
        /// <summary>
        /// Gets or sets the row index of the element before change
        /// </summary>
        /// <value>The row index.</value>
        [XmlIgnore()]
        public int OldRowIndex {
            get { return this.m_OldRowIndex; }
            set {
                if (value != this.m_OldRowIndex) {
                    this.m_OldRowIndex = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the row index of the element after change
        /// </summary>
        /// <value>The row index.</value>
        [XmlIgnore()]
        public int NewRowIndex {
            get { return this.m_NewRowIndex; }
            set {
                if (value != this.m_NewRowIndex) {
                    this.m_NewRowIndex = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the audit trail text
        /// </summary>
        /// <value>The audit trail text.</value>
        public String AuditTrailText {
            // Not excluded from XML, so the text appears in the serialized entry alongside
            // Operation.
            get { return this.m_AuditTrailText; }
            set {
                if (value != this.m_AuditTrailText) {
                    this.m_AuditTrailText = value;
                }
            }
        }

    }
}
