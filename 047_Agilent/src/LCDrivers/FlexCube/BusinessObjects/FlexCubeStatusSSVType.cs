/*
 * Groups the solvent selection valve status into three children: a lock state and two valves, SSVA
 * and SSVB. All of them are created against the shared root and registered as nested objects.
 * Copying from another instance, reading from a serializer object and writing to one each visit
 * the children in the same order: lock state, SSVA, then SSVB. Unlike the root status, writing
 * passes no Specified flag, so all three children are always handed to ToSerObject.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeStatusSSVType : StatusPart, IFlexCubeStatusSSVType, IFlexCubeStatusPart
    {
        private FlexCubeStatusLockStateType m_lockStateField;
        private FlexCubeStatusSSValveType m_sSVAField;
        private FlexCubeStatusSSValveType m_sSVBField;

        /// <summary>
        /// regular c'tor.
        /// </summary>
        /// <param name="root">root object ( to contain config data.)</param>
        public FlexCubeStatusSSVType(FlexCubeStatus root)
            : base(root)
        {
            // Children receive the root status, not this part, so they reach the same
            // configuration as every other part.
            m_lockStateField = new FlexCubeStatusLockStateType(root);
            m_sSVAField = new FlexCubeStatusSSValveType(root);
            m_sSVBField = new FlexCubeStatusSSValveType(root);

            // All three children are registered as nested objects of this part. Replacements
            // assigned later through the setters are not registered here.
            RegisterNestedObject(m_lockStateField);
            RegisterNestedObject(m_sSVAField);
            RegisterNestedObject(m_sSVBField);
        }

        /// <summary>
        /// c'tor that initializes the default values used ie for limit checks.
        /// </summary>
        /// <param name="root">root object ( to contain config data.)</param>
        /// <param name="defaultData">Default data for this instance or null.</param>
        public FlexCubeStatusSSVType(FlexCubeStatus root, FlexCubeStatusSSVType defaultData)
            : base(root, defaultData)
        {

            // Each child takes its default from the matching child of defaultData, or null when no
            // default was given.
            m_lockStateField = new FlexCubeStatusLockStateType(root, defaultData != null ? defaultData.LockState : null);
            m_sSVAField = new FlexCubeStatusSSValveType(root, defaultData != null ? defaultData.SSVA : null);
            m_sSVBField = new FlexCubeStatusSSValveType(root, defaultData != null ? defaultData.SSVB : null);

            RegisterNestedObject(m_lockStateField);
            RegisterNestedObject(m_sSVAField);
            RegisterNestedObject(m_sSVBField);
        }        

        /// <summary>
        /// LockState
        /// </summary>
        public FlexCubeStatusLockStateType LockState
        {
            set
            {
                // The setter notifies only when a different object is assigned.
                if (m_lockStateField != value)
                {
                    m_lockStateField = value;
                    OnPropertyChanged("LockState"); 
                }
            }

            get { return m_lockStateField; }
        }


        /// <summary>
        /// The interface view is read-only and returns the same object as the public LockState
        /// property.
        /// </summary>
        IFlexCubeStatusLockStateType IFlexCubeStatusPart.LockState
        {
            get { return this.LockState; }
        }
        
        /// <summary>
        /// SSVA
        /// </summary>
        public FlexCubeStatusSSValveType SSVA
        {
            get { return m_sSVAField; }
            set
            {
                if (m_sSVAField != value)
                {
                    m_sSVAField = value;
                    OnPropertyChanged("SSVA");
                }
            }
        }

        /// <summary>
        /// The interface exposes the valve through its interface type only, with no setter.
        /// </summary>
        IFlexCubeStatusSSValveType IFlexCubeStatusSSVType.SSVA
        {
            get { return m_sSVAField; }
        }
        
        /// <summary>
        /// SSVB
        /// </summary>
        public FlexCubeStatusSSValveType SSVB
        {
            get { return m_sSVBField; }
            set
            {
                if (m_sSVBField != value)
                {
                    m_sSVBField = value;
                    OnPropertyChanged("SSVB");
                }
            }
        }

        IFlexCubeStatusSSValveType IFlexCubeStatusSSVType.SSVB
        {
            get { return m_sSVBField; }
        }
    

        #region BO <-> Serialized Object

        protected override object CreateSerializerObject()
        {
            return new FlexCube.Serializer.FlexCubeStatusSSVType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be this exact type, or the cast throws.
            FlexCubeStatusSSVType source = (FlexCubeStatusSSVType) src;

            // Children are copied in place into the existing objects, so the references held by
            // this part and its registrations stay the same.
            LockState.CopyFrom(source.LockState);
            SSVA.CopyFrom(source.SSVA);
            SSVB.CopyFrom(source.SSVB);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FlexCubeStatusSSVType serStatusPart = (Serializer.FlexCubeStatusSSVType)serObj;
            // Each child reads its own element of the serialized part. The existing child objects
            // are filled rather than replaced.
            BusinessObject.FromSerObject(LockState, serStatusPart.LockState);
            BusinessObject.FromSerObject(SSVA, serStatusPart.SSVA);
            BusinessObject.FromSerObject(SSVB, serStatusPart.SSVB);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FlexCubeStatusSSVType serStatusPart = (Serializer.FlexCubeStatusSSVType)serObj;
            // Every child is written unconditionally, because no Specified flag is passed here,
            // unlike in the root status.
            serStatusPart.LockState = BusinessObject.ToSerObject<Serializer.FlexCubeStatusLockStateType>(LockState);
            serStatusPart.SSVA = BusinessObject.ToSerObject<Serializer.FlexCubeStatusSSValveType>(SSVA);
            serStatusPart.SSVB = BusinessObject.ToSerObject<Serializer.FlexCubeStatusSSValveType>(SSVB);
        }

        #endregion
    }
}
