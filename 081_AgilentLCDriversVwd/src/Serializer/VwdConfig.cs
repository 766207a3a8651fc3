using Agilent.LCDrivers.LCBaseBO.Serializer;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.Vwd.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class VwdConfig : LCConfigBaseType
    {

        private bool isNormalizeSignalsEnabledField;

        private bool isNormalizeSignalsEnabledFieldSpecified;

        private bool isExternalContactsBoardInstalledField;

        /// <remarks/>
        public bool IsNormalizeSignalsEnabled
        {
            get
            {
                return this.isNormalizeSignalsEnabledField;
            }
            set
            {
                this.isNormalizeSignalsEnabledField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool IsNormalizeSignalsEnabledSpecified
        {
            get
            {
                return this.isNormalizeSignalsEnabledFieldSpecified;
            }
            set
            {
                this.isNormalizeSignalsEnabledFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool IsExternalContactsBoardInstalled
        {
            get
            {
                return this.isExternalContactsBoardInstalledField;
            }
            set
            {
                this.isExternalContactsBoardInstalledField = value;
            }
        }
    }
}
