/*
 * Gathers a whole autoconfiguration run: one main module result, a list of sub-module results and
 * a list of diagnostic trace properties. Each list is a BindingListWithReadOnlyInterface. Class
 * users edit its inner BindingList of concrete types, while the IAutoConfigResult members hand out
 * the wrapper typed as IReadOnlyBindingList of the interfaces. The copy overrides copy the main
 * module in place and rebuild the lists through ListHelper, using the two static factory methods
 * for new elements.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Object Used for AutoConfig
    /// </summary>
    public sealed class AutoConfigResultType : BusinessObject, IAutoConfigResult
    {
        #region Private Fields

        private readonly AutoConfigModuleResultType m_mainModuleConfigResultField = new AutoConfigModuleResultType();

        /// <summary>
        /// Readonly and registered as a nested list in the constructor, so its identity never
        /// changes; only its contents are copied.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<AutoConfigModuleResultType, IAutoConfigModuleResult> m_subModuleConfigResultField = new BindingListWithReadOnlyInterface<AutoConfigModuleResultType, IAutoConfigModuleResult>();

        private readonly BindingListWithReadOnlyInterface<AutoConfigDiagTraceProperty, IDiagTraceProperty> m_diagTraceProperties = new BindingListWithReadOnlyInterface<AutoConfigDiagTraceProperty, IDiagTraceProperty>();

        #endregion


        #region Constructors

        public AutoConfigResultType()
            : base()
        {
            RegisterNestedObject(m_mainModuleConfigResultField);
            RegisterNestedObjectList(m_subModuleConfigResultField);
            RegisterNestedObjectList(m_diagTraceProperties);
        }

        #endregion

        #region Public Properties

        public AutoConfigModuleResultType MainModuleConfigResult
        {
            get { return m_mainModuleConfigResultField; }
        }
        IAutoConfigModuleResult IAutoConfigResult.MainModuleConfigResult
        {
            get { return MainModuleConfigResult; }
        }

        public BindingList<AutoConfigModuleResultType> SubModuleConfigResult
        {
            // Returns the mutable inner list; the read-only interface view wraps this same list.
            get { return m_subModuleConfigResultField.InnerList; }
        }
        IReadOnlyBindingList<IAutoConfigModuleResult> IAutoConfigResult.SubModuleConfigResult
        {
            get { return m_subModuleConfigResultField; }
        }

        public BindingList<AutoConfigDiagTraceProperty> DiagTraceProperties
        {
            get { return m_diagTraceProperties.InnerList; }
        }
        IReadOnlyBindingList<IDiagTraceProperty> IAutoConfigResult.DiagTraceProperties
        {
            get { return m_diagTraceProperties; }
        }

        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoConfigResultType();
        }

        /// <summary>
        /// Factory handed to ListHelper for creating elements; it ignores the type and index
        /// arguments and always returns a default instance.
        /// </summary>
        private static AutoConfigModuleResultType CreateModuleResult(Type type, int index)
        {
            return new AutoConfigModuleResultType();
        }

        private static AutoConfigDiagTraceProperty CreateDiagTraceProperty(Type type, int index)
        {
            return new AutoConfigDiagTraceProperty();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            this.MainModuleConfigResult.CopyFrom(((AutoConfigResultType)src).MainModuleConfigResult);
            // The lists are copied through ListHelper with the factory methods above, while the
            // main module, a single readonly object, is copied in place.
            ListHelper.CopyFrom(this.SubModuleConfigResult, ((AutoConfigResultType)src).SubModuleConfigResult, CreateModuleResult);
            ListHelper.CopyFrom( this.DiagTraceProperties, ((AutoConfigResultType)src).DiagTraceProperties,
                CreateDiagTraceProperty);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // MainModuleConfigResult is read without a null check, unlike the two lists below.
            this.MainModuleConfigResult.FromSerializer((object)((Serializer.AutoConfigResultType)serObj).MainModuleConfigResult);
            // When the serialized list is null, the existing sub-module list is left as it is
            // rather than cleared, so earlier contents survive; the trace list below is handled
            // the same way.
            if( ((Serializer.AutoConfigResultType)serObj).SubModuleConfigResult != null )
            {
                ListHelper.CopyFromSerializer<AutoConfigModuleResultType>( this.SubModuleConfigResult, 
                    ((Serializer.AutoConfigResultType)serObj).SubModuleConfigResult, CreateModuleResult );
            }

            if (((Serializer.AutoConfigResultType)serObj).DiagTraceProperties != null)
            {
                ListHelper.CopyFromSerializer<AutoConfigDiagTraceProperty>(this.DiagTraceProperties,
                    ((Serializer.AutoConfigResultType)serObj).DiagTraceProperties, CreateDiagTraceProperty);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The main module is replaced with its own ToSerializer result, and both lists are
            // assigned from ListHelper.CopyToSerializer, so any lists already on the target object
            // are replaced.
            base.OnCopyToSerializer(serObj);

             ((Serializer.AutoConfigResultType)serObj).MainModuleConfigResult = (Serializer.AutoConfigModuleResultType)this.MainModuleConfigResult.ToSerializer();
             ((Serializer.AutoConfigResultType)serObj).SubModuleConfigResult = ListHelper.CopyToSerializer<AutoConfigModuleResultType, Serializer.AutoConfigModuleResultType>(this.SubModuleConfigResult, true);

             ((Serializer.AutoConfigResultType)serObj).DiagTraceProperties = ListHelper.CopyToSerializer<AutoConfigDiagTraceProperty, Serializer.AutoConfigDiagTraceProperty>(this.DiagTraceProperties, true);
        }
        #endregion
    }
}
