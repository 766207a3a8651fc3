using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    /// <summary>
    /// Data structure of MethodPumpDescription
    /// </summary>
    public abstract class MethodPumpDescriptionBase : MethodPart, IMethodPumpDescription
    {
        #region attributes

        /// <summary>
        /// Readonly, so the five nested objects stay the same instances for this object's whole
        /// life. Every copy method writes into them rather than replacing them.
        /// </summary>
        private readonly MethodDescriptionIDBase m_descriptionIDField;
        private readonly MethodPumpCharacterizationBase m_characterizationField;
        private readonly MethodPumpParameterTypeBase m_defaultParamsField;
        private readonly MethodPumpParameterTypeBase m_lowerLimitParamsField;
        private readonly MethodPumpParameterTypeBase m_upperLimitParamsField;

        #endregion


        #region constructor and destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Binding root</param>
        /// <param name="type">Type</param>
        protected MethodPumpDescriptionBase(LCMethodBaseType root, DataType type)
            : base(root, type)
        {
            // Each nested object comes from a factory the derived class supplies. The three
            // parameter sets are separate instances from the same factory, built with the same
            // root and type.
            m_descriptionIDField = CreateMethodDescriptionID(root, type);
            m_characterizationField = CreateMethodPumpCharacterization(root, type);
            m_defaultParamsField = CreateMethodPumpParameterType(root, type);
            m_lowerLimitParamsField = CreateMethodPumpParameterType(root, type);
            m_upperLimitParamsField = CreateMethodPumpParameterType(root, type);

            // Registering makes each nested object part of this description. All five are
            // registered right after creation so none is left out.
            RegisterNestedObject(m_descriptionIDField);
            RegisterNestedObject(m_characterizationField);
            RegisterNestedObject(m_defaultParamsField);
            RegisterNestedObject(m_lowerLimitParamsField);
            RegisterNestedObject(m_upperLimitParamsField);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Binding root</param>
        /// <param name="lower">The lower limit BINGO value</param>
        /// <param name="upper">The upper limit BINGO value</param>
        /// <param name="fullDefault">The default value</param>
        /// <param name="defaultValue">The new set value</param>
        protected MethodPumpDescriptionBase(LCMethodBaseType root, MethodPumpDescriptionBase lower, MethodPumpDescriptionBase upper, MethodPumpDescriptionBase fullDefault, MethodPumpDescriptionBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // Every nested object is built from the matching parts of lower, upper, fullDefault
            // and defaultValue. None of the four may be null, since each is read here.
            m_descriptionIDField = CreateMethodDescriptionID(root, lower.DescriptionID, upper.DescriptionID, fullDefault.DescriptionID, defaultValue.DescriptionID);
            m_characterizationField = CreateMethodPumpCharacterization(root, lower.Characterization, upper.Characterization, fullDefault.Characterization, defaultValue.Characterization);
            m_defaultParamsField = CreateMethodPumpParameterType(root, lower.DefaultParams, upper.DefaultParams, fullDefault.DefaultParams, defaultValue.DefaultParams);
            m_lowerLimitParamsField = CreateMethodPumpParameterType(root, lower.LowerLimitParams, upper.LowerLimitParams, fullDefault.LowerLimitParams, defaultValue.LowerLimitParams);
            m_upperLimitParamsField = CreateMethodPumpParameterType(root, lower.UpperLimitParams, upper.UpperLimitParams, fullDefault.UpperLimitParams, defaultValue.UpperLimitParams);

            // Registration order matches the order of creation.
            RegisterNestedObject(m_descriptionIDField);
            RegisterNestedObject(m_characterizationField);
            RegisterNestedObject(m_defaultParamsField);
            RegisterNestedObject(m_lowerLimitParamsField);
            RegisterNestedObject(m_upperLimitParamsField);
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets DescriptionID data
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public MethodDescriptionIDBase DescriptionID
        {
            // The public property gives the concrete base type, while the interface property below
            // returns the same instance as IMethodDescriptionID.
            get
            {
                return m_descriptionIDField;
            }
        }

        /// <summary>
        /// Property for getting or setting the DescriptionID
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        IMethodDescriptionID IMethodPumpDescription.DescriptionID
        {
            get
            {
                return m_descriptionIDField;
            }
        }

        /// <summary>
        /// Gets Characterization data
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public MethodPumpCharacterizationBase Characterization
        {
            get
            {
                return m_characterizationField;
            }
        }

        /// <summary>
        /// Property for getting or setting the Characterization
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        IMethodPumpCharacterization IMethodPumpDescription.Characterization
        {
            get
            {
                return m_characterizationField;
            }
        }       
        
        /// <summary>
        /// Gets Default params data
        /// </summary>
        public MethodPumpParameterTypeBase DefaultParams
        {
            // The public property and the IMethodPumpParameterType property return the same
            // default-parameter instance.
            get
            {
                return m_defaultParamsField;
            }
        }

        /// <summary>
        /// Property for getting or setting the IMethodPumpParameterType DefaultParams
        /// </summary>
        IMethodPumpParameterType IMethodPumpDescription.DefaultParams
        {
            get
            {
                return m_defaultParamsField;
            }
        }

        /// <summary>
        /// Gets Lower limit params data
        /// </summary>
        public MethodPumpParameterTypeBase LowerLimitParams
        {
            get
            {
                return m_lowerLimitParamsField;
            }
        }

        /// <summary>
        /// Property for getting or setting the IMethodPumpParameterType LowerLimitParams
        /// </summary>
        IMethodPumpParameterType IMethodPumpDescription.LowerLimitParams
        {
            get
            {
                return m_lowerLimitParamsField;
            }
        }

        /// <summary>
        /// Gets Upper limit params data
        /// </summary>
        public MethodPumpParameterTypeBase UpperLimitParams
        {
            get
            {
                return m_upperLimitParamsField;
            }
        }

        /// <summary>
        /// Property for getting or setting the IMethodPumpParameterType UpperLimitParams
        /// </summary>
        IMethodPumpParameterType IMethodPumpDescription.UpperLimitParams
        {
            get
            {
                return m_upperLimitParamsField;
            }
        }
        #endregion     

        #region methods implementing MethodPart

        /// <summary>
        /// Create serializer instance
        /// </summary>
        /// <returns>serialize object</returns>
        protected override object CreateSerializerObject()
        {
            // Each instance maps to one Serializer.PumpDescription, which the serializer copy
            // methods cast to.
            return new Serializer.PumpDescription();
        }

        /// <summary>
        /// Implementation copy from src function
        /// </summary>
        /// <param name="src">source businessobject</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if src is not a MethodPumpDescriptionBase. Each nested object then
            // copies from the nested object of the same role in src.
            MethodPumpDescriptionBase bo = (MethodPumpDescriptionBase)src;
            ((BusinessObject)this.DescriptionID).CopyFrom(bo.DescriptionID);
            ((BusinessObject)this.Characterization).CopyFrom(bo.Characterization);
            ((BusinessObject)this.DefaultParams).CopyFrom(bo.DefaultParams);
            ((BusinessObject)this.LowerLimitParams).CopyFrom(bo.LowerLimitParams);
            ((BusinessObject)this.UpperLimitParams).CopyFrom(bo.UpperLimitParams);
        }

        /// <summary>
        /// Copy data from serializer
        /// </summary>
        /// <param name="serObj">serilizer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws if serObj is not a Serializer.PumpDescription.
            Serializer.PumpDescription pDes = (Serializer.PumpDescription)serObj;

            // Each nested serializer object is copied into the existing nested object, so nothing
            // is replaced.
            FromSerObject(this.DescriptionID, pDes.DescriptionID);
            FromSerObject(this.Characterization, pDes.Characterization);
            FromSerObject(this.DefaultParams, pDes.DefaultParams);
            FromSerObject(this.LowerLimitParams, pDes.LowerLimitParams);
            FromSerObject(this.UpperLimitParams, pDes.UpperLimitParams);
        }

        /// <summary>
        /// Copy data to serializer
        /// </summary>
        /// <param name="serObj">serilizer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpDescription pDes = (Serializer.PumpDescription)serObj;

            // A fresh serializer object is made for each nested part. Lower and upper limit both
            // use Serializer.PumpParameterType, the same type the default parameters use.
            pDes.DescriptionID = ToSerObject<Serializer.DescriptionID>(this.DescriptionID);
            pDes.Characterization = ToSerObject<Serializer.PumpCharacterization>(this.Characterization);
            pDes.DefaultParams = ToSerObject<Serializer.PumpParameterType>(this.DefaultParams);
            pDes.LowerLimitParams = ToSerObject<Serializer.PumpParameterType>(this.LowerLimitParams);
            pDes.UpperLimitParams = ToSerObject<Serializer.PumpParameterType>(this.UpperLimitParams);
        }
        #endregion methods implementing MethodPart

        #region internal methods

        /// <summary>
        /// Refresh data in model object
        /// </summary>
        /// <param name="descriptionID">descriptionID </param>
        /// <param name="charactarization">charactarization</param>
        /// <param name="defaultParam">defaultParam </param>
        /// <param name="upperLimitParam">upperLimitParam</param>
        /// <param name="lowerLimitParam">lowerLimitParam</param>
        internal void CopyFromDescriptions(
            IDescriptionID descriptionID,
            PumpCharacterization charactarization,
            PumpParameterType defaultParam,
            PumpParameterType upperLimitParam,
            PumpParameterType lowerLimitParam)
        {
            // Each nested object is refreshed from the description part of the same role.
            this.DescriptionID.CopyFromDescriptions(descriptionID);
            this.Characterization.CopyFromDescriptions(charactarization);
            this.DefaultParams.CopyFromDescriptions(defaultParam);
            // The parameters come in upper-then-lower order. Each one is still routed to the
            // object of the same name, not by position.
            this.LowerLimitParams.CopyFromDescriptions(lowerLimitParam);
            this.UpperLimitParams.CopyFromDescriptions(upperLimitParam);
        }
        #endregion

        #region abstract protected methods

        /// <summary>
        /// Function for creating MethodDescriptionID instance
        /// </summary>
        /// <param name="root">Bingding Root</param>
        /// <param name="lower">lower object</param>
        /// <param name="upper">upper object</param>
        /// <param name="fullDefault">fullDefault object</param>
        /// <param name="defaultValue">defaultValue object</param>
        /// <returns>instance</returns>
        protected abstract MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, MethodDescriptionIDBase lower, MethodDescriptionIDBase upper,
            MethodDescriptionIDBase fullDefault, MethodDescriptionIDBase defaultValue);

        /// <summary>
        /// Function for creating MethodPumpCharacterization instance
        /// </summary>
        /// <param name="root">Bingding Root</param>
        /// <param name="lower">lower object</param>
        /// <param name="upper">upper object</param>
        /// <param name="fullDefault">fullDefault object</param>
        /// <param name="defaultValue">defaultValue object</param>
        /// <returns>instance</returns>
        protected abstract MethodPumpCharacterizationBase CreateMethodPumpCharacterization(LCMethodBaseType root, MethodPumpCharacterizationBase lower, MethodPumpCharacterizationBase upper,
            MethodPumpCharacterizationBase fullDefault, MethodPumpCharacterizationBase defaultValue);

        /// <summary>
        /// Function for creating MethodPumpParameterType instance
        /// </summary>
        /// <param name="root">Bingding Root</param>
        /// <param name="lower">lower object</param>
        /// <param name="upper">upper object</param>
        /// <param name="fullDefault">fullDefault object</param>
        /// <param name="defaultValue">defaultValue object</param>
        /// <returns>instance</returns>
        protected abstract MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, 
            MethodPumpParameterTypeBase lower, MethodPumpParameterTypeBase upper, 
            MethodPumpParameterTypeBase fullDefault, MethodPumpParameterTypeBase defaultValue);
        
        /// <summary>
        /// Function for creating MethodDescriptionID instance
        /// </summary>
        /// <param name="root">Bingding Root</param>
        /// <param name="type">type</param>
        /// <returns>instance</returns>
        protected abstract MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, DataType type);
        
        /// <summary>
        /// Function for creating MethodPumpCharacterization instance
        /// </summary>
        /// <param name="root">Bingding Root</param>
        /// <param name="type">type</param>
        /// <returns>instance</returns>
        protected abstract MethodPumpCharacterizationBase CreateMethodPumpCharacterization(LCMethodBaseType root, DataType type);

        /// <summary>
        /// Function for creating MethodPumpParameterType instance
        /// </summary>
        /// <param name="root">Bingding Root</param>
        /// <param name="type">type</param>
        /// <returns>instance</returns>
        protected abstract MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, DataType type);
        #endregion

    }
}
