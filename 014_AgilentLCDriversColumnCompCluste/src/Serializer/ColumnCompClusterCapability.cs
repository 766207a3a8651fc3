using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.Serializer
{
    /// <summary>
    /// Contains the MinimumRequiredFirmwareRevisionMapType details.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class MinimumRequiredFirmwareRevisionMapType
    {
        #region Variables
        
        private String moduleTypeField;
        
        private String minimumRequiredFirmwareRevisionField;
        #endregion

        #region Properties

        public String ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }
        
        public String MinimumRequiredFirmwareRevision
        {
            get
            {
                return this.minimumRequiredFirmwareRevisionField;
            }
            set
            {
                this.minimumRequiredFirmwareRevisionField = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Contains the ColumnResourcesType details.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ColumnResourcesType
    {
        #region Variables

        private String columnTagsDriverItemsField;
        #endregion

        #region Properties

        public String ColumnTagsDriverItems
        {
            get
            {
                return this.columnTagsDriverItemsField;
            }
            set
            {
                this.columnTagsDriverItemsField = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Contains the SupportedClusterCapabilitiesType details.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class SupportedClusterCapabilitiesType
    {
        #region Variables

        private Int32 maxNumberOfColumnCompField;
        
        private Int32 maxNumberOfColumnCompSupportingOnly2PosValveField;
        
        private List<String> supportedColumnCompTypesField;
        
        private List<String> columnCompThatSupportsOnly2PosValveField;
        #endregion

        #region Properties

        public Int32 MaxNumberOfColumnComp
        {
            get
            {
                return this.maxNumberOfColumnCompField;
            }
            set
            {
                this.maxNumberOfColumnCompField = value;
            }
        }
        
        public Int32 MaxNumberOfColumnCompSupportingOnly2PosValve
        {
            get
            {
                return this.maxNumberOfColumnCompSupportingOnly2PosValveField;
            }
            set
            {
                this.maxNumberOfColumnCompSupportingOnly2PosValveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedColumnCompTypes")]
        public List<String> SupportedColumnCompTypes
        {
            get
            {
                return this.supportedColumnCompTypesField;
            }
            set
            {
                this.supportedColumnCompTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ColumnCompThatSupportsOnly2PosValve")]
        public List<String> ColumnCompThatSupportsOnly2PosValve
        {
            get
            {
                return this.columnCompThatSupportsOnly2PosValveField;
            }
            set
            {
                this.columnCompThatSupportsOnly2PosValveField = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Contains the ColumnCompClusterCapability details.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ColumnCompClusterCapability : LCDeviceCapabilityBaseType
    {
        #region Variables

        private SupportedClusterCapabilitiesType supportedCapabilitiesField;
        
        private ColumnResourcesType columnResourcesField;
        
        private List<MinimumRequiredFirmwareRevisionMapType> minimumRequiredFirmwareRevisionMapField;
        #endregion

        #region Properties

        public SupportedClusterCapabilitiesType SupportedCapabilities
        {
            get
            {
                return this.supportedCapabilitiesField;
            }
            set
            {
                this.supportedCapabilitiesField = value;
            }
        }
        
        public ColumnResourcesType ColumnResources
        {
            get
            {
                return this.columnResourcesField;
            }
            set
            {
                this.columnResourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MinimumRequiredFirmwareRevisionMap")]
        public List<MinimumRequiredFirmwareRevisionMapType> MinimumRequiredFirmwareRevisionMap
        {
            get
            {
                return this.minimumRequiredFirmwareRevisionMapField;
            }
            set
            {
                this.minimumRequiredFirmwareRevisionMapField = value;
            }
        }
        #endregion
    }
}
