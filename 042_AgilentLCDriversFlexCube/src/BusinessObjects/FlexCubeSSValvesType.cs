/*
 * Groups the settings of two valves, SSVA and SSVB, each a FlexCubeSSValveType. Both constructors
 * create the two children and register them as nested objects. The limit-aware constructor builds
 * each child from the matching child of the lower, upper, full-default and default parents.
 * Copying from another instance copies into the existing children rather than swapping references.
 * Deserialization chooses between plain reads and reads that also receive the FullDefault
 * children, depending on ContainsInfrastructureData.
 */
using Agilent.DriverBase.DriverBaseBO;
using Bo = Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    public sealed class FlexCubeSSValvesType : MethodPart, IFlexCubeSSValvesType {

        #region Member variables

        private FlexCubeSSValveType m_sSVAField;
        private FlexCubeSSValveType m_sSVBField;

        #endregion // Member variables

        #region Constructors

        public FlexCubeSSValvesType(FlexCubeMethod root, DataType type) : base(root, type) {
            // Both children share this object's root and data type.
            this.m_sSVAField = new FlexCubeSSValveType(root, type);
            this.m_sSVBField = new FlexCubeSSValveType(root, type);
            // Registration ties the children to this part as nested objects. Both constructors do
            // it after creating the children.
            this.RegisterNestedObject(this.m_sSVAField);
            this.RegisterNestedObject(this.m_sSVBField);
        }

        public FlexCubeSSValvesType(FlexCubeMethod root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {
            // Each limit parent is cast to FlexCubeSSValvesType and its SSVA taken. A null parent
            // passes null, so a missing limit stays missing for the child too.
            this.m_sSVAField = new FlexCubeSSValveType(root,
                (lower != null) ? ((FlexCubeSSValvesType)lower).SSVA : null, 
                (upper != null) ? ((FlexCubeSSValvesType)upper).SSVA : null, 
                (fullDefault != null) ? ((FlexCubeSSValvesType)fullDefault).SSVA : null, 
                (defaultData != null) ? ((FlexCubeSSValvesType)defaultData).SSVA : null);
            this.m_sSVBField = new FlexCubeSSValveType(root,
                (lower != null) ? ((FlexCubeSSValvesType)lower).SSVB : null,
                (upper != null) ? ((FlexCubeSSValvesType)upper).SSVB : null,
                (fullDefault != null) ? ((FlexCubeSSValvesType)fullDefault).SSVB : null,
                (defaultData != null) ? ((FlexCubeSSValvesType)defaultData).SSVB : null);
            this.RegisterNestedObject(this.m_sSVAField);
            this.RegisterNestedObject(this.m_sSVBField);
        }

        #endregion // Constructors

        #region Properties

	    /// <summary>
	    /// Replacing the child reference raises SSVA but does not register the new object as
	    /// nested; the constructors do that registration.
	    /// </summary>
	    public FlexCubeSSValveType SSVA {
            get { return this.m_sSVAField; }
            set {
                if ((this.m_sSVAField != value)) {
                    this.m_sSVAField = value;
                    this.OnPropertyChanged("SSVA");
                }
            }
        }
        /// <summary>
        /// The explicit interface member returns the backing field typed as IFlexCubeSSValveType.
        /// </summary>
        IFlexCubeSSValveType IFlexCubeSSValvesType.SSVA { get { return m_sSVAField; } }

	    public FlexCubeSSValveType SSVB {
            get { return this.m_sSVBField; }
            set {
                if ((this.m_sSVBField != value)) {
                    this.m_sSVBField = value;
                    this.OnPropertyChanged("SSVB");
                }
            }
        }
        IFlexCubeSSValveType IFlexCubeSSValvesType.SSVB { get { return m_sSVBField; } }

        #endregion // Properties

        #region Overrides

        protected override object CreateSerializerObject() {
            return new LCDrivers.FlexCube.Serializer.FlexCubeSSValvesType();
        }

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            FlexCubeSSValvesType x = (FlexCubeSSValvesType)src;
            // Copies values into the existing children, so the instances registered in the
            // constructor stay in place.
            this.SSVA.CopyFrom(x.SSVA);
            this.SSVB.CopyFrom(x.SSVB);
        }

        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.FlexCube.Serializer.FlexCubeSSValvesType x = (LCDrivers.FlexCube.Serializer.FlexCubeSSValvesType)serObj;
            // With infrastructure data, both children are read from the serializer alone.
            if (this.ContainsInfrastructureData) {
                FromSerObject(this.SSVA, x.SSVA);
                FromSerObject(this.SSVB, x.SSVB);
            }
            else {
                // Otherwise each child read also receives the matching FullDefault child and true.
                // This branch needs FullDefault to be a non-null FlexCubeSSValvesType, or the cast
                // or member access fails.
                FromSerObject(this.SSVA, x.SSVA, ((FlexCubeSSValvesType)this.FullDefault).SSVA, true);
                FromSerObject(this.SSVB, x.SSVB, ((FlexCubeSSValvesType)this.FullDefault).SSVB, true);
            }
        }

        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            LCDrivers.FlexCube.Serializer.FlexCubeSSValvesType x = (LCDrivers.FlexCube.Serializer.FlexCubeSSValvesType)serObj;
            // Each child is converted to its own serializer object through ToSerObject and
            // attached to the parent serializer object.
            x.SSVA = ToSerObject<LCDrivers.FlexCube.Serializer.FlexCubeSSValveType>(this.SSVA);
            x.SSVB = ToSerObject<LCDrivers.FlexCube.Serializer.FlexCubeSSValveType>(this.SSVB);
        }

        #endregion // Overrides
    }
}
