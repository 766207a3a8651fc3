/*
 * Holds one per-module mapping: type and auto-configuration IDs, two query strings, a
 * combined-system flag, a display type and a list of extra module queries. The base
 * business-object class drives the three copy overrides. They move these fields between this
 * object, another instance and the matching Serializer type, and each calls the base first. Scalar
 * values go through the property setters, which raise a change notification only when the value
 * actually changes. The list is copied through ListHelper into the one list this object keeps for
 * its lifetime.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Not sealed, unlike the combined-system mapping and the mappings container, so subclasses may
    /// extend its copy overrides.
    /// </summary>
    public class AutoConfigModuleMappingType : BusinessObject, IAutoConfigModuleMapping
    {
        private string typeIDField;
        private string autoConfigIDField;
        private string queriesField;
        private string listQueriesField;
        private bool isCombinedSystemModuleField;
        private string moduleDisplayTypeField;
        /// <summary>
        /// Readonly and reachable only through the AdditionalModuleQuery getter, so callers edit
        /// this list in place and can never swap it for another.
        /// </summary>
        private readonly List<string> m_additionalModuleQuery = new List<string>();

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoConfigModuleMappingType();
        }

        protected override void OnCopyFrom(IBusinessObject source)
        {
            base.OnCopyFrom(source);
            // A source that is not this class or a subclass throws InvalidCastException here.
            AutoConfigModuleMappingType type = (AutoConfigModuleMappingType)source;
            // Every field copied here also appears in OnCopyFromSerializer and OnCopyToSerializer;
            // a property added to only one of them would be lost on a round trip through the
            // serializer.
            this.TypeID = type.TypeID;
            this.AutoConfigID = type.AutoConfigID;
            this.Queries = type.Queries;
            this.ListQueries = type.ListQueries;
            this.IsCombinedSystemModule = type.IsCombinedSystemModule;
            this.ModuleDisplayType = type.ModuleDisplayType;
            ListHelper.Copy<string>(this.m_additionalModuleQuery, type.AdditionalModuleQuery);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.AutoConfigModuleMappingType type = (Serializer.AutoConfigModuleMappingType)serObj;
            this.TypeID = type.TypeID;
            this.AutoConfigID = type.AutoConfigID;
            this.Queries = type.Queries;
            this.ListQueries = type.ListQueries;
            this.IsCombinedSystemModule = type.IsCombinedSystemModule;
            this.ModuleDisplayType = type.ModuleDisplayType;
            ListHelper.Copy<string>(this.m_additionalModuleQuery, type.AdditionalModuleQuery);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.AutoConfigModuleMappingType type = (Serializer.AutoConfigModuleMappingType)serObj;
            type.TypeID = this.TypeID;
            type.AutoConfigID = this.AutoConfigID;
            type.Queries = this.Queries;
            type.ListQueries = this.ListQueries;
            type.IsCombinedSystemModule = this.IsCombinedSystemModule;
            type.ModuleDisplayType = this.ModuleDisplayType;
            // The serializer's list property is assigned from ListHelper.CopyToSerializer, whereas
            // the two copy-in methods fill the existing m_additionalModuleQuery.
            type.AdditionalModuleQuery = ListHelper.CopyToSerializer<string>(this.AdditionalModuleQuery);
        }

        public string TypeID
        {
            get
            {
                return this.typeIDField;
            }
            set
            {
                if (this.typeIDField != value)
                {
                    this.typeIDField = value;
                    this.OnPropertyChanged("TypeID");
                }
            }
        }

        public string AutoConfigID
        {
            get
            {
                return this.autoConfigIDField;
            }
            set
            {
                if (this.autoConfigIDField != value)
                {
                    this.autoConfigIDField = value;
                    this.OnPropertyChanged("AutoConfigID");
                }
            }
        }

        public string Queries
        {
            get
            {
                return this.queriesField;
            }
            set
            {
                if (this.queriesField != value)
                {
                    this.queriesField = value;
                    this.OnPropertyChanged("Queries");
                }
            }
        }

        public string ListQueries
        {
            get
            {
                return this.listQueriesField;
            }
            set
            {
                if (this.listQueriesField != value)
                {
                    this.listQueriesField = value;
                    this.OnPropertyChanged("ListQueries");
                }
            }
        }

        /// <summary>
        /// The bool setter follows the same pattern: setting false when the flag is already false
        /// raises no IsCombinedSystemModule event.
        /// </summary>
        public bool IsCombinedSystemModule
        {
            get
            {
                return this.isCombinedSystemModuleField;
            }
            set
            {
                if (this.isCombinedSystemModuleField != value)
                {
                    this.isCombinedSystemModuleField = value;
                    this.OnPropertyChanged("IsCombinedSystemModule");
                }
            }
        }

        public string ModuleDisplayType
        {
            get
            {
                return this.moduleDisplayTypeField;
            }
            set
            {
                if (this.moduleDisplayTypeField != value)
                {
                    this.moduleDisplayTypeField = value;
                    this.OnPropertyChanged("ModuleDisplayType");
                }
            }
        }

        /// <summary>
        /// Exposes the live list, so entries callers add here are what OnCopyToSerializer later
        /// writes out.
        /// </summary>
        public IList<string> AdditionalModuleQuery
        {
            get
            {
                return this.m_additionalModuleQuery;
            }
        }
    }
}
