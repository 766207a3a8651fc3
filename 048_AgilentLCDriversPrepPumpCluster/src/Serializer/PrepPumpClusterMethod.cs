using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using System.Collections.Generic;

namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PrepPumpClusterMethod : LCMethodBaseType
    {

        private double flowField;

        private PrepPumpClusterMethodSolventComposition solventCompositionField;

        private double lowPressureLimitField;

        private double highPressureLimitField;

        private  AutomaticPurgeType automaticPurgeField;

        private PrepPumpClusterMethodPumpSubMethods pumpSubMethodsField;

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }
        public PrepPumpClusterMethodSolventComposition SolventComposition
        {
            get
            {
                return this.solventCompositionField;
            }
            set
            {
                this.solventCompositionField = value;
            }
        }
        public double LowPressureLimit
        {
            get
            {
                return this.lowPressureLimitField;
            }
            set
            {
                this.lowPressureLimitField = value;
            }
        }
        public double HighPressureLimit
        {
            get
            {
                return this.highPressureLimitField;
            }
            set
            {
                this.highPressureLimitField = value;
            }
        }
        public AutomaticPurgeType AutomaticPurge
        {
            get
            {
                return this.automaticPurgeField;
            }
            set
            {
                this.automaticPurgeField = value;
            }
        }
        public PrepPumpClusterMethodPumpSubMethods PumpSubMethods
        {
            get
            {
                return this.pumpSubMethodsField;
            }
            set
            {
                this.pumpSubMethodsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class PrepPumpClusterMethodSolventComposition
    {

        private List<SolventElementType> solventElementField;

        [XmlElementAttribute("SolventElement")]
        public List<SolventElementType> SolventElement
        {
            get
            {
                return this.solventElementField;
            }
            set
            {
                this.solventElementField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class SolventElementType
    {

        private int pumpChannelField;

        private string solventNameField;

        private double percentageField;

        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                this.pumpChannelField = value;
            }
        }

        public string SolventName
        {
            get
            {
                return this.solventNameField;
            }
            set
            {
                this.solventNameField = value;
            }
        }

        public double Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ClusterExtContacts
    {

        private ExtContactsModeEnum contact1Field;

        private ExtContactsModeEnum contact2Field;

        private ExtContactsModeEnum contact3Field;

        private ExtContactsModeEnum contact4Field;

        public ExtContactsModeEnum Contact1
        {
            get
            {
                return this.contact1Field;
            }
            set
            {
                this.contact1Field = value;
            }
        }
        public ExtContactsModeEnum Contact2
        {
            get
            {
                return this.contact2Field;
            }
            set
            {
                this.contact2Field = value;
            }
        }
        public ExtContactsModeEnum Contact3
        {
            get
            {
                return this.contact3Field;
            }
            set
            {
                this.contact3Field = value;
            }
        }
        public ExtContactsModeEnum Contact4
        {
            get
            {
                return this.contact4Field;
            }
            set
            {
                this.contact4Field = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CompressibilityType
    {

        private CompressibilityModeEnum compressibilityModeField;

        private double compressibilityValueSetField;

        private bool compressibilityValueSetFieldSpecified;

        public CompressibilityModeEnum CompressibilityMode
        {
            get
            {
                return this.compressibilityModeField;
            }
            set
            {
                this.compressibilityModeField = value;
            }
        }
        public double CompressibilityValueSet
        {
            get
            {
                return this.compressibilityValueSetField;
            }
            set
            {
                this.compressibilityValueSetField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool CompressibilityValueSetSpecified
        {
            get
            {
                return this.compressibilityValueSetFieldSpecified;
            }
            set
            {
                this.compressibilityValueSetFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PumpSubMethodType
    {

        private int pumpChannelField;

        private double maximumFlowRampField;

        private double flowRampDownField;

        private CompressibilityType compressibilityField;

        private ClusterExtContacts extContactsField;

        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                this.pumpChannelField = value;
            }
        }

        public double MaximumFlowRamp
        {
            get
            {
                return this.maximumFlowRampField;
            }
            set
            {
                this.maximumFlowRampField = value;
            }
        }

        public double FlowRampDown
        {
            get
            {
                return this.flowRampDownField;
            }
            set
            {
                this.flowRampDownField = value;
            }
        }

        public CompressibilityType Compressibility
        {
            get
            {
                return this.compressibilityField;
            }
            set
            {
                this.compressibilityField = value;
            }
        }

        public ClusterExtContacts ExtContacts
        {
            get
            {
                return extContactsField;
            }
            set
            {
                extContactsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AutomaticPurgeType
    {

        private AutomaticPurgeModeEnum automaticPurgeModeField;

        private double automaticPurgeValueSetField;

        private bool automaticPurgeValueSetFieldSpecified;

        public AutomaticPurgeModeEnum AutomaticPurgeMode
        {
            get
            {
                return this.automaticPurgeModeField;
            }
            set
            {
                this.automaticPurgeModeField = value;
            }
        }

        public double AutomaticPurgeValueSet
        {
            get
            {
                return this.automaticPurgeValueSetField;
            }
            set
            {
                this.automaticPurgeValueSetField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool AutomaticPurgeValueSetSpecified
        {
            get
            {
                return this.automaticPurgeValueSetFieldSpecified;
            }
            set
            {
                this.automaticPurgeValueSetFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ChangePressureType : TimeTableEntryBaseType
    {

        private double highPressureLimitField;

        public double HighPressureLimit
        {
            get
            {
                return this.highPressureLimitField;
            }
            set
            {
                this.highPressureLimitField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ChangeFlowType : TimeTableEntryBaseType
    {

        private double flowField;

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ChangeClusterExternalContactsType : TimeTableEntryBaseType
    {

        private int pumpChannelField;

        private ExtContactsEnum contactField;

        private ExtContactsModeEnum contactStateField;

        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                this.pumpChannelField = value;
            }
        }

        public ExtContactsEnum Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }

        public ExtContactsModeEnum ContactState
        {
            get
            {
                return this.contactStateField;
            }
            set
            {
                this.contactStateField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ChangeSolventCompositionType : TimeTableEntryBaseType
    {

        private double percentAField;

        private double percentBField;

        private double percentCField;

        private double percentDField;

        public double PercentA
        {
            get
            {
                return this.percentAField;
            }
            set
            {
                this.percentAField = value;
            }
        }

        public double PercentB
        {
            get
            {
                return this.percentBField;
            }
            set
            {
                this.percentBField = value;
            }
        }

        public double PercentC
        {
            get
            {
                return this.percentCField;
            }
            set
            {
                this.percentCField = value;
            }
        }

        public double PercentD
        {
            get
            {
                return this.percentDField;
            }
            set
            {
                this.percentDField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public class PrepPumpClusterMethodPumpSubMethods
    {

        private List<PumpSubMethodType> pumpSubMethodField;

        [XmlElementAttribute("PumpSubMethod")]
        public List<PumpSubMethodType> PumpSubMethod
        {
            get
            {
                return this.pumpSubMethodField;
            }
            set
            {
                this.pumpSubMethodField = value;
            }
        }
    }
}
