/*
 * Holds one combined-system mapping: a type ID, an auto-configuration ID and a list of sub-module
 * type IDs. It moves these between itself, another instance of this class and its namesake
 * serializer object in the Serializer namespace. The base business-object class drives the three
 * copy overrides, and each one calls the base first. Each then copies the two strings through
 * their setters and the list through ListHelper. Setters raise a change notification only when the
 * value differs, so copying equal values raises none.
 */
namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.RapidControl.AutoConfiguration.Serializer;
    using System.Collections.Generic;

    public sealed class AutoConfigCombinedSystemMappingType : BusinessObject, IAutoConfigCombinedSystemMapping
    {
        /// <summary>
        /// Created once and never reassigned, so a reference handed out by SubModuleTypeIDs stays
        /// the object's own list across every copy.
        /// </summary>
        private List<string> subModuleTypeIDsField = new List<string>();
        private string typeIDField;
        private string autoConfigIDField;

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoConfigCombinedSystemMappingType();
        }

        protected override void OnCopyFrom(IBusinessObject source)
        {
            base.OnCopyFrom(source);
            // A source of any other business-object type throws InvalidCastException here.
            AutoConfigCombinedSystemMappingType type = (AutoConfigCombinedSystemMappingType)source;
            this.TypeID = type.TypeID;
            this.AutoConfigID = type.AutoConfigID;
            ListHelper.Copy<string>(this.subModuleTypeIDsField, type.SubModuleTypeIDs);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Qualified with Serializer to reach the serializer type, because the bare name inside
            // this namespace means this class.
            Serializer.AutoConfigCombinedSystemMappingType type = (Serializer.AutoConfigCombinedSystemMappingType)serObj;
            this.TypeID = type.TypeID;
            this.AutoConfigID = type.AutoConfigID;
            ListHelper.Copy<string>(this.subModuleTypeIDsField, type.SubModuleTypeIDs);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.AutoConfigCombinedSystemMappingType type = (Serializer.AutoConfigCombinedSystemMappingType)serObj;
            type.TypeID = this.TypeID;
            type.AutoConfigID = this.AutoConfigID;
            // The serializer's list property is assigned from ListHelper.CopyToSerializer, whereas
            // the two copy-in methods fill the existing subModuleTypeIDsField.
            type.SubModuleTypeIDs = ListHelper.CopyToSerializer<string>(this.SubModuleTypeIDs);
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

        public IList<string> SubModuleTypeIDs
        {
            get
            {
                return this.subModuleTypeIDsField;
            }
        }
    }
}
