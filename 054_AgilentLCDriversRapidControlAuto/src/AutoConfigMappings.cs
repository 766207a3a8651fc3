/*
 * Holds two lists of mappings, per-module and combined-system, and copies them to and from another
 * instance and the serializer object. New list entries are built through factory delegates. Each
 * list sits in a wrapper that gives the class a mutable BindingList through InnerList and gives
 * interface callers a read-only view of the same wrapper. The copy overrides call the base first,
 * then handle the module list before the combined-system list.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer;
    using System;
    using System.ComponentModel;

    public sealed class AutoConfigMappings : BusinessObject, IAutoConfigMappings
    {
        /// <summary>
        /// Both wrappers are built at field initialisation and never reassigned here, so the
        /// mutable and read-only views of each list refer to the same wrapper for the object's
        /// lifetime.
        /// </summary>
        private BindingListWithReadOnlyInterface<AutoConfigModuleMappingType, IAutoConfigModuleMapping> autoConfigModuleMappingsField = new BindingListWithReadOnlyInterface<AutoConfigModuleMappingType, IAutoConfigModuleMapping>();
        private BindingListWithReadOnlyInterface<AutoConfigCombinedSystemMappingType, IAutoConfigCombinedSystemMapping> autoConfigCombinedSystemMappingsField = new BindingListWithReadOnlyInterface<AutoConfigCombinedSystemMappingType, IAutoConfigCombinedSystemMapping>();

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoConfigMappings();
        }

        /// <summary>
        /// Factory handed to ListHelper for new module entries; it ignores the type and index
        /// arguments and returns a fresh default mapping each time.
        /// </summary>
        private AutoConfigModuleMappingType CreateModuleMapping(Type type, int index)
        {
            return new AutoConfigModuleMappingType();
        }

        /// <summary>
        /// Same factory shape for combined-system entries; it likewise ignores its arguments.
        /// </summary>
        private AutoConfigCombinedSystemMappingType CreateCombinedModuleMapping(Type type, int index)
        {
            return new AutoConfigCombinedSystemMappingType();
        }

        protected override void OnCopyFrom(IBusinessObject source)
        {
            base.OnCopyFrom(source);
            // The cast requires the source to be an AutoConfigMappings; anything else throws
            // InvalidCastException.
            AutoConfigMappings other = (AutoConfigMappings)source;
            ListHelper.CopyFrom<AutoConfigModuleMappingType>(this.AutoConfigModuleMappings, other.AutoConfigModuleMappings, new CreateBODelegate<AutoConfigModuleMappingType>(this.CreateModuleMapping));
            ListHelper.CopyFrom<AutoConfigCombinedSystemMappingType>(this.AutoConfigCombinedSystemMappings, other.AutoConfigCombinedSystemMappings, new CreateBODelegate<AutoConfigCombinedSystemMappingType>(this.CreateCombinedModuleMapping));
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.AutoConfigMappings mappings = (Serializer.AutoConfigMappings)serObj;
            ListHelper.CopyFromSerializer<AutoConfigModuleMappingType>(this.AutoConfigModuleMappings, mappings.AutoConfigModuleMappings, new CreateBODelegate<AutoConfigModuleMappingType>(this.CreateModuleMapping));
            ListHelper.CopyFromSerializer<AutoConfigCombinedSystemMappingType>(this.AutoConfigCombinedSystemMappings, mappings.AutoConfigCombinedSystemMappings, new CreateBODelegate<AutoConfigCombinedSystemMappingType>(this.CreateCombinedModuleMapping));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.AutoConfigMappings mappings = (Serializer.AutoConfigMappings)serObj;
            // The serializer's list properties are replaced by assignment with lists built from
            // the current entries, rather than filled through their existing values.
            mappings.AutoConfigModuleMappings = ListHelper.CopyToSerializer<AutoConfigModuleMappingType, Serializer.AutoConfigModuleMappingType>(this.AutoConfigModuleMappings, true);
            mappings.AutoConfigCombinedSystemMappings = ListHelper.CopyToSerializer<AutoConfigCombinedSystemMappingType, Serializer.AutoConfigCombinedSystemMappingType>(this.AutoConfigCombinedSystemMappings, true);
        }

        public BindingList<AutoConfigModuleMappingType> AutoConfigModuleMappings
        {
            get
            {
                return this.autoConfigModuleMappingsField.InnerList;
            }
        }

        /// <summary>
        /// Explicit interface implementation: callers holding IAutoConfigMappings get the wrapper
        /// itself, typed as a read-only binding list of interface items, while users of the class
        /// get the mutable inner list.
        /// </summary>
        IReadOnlyBindingList<IAutoConfigModuleMapping> IAutoConfigMappings.AutoConfigModuleMappings
        {
            get
            {
                return this.autoConfigModuleMappingsField;
            }
        }

        public BindingList<AutoConfigCombinedSystemMappingType> AutoConfigCombinedSystemMappings
        {
            get
            {
                return this.autoConfigCombinedSystemMappingsField.InnerList;
            }
        }

        IReadOnlyBindingList<IAutoConfigCombinedSystemMapping> IAutoConfigMappings.AutoConfigCombinedSystemMappings
        {
            get
            {
                return this.autoConfigCombinedSystemMappingsField;
            }
        }
    }
}
