// Stand-in for the ACAML data binding class SimpleCustomFieldsType (serialized with XmlSerializer).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class SimpleCustomFieldsType : AcamlElement
    {
        public SimpleCustomFieldType CustomField01 { get; set; }
        public SimpleCustomFieldType CustomField02 { get; set; }
        public SimpleCustomFieldType CustomField03 { get; set; }
        public SimpleCustomFieldType CustomField04 { get; set; }
        public SimpleCustomFieldType CustomField05 { get; set; }
        public SimpleCustomFieldType CustomField06 { get; set; }
        public SimpleCustomFieldType CustomField07 { get; set; }
        public SimpleCustomFieldType CustomField08 { get; set; }
        public SimpleCustomFieldType CustomField09 { get; set; }
        public SimpleCustomFieldType CustomField10 { get; set; }
    }
}
