using System.ComponentModel;
using Ser = Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Ba = Agilent.DriverBase.BaseTypes;
using Oldcc = Agilent.LCDrivers.ColumnComp.BusinessObjects;
using BO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// essentials on the column which is built into the cartridge
    /// </summary>
    public sealed class ColumnCompTagType: BO.StatusPart, IIdTag          
    {
        #region construction

        /// <summary>
        /// Builds an empty tag for the given status root. The geometry object is created and
        /// registered as a nested object before the other fields are set. Text fields start as
        /// empty strings and numbers start at zero, so readers see neither null nor old data. The
        /// unit, format string and input mask fields are not set here and start as null.
        /// </summary>
        public ColumnCompTagType( ColumnCompClusterStatus root )
            : base( root )
        {
            geometryField = new ColumnCompIdTagGeometryType( root );
            // Registering the geometry lets the base class treat it as a nested part of this
            // object.
            RegisterNestedObject( geometryField );

            stateField = ColumnCompIdTagStateEnum.Undefined;
            descriptionField = "";
            particleSizeField = 0;
            productNumberField = "";
            serialNumberField = "";
            batchNumberField = "";
            voidVolumeField = 0;
            maxPressureField = 0;
            maxTemperatureField = 0;
            maxPHField = 0;
            injectionsField = 0;
            commentField = "";
        }

        /// <summary>
        /// Builds a tag tied to defaultData. The geometry is built from the geometry of
        /// defaultData, but the tag's own fields still start empty or at zero, the same as in the
        /// other constructor.
        /// </summary>
        public ColumnCompTagType( ColumnCompClusterStatus root, ColumnCompTagType defaultData )
            : base( root, defaultData )
        {
            // defaultData must not be null, because its geometry is read here.
            geometryField = new ColumnCompIdTagGeometryType( root, defaultData.Geometry );
            RegisterNestedObject( geometryField );

            stateField = ColumnCompIdTagStateEnum.Undefined;
            descriptionField = "";
            particleSizeField = 0;
            productNumberField = "";
            serialNumberField = "";
            batchNumberField = "";
            voidVolumeField = 0;
            maxPressureField = 0;
            maxTemperatureField = 0;
            maxPHField = 0;
            injectionsField = 0;
            commentField = "";
        }

        /// <summary>
        /// Maps the stored state enum to this type's enum member by member. Any other value throws,
        /// which stops the read from stored form.
        /// </summary>
        private static ColumnCompIdTagStateEnum MapState( Ser.ColumnCompIdTagStateEnum src )
        {
            switch( src )
            {
                case Ser.ColumnCompIdTagStateEnum.NotPresent:          return ColumnCompIdTagStateEnum.NotPresent;
                case Ser.ColumnCompIdTagStateEnum.Inserted:            return ColumnCompIdTagStateEnum.Inserted;
                case Ser.ColumnCompIdTagStateEnum.ReadingData:         return ColumnCompIdTagStateEnum.ReadingData;
                case Ser.ColumnCompIdTagStateEnum.Undefined: return ColumnCompIdTagStateEnum.Undefined;
                default:                                               throw new System.Exception( "invalid ColumnCompIdTagStateEnum" );
            }
        }

        /// <summary>
        /// Maps this type's state enum to the stored state enum. Any value without a case throws,
        /// which stops the write to stored form.
        /// </summary>
        private static Ser.ColumnCompIdTagStateEnum MapState( ColumnCompIdTagStateEnum src )
        {
            switch( src )
            {
                case ColumnCompIdTagStateEnum.NotPresent:          return Ser.ColumnCompIdTagStateEnum.NotPresent;
                case ColumnCompIdTagStateEnum.Inserted:            return Ser.ColumnCompIdTagStateEnum.Inserted;
                case ColumnCompIdTagStateEnum.ReadingData:         return Ser.ColumnCompIdTagStateEnum.ReadingData;
                case ColumnCompIdTagStateEnum.Undefined:           return Ser.ColumnCompIdTagStateEnum.Undefined;
                default:                                           throw new System.Exception( "invalid ColumnCompIdTagStateEnum" );
            }
        }

        /// <summary>
        /// Maps the state enum of the older status objects. Only Inserted, NotPresent and
        /// ReadingData are handled; any other value throws before any content is copied.
        /// </summary>
        private static ColumnCompIdTagStateEnum MapState( Oldcc.ColumnCompIdTagStateEnum src )
        {
            switch( src )
            {
                case Oldcc.ColumnCompIdTagStateEnum.Inserted:              return ColumnCompIdTagStateEnum.Inserted;
                case Oldcc.ColumnCompIdTagStateEnum.NotPresent:            return ColumnCompIdTagStateEnum.NotPresent;
                case Oldcc.ColumnCompIdTagStateEnum.ReadingData:           return ColumnCompIdTagStateEnum.ReadingData;
                default:                                                   throw new System.Exception( "invalid ColumnCompIdTagStateEnum" );
            }
        }

        /// <summary>
        /// Fills the tag from an older column compartment status object. Each value goes through
        /// its property setter, so every field that differs raises its own change notification, one
        /// per field, in the order written here. If MapState throws on an unknown state, none of
        /// the content fields are copied.
        /// </summary>
        void IIdTag.CopyFromColumnCompStatus( Oldcc.IIdTag source )
        {
            State = MapState( source.State );
            Description = source.Content.Description;
            // Diameter and length are set one by one on the existing geometry object rather than
            // replacing it, so the nested object registered in the constructor stays the same
            // instance.
            Geometry.Diameter = source.Content.Diameter;
            Geometry.Length = source.Content.Length;
            ParticleSize = source.Content.ParticleSize;
            ProductNumber = source.Content.ProductNumber;
            SerialNumber = source.Content.SerialNumber;
            BatchNumber = source.Content.BatchNumber;
            VoidVolume = source.Content.VoidVolume;
            MaxPressure = source.Content.MaxPressure;
            MaxTemperature = source.Content.MaxTemperature;
            MaxPH = source.Content.MaxPH;
            Injections = source.Content.Injections;
            Comment = source.Content.Comment;
        }

        #endregion construction

        #region data

        /// <summary>
        /// Gets or sets the state of the cartridge.
        /// </summary>
        /// <value>The state.</value>
        public ColumnCompIdTagStateEnum State
        {
            get { return stateField; }
            set
            {
                // All setters follow the same rule: a change notification is raised only when the
                // new value differs, so assigning the same value again raises no notification.
                // Strings are compared by value.
                if( stateField != value )
                {
                    stateField = value;
                    OnPropertyChanged( "State" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the description of the content cluster.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return descriptionField; }
            set
            {
                if( descriptionField != value )
                {
                    descriptionField = value;
                    OnPropertyChanged( "Description" );
                }
            }
        }

        /// <summary>
        /// Gets the geometry of the cartridge in millimeters.
        /// </summary>
        /// <value>The geometry.</value>
        public ColumnCompIdTagGeometryType Geometry
        {
            // There is no setter, so the geometry instance created in the constructor is kept for
            // the whole life of the object.
            get { return geometryField; }
        }

        /// <summary>
        /// The interface exposes the same geometry object as the public property.
        /// </summary>
        IIdTagGeometry IIdTag.Geometry
        {
            get { return Geometry; }
        }

        /// <summary>
        /// Gets or sets the diameter of the particles used as stationary phase [micrometer].
        /// </summary>
        /// <value>The size of the particle.</value>
        public double ParticleSize
        {
            get { return particleSizeField; }
            set
            {
                // Doubles are compared with !=, so NaN never equals itself. Assigning NaN
                // therefore raises a notification every time, even when the field already holds
                // NaN.
                if( particleSizeField != value )
                {
                    particleSizeField = value;
                    OnPropertyChanged( "ParticleSize" );
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the product number of the column.
        /// </summary>
        /// <value>The product number.</value>
        public string ProductNumber
        {
            get { return productNumberField; }
            set
            {
                if( productNumberField != value )
                {
                    productNumberField = value;
                    OnPropertyChanged( "ProductNumber" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the serial number of the column.
        /// </summary>
        /// <value>The serial number.</value>
        public string SerialNumber
        {
            get { return serialNumberField; }
            set
            {
                if( serialNumberField != value )
                {
                    serialNumberField = value;
                    OnPropertyChanged( "SerialNumber" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the batch production number of the column.
        /// </summary>
        /// <value>The batch number.</value>
        public string BatchNumber
        {
            get { return batchNumberField; }
            set
            {
                if( batchNumberField != value )
                {
                    batchNumberField = value;
                    OnPropertyChanged( "BatchNumber" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the Void Volume [in Milliliter].
        /// </summary>
        /// <value>The void volume.</value>
        public double VoidVolume
        {
            get { return voidVolumeField; }
            set
            {
                if( voidVolumeField != value )
                {
                    voidVolumeField = value;
                    OnPropertyChanged( "VoidVolume" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum pressure for using the column [Bar].
        /// </summary>
        /// <value>The max pressure.</value>
        public int MaxPressure
        {
            get { return maxPressureField; }
            set
            {
                if( maxPressureField != value )
                {
                    maxPressureField = value;
                    OnPropertyChanged( "MaxPressure" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum temperature the column was designed for. [degree Celsius, Centigrade].
        /// </summary>
        /// <value>The max temperature.</value>
        public int MaxTemperature
        {
            get { return maxTemperatureField; }
            set
            {
                if( maxTemperatureField != value )
                {
                    maxTemperatureField = value;
                    OnPropertyChanged( "MaxTemperature" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum pH value.
        /// </summary>
        /// <value>The max pH.</value>
        public double MaxPH
        {
            get { return maxPHField; }
            set
            {
                if( maxPHField != value )
                {
                    maxPHField = value;
                    OnPropertyChanged( "MaxPH" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the count of accumulated injections.
        /// </summary>
        /// <value>The injections.</value>
        public int Injections
        {
            get { return injectionsField; }
            set
            {
                if( injectionsField != value )
                {
                    injectionsField = value;
                    OnPropertyChanged( "Injections" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the informal column history (comment field).
        /// </summary>
        /// <value>The comment.</value>
        public string Comment
        {
            get { return commentField; }
            set
            {
                if( commentField != value )
                {
                    commentField = value;
                    OnPropertyChanged( "Comment" );
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of the number version of "ParticleSize".
        /// </summary>
        /// <value>
        /// The unit of "ParticleSize".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string ParticleSize_Unit
        {
            get { return particleSize_UnitField; }
            set
            {
                if (particleSize_UnitField != value)
                {
                    particleSize_UnitField = value;
                    OnPropertyChanged("ParticleSize_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred format specifier of the number version of "ParticleSize".
        /// </summary>
        /// <value>
        /// The format specifier of "ParticleSize".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string ParticleSize_FormatString
        {
            get { return particleSize_FormatStringField; }
            set
            {
                if (particleSize_FormatStringField != value)
                {
                    particleSize_FormatStringField = value;
                    OnPropertyChanged("ParticleSize_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the broadest allowed input format of the number version of "ParticleSize".
        /// </summary>
        /// <value>
        /// The input format of "ParticleSize".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string ParticleSize_InputMask
        {
            get { return particleSize_InputMaskField; }
            set
            {
                if (particleSize_InputMaskField != value)
                {
                    particleSize_InputMaskField = value;
                    OnPropertyChanged("ParticleSize_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of the number version of "VoidVolume".
        /// </summary>
        /// <value>
        /// The unit of "VoidVolume".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string VoidVolume_Unit
        {
            get { return voidVolume_UnitField; }
            set
            {
                if (voidVolume_UnitField != value)
                {
                    voidVolume_UnitField = value;
                    OnPropertyChanged("VoidVolume_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred format specifier of the number version of "VoidVolume".
        /// </summary>
        /// <value>
        /// The format specifier of "VoidVolume".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string VoidVolume_FormatString
        {
            get { return voidVolume_FormatStringField; }
            set
            {
                if (voidVolume_FormatStringField != value)
                {
                    voidVolume_FormatStringField = value;
                    OnPropertyChanged("VoidVolume_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the broadest allowed input format of the number version of "VoidVolume".
        /// </summary>
        /// <value>
        /// The input format of "VoidVolume".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string VoidVolume_InputMask
        {
            get { return voidVolume_InputMaskField; }
            set
            {
                if (voidVolume_InputMaskField != value)
                {
                    voidVolume_InputMaskField = value;
                    OnPropertyChanged("VoidVolume_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of the number version of "MaxPressure".
        /// </summary>
        /// <value>
        /// The unit of "MaxPressure".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string MaxPressure_Unit
        {
            get { return maxPressure_UnitField; }
            set
            {
                if (maxPressure_UnitField != value)
                {
                    maxPressure_UnitField = value;
                    OnPropertyChanged("MaxPressure_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred format specifier of the number version of "MaxPressure".
        /// </summary>
        /// <value>
        /// The format specifier of "MaxPressure".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string MaxPressure_FormatString
        {
            get { return maxPressure_FormatStringField; }
            set
            {
                if (maxPressure_FormatStringField != value)
                {
                    maxPressure_FormatStringField = value;
                    OnPropertyChanged("MaxPressure_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the broadest allowed input format of the number version of "MaxPressure".
        /// </summary>
        /// <value>
        /// The input format of "MaxPressure".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string MaxPressure_InputMask
        {
            get { return maxPressure_InputMaskField; }
            set
            {
                if (maxPressure_InputMaskField != value)
                {
                    maxPressure_InputMaskField = value;
                    OnPropertyChanged("MaxPressure_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit of the number version of "MaxTemperature".
        /// </summary>
        /// <value>
        /// The unit of "MaxTemperature".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string MaxTemperature_Unit
        {
            get { return maxTemperature_UnitField; }
            set
            {
                if (maxTemperature_UnitField != value)
                {
                    maxTemperature_UnitField = value;
                    OnPropertyChanged("MaxTemperature_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the preferred format specifier of the number version of "MaxTemperature".
        /// </summary>
        /// <value>
        /// The format specifier of "MaxTemperature".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string MaxTemperature_FormatString
        {
            get { return maxTemperature_FormatStringField; }
            set
            {
                if (maxTemperature_FormatStringField != value)
                {
                    maxTemperature_FormatStringField = value;
                    OnPropertyChanged("MaxTemperature_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the broadest allowed input format of the number version of "MaxTemperature".
        /// </summary>
        /// <value>
        /// The input format of "MaxTemperature".
        /// </value>
        [BO.NoLimitCheck(true)]
        [BO.IncludeIntoReport(false)]
        public string MaxTemperature_InputMask
        {
            get { return maxTemperature_InputMaskField; }
            set
            {
                if (maxTemperature_InputMaskField != value)
                {
                    maxTemperature_InputMaskField = value;
                    OnPropertyChanged("MaxTemperature_InputMask");
                }
            }
        }

        #endregion data

        #region internal state

        private ColumnCompIdTagStateEnum stateField;
        private string descriptionField;
        private ColumnCompIdTagGeometryType geometryField;
        private double particleSizeField;
        private string productNumberField;
        private string serialNumberField;
        private string batchNumberField;
        private double voidVolumeField;
        private int maxPressureField;
        private int maxTemperatureField;
        private double maxPHField;
        private int injectionsField;
        private string commentField;
        private string particleSize_UnitField;
        private string particleSize_FormatStringField;
        private string particleSize_InputMaskField;
        private string voidVolume_UnitField;
        private string voidVolume_FormatStringField;
        private string voidVolume_InputMaskField;
        private string maxPressure_UnitField;
        private string maxPressure_FormatStringField;
        private string maxPressure_InputMaskField;
        private string maxTemperature_UnitField;
        private string maxTemperature_FormatStringField;
        private string maxTemperature_InputMaskField;

        #endregion internal state

        #region framework

        #region serialization

        /// <summary>
        /// Supplies the empty stored-form object that OnCopyToSerializer later fills.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Ser.ColumnCompTagType();
        }

        /// <summary>
        /// Copies every value, including the unit, format string and input mask properties, from
        /// another instance of this type. The cast throws if src is of another type. The base copy
        /// runs first, and each assignment raises a change notification only when the value
        /// differs.
        /// </summary>
        protected override void OnCopyFrom( BO.IBusinessObject src )
        {
            base.OnCopyFrom( src );
            var srcObj = (ColumnCompTagType) src;
            State = srcObj.State;
            Description = srcObj.Description;
            // The geometry copies itself into the existing nested object, so the registration made
            // in the constructor stays valid.
            Geometry.CopyFrom( srcObj.Geometry );
            ParticleSize = srcObj.ParticleSize;
            ProductNumber = srcObj.ProductNumber;
            SerialNumber = srcObj.SerialNumber;
            BatchNumber = srcObj.BatchNumber;
            VoidVolume = srcObj.VoidVolume;
            MaxPressure = srcObj.MaxPressure;
            MaxTemperature = srcObj.MaxTemperature;
            MaxPH = srcObj.MaxPH;
            Injections = srcObj.Injections;
            Comment = srcObj.Comment;
            ParticleSize_Unit = srcObj.ParticleSize_Unit;
            ParticleSize_FormatString = srcObj.ParticleSize_FormatString;
            ParticleSize_InputMask = srcObj.ParticleSize_InputMask;
            VoidVolume_Unit = srcObj.VoidVolume_Unit;
            VoidVolume_FormatString = srcObj.VoidVolume_FormatString;
            VoidVolume_InputMask = srcObj.VoidVolume_InputMask;
            MaxPressure_Unit = srcObj.MaxPressure_Unit;
            MaxPressure_FormatString = srcObj.MaxPressure_FormatString;
            MaxPressure_InputMask = srcObj.MaxPressure_InputMask;
            MaxTemperature_Unit = srcObj.MaxTemperature_Unit;
            MaxTemperature_FormatString = srcObj.MaxTemperature_FormatString;
            MaxTemperature_InputMask = srcObj.MaxTemperature_InputMask;
        }

        /// <summary>
        /// Reads the tag back from its stored form. The unit, format string and input mask
        /// properties are not part of the stored form, so they keep whatever values they had before
        /// this call.
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            var srcObj = (Ser.ColumnCompTagType) serObj;
            // The stored state is first mapped to this enum and then passed through FromSerEnum,
            // so a stored value outside the four handled cases throws in MapState before any later
            // field is read, and the fields that follow keep their previous values.
            State = FromSerEnum<ColumnCompIdTagStateEnum>(MapState(srcObj.State));
            Description = FromSerString(srcObj.Description);
            // The geometry is filled in place, so the registered nested object is not replaced.
            FromSerObject(Geometry, srcObj.Geometry);
            ParticleSize = FromSerDouble(srcObj.ParticleSize);
            ProductNumber = FromSerString(srcObj.ProductNumber);
            SerialNumber = FromSerString(srcObj.SerialNumber);
            BatchNumber = FromSerString(srcObj.BatchNumber);
            VoidVolume = FromSerDouble(srcObj.VoidVolume);
            MaxPressure = FromSerInt(srcObj.MaxPressure);
            MaxTemperature = FromSerInt(srcObj.MaxTemperature);
            MaxPH = FromSerDouble(srcObj.MaxPH);
            Injections = FromSerInt(srcObj.Injections);
            Comment = FromSerString(srcObj.Comment);
        }

        /// <summary>
        /// Writes the tag into its stored form. The numeric values are written as they are, and
        /// only the strings and the nested geometry pass through conversion helpers.
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );
            var dstObj = (Ser.ColumnCompTagType) serObj;
            // The state is mapped back to the stored enum type; NotPresent, Inserted,
            // ReadingData and Undefined each map to the member of the same name.
            dstObj.State = MapState( State );
            dstObj.Description = ToSerString(Description);
            // A new stored geometry object is built from the current geometry and assigned to the
            // stored tag.
            dstObj.Geometry = ToSerObject<Ser.ColumnCompIdTagGeometryType>(Geometry);
            dstObj.ParticleSize = ParticleSize;
            dstObj.ProductNumber = ToSerString(ProductNumber);
            dstObj.SerialNumber = ToSerString(SerialNumber);
            dstObj.BatchNumber = ToSerString(BatchNumber);
            dstObj.VoidVolume = VoidVolume;
            dstObj.MaxPressure = MaxPressure;
            dstObj.MaxTemperature = MaxTemperature;
            dstObj.MaxPH = MaxPH;
            dstObj.Injections = Injections;
            dstObj.Comment = ToSerString(Comment);
        }

        #endregion serialization

        #endregion framework
    }
}
