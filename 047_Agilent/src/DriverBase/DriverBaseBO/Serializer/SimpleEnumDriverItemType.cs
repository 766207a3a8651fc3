using System;
using System.Collections.Generic;
using System.Xml;

namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("ZalraLio", "1.0.2788.25655")]
    public class SimpleEnumDriverItemType : SimpleDriverItemType
    {
        private System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry> enumEntryField;

        [System.Xml.Serialization.XmlElement("EnumEntry")]
        public System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry> EnumEntry
        {
            get
            {
                return enumEntryField;
            }
            set
            {
                enumEntryField = value;
            }
        }

        public SimpleEnumDriverItemType()
            : base()
        {
        }
    }
}
