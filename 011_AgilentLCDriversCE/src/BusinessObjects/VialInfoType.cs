namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using DBBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object type module for BO type VialInfoType. 
    /// <list type="bullet">
    /// <description>Preconditions:
    /// There are no preconditions to satisfy in order to use properties included in the module.
    /// </description>
    /// <item>
    /// <term>Selector:</term>
    /// <description>Used to select subsets of instances contained in collections. The selector structure matches the business object structure.</description>
    /// </item>
    /// <item>
    /// <term>Scope:</term>
    /// <description>Generic type to store instances of this business object type. Defined by means of an aggregation relationship of the business object structure.</description>
    /// </item>
    /// </list>
    /// </summary>
    public sealed class VialInfoType : DBBO.StatusPart, IVialInfo
    {
        /// <summary>
        /// The vial number and content have no unit, format or mask companions, so both members are
        /// serialized.
        /// </summary>
        private int vialNumberField;
        private string vialContentField;

        /// <summary>
        /// Initializes a new instance of the <see cref="VialInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        public VialInfoType(CEStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VialInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        /// <param name="defaultData">The default object to use</param>
        public VialInfoType(CEStatus root, VialInfoType defaultData)
            : base(root, defaultData)
        {
        }
        
        /// <summary>
        /// Gets or sets the <see cref="VialNumber"/> property of <see cref="VialInfoType"/>.
        /// </summary>
        public int VialNumber
        {
            get
            {
                return this.vialNumberField;
            }

            set
            {
                // An unchanged vial number raises no notification.
                if (this.vialNumberField != value)
                {
                    this.vialNumberField = value;
                    this.OnPropertyChanged("VialNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="VialContent"/> property of <see cref="VialInfoType"/>.
        /// </summary>
        public string VialContent
        {
            get
            {
                return this.vialContentField;
            }

            set
            {
                // The content comparison is ordinal, so null and empty count as different values.
                if (this.vialContentField != value)
                {
                    this.vialContentField = value;
                    this.OnPropertyChanged("VialContent");
                }
            }
        }

        /// <summary>
        /// Create the serializer object for serialization 
        /// </summary>
        /// <returns>Serialization object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.VialInfoType();
        }

        /// <summary>
        /// Copy business object into this instance. 
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(DBBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source that is not a VialInfoType throws InvalidCastException.
            VialInfoType obj = (VialInfoType)src;
            this.VialNumber = obj.VialNumber;
            // A null content in the source is copied as null here, unlike the serializer path,
            // which turns null into empty.
            this.VialContent = obj.VialContent;
        }

        /// <summary>
        /// Copy from serializer object. 
        /// </summary>
        /// <param name="serObj">The source serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.VialInfoType obj = (Agilent.LCDrivers.CE.Serializer.VialInfoType)serObj;
            // The vial number is restored before the content, so listeners notified about the
            // number still see the old content.
            this.VialNumber = DBBO.BusinessObject.FromSerInt(obj.VialNumber);
            // Both a null and an empty stored content become string.Empty. A record restored from
            // the stored form therefore never holds null content, and FromSerString is only called
            // on text that is present.
            if (string.IsNullOrEmpty(obj.VialContent))
            {
                this.VialContent = string.Empty;
            }
            else
            {
                this.VialContent = DBBO.BusinessObject.FromSerString(obj.VialContent);
            }
        }

        /// <summary>
        /// Copy into serializer object.
        /// </summary>
        /// <param name="serObj">The destination serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.VialInfoType obj = (Agilent.LCDrivers.CE.Serializer.VialInfoType)serObj;
            obj.VialNumber = this.VialNumber;
            // A null content is written as null. Reading it back turns it into empty, so a round
            // trip does not preserve null.
            obj.VialContent = this.VialContent;
        }
    }
}
