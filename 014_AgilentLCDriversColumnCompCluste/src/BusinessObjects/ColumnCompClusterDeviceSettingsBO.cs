/*
 * Provides the generic device-settings base with the parts it needs for this driver: the inherited
 * chain of schema resources, the cluster settings schema text, a factory that builds settings from
 * a configuration, and a pre-generated XML serializer.
 */
using System.IO;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using System.Xml.Serialization;
using System.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  public class ColumnCompClusterDeviceSettingsBO : DriverDeviceSettingsBO<ColumnCompClusterDeviceSettings, ColumnCompClusterConfigBO, ColumnCompClusterConfig>
  {
    public ColumnCompClusterDeviceSettingsBO(ColumnCompClusterConfigBO configBO)
      : base(configBO)
    {
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_SETTINGS_XSD;
    }

    /// <summary>
    /// Each call returns a new settings object built from the configuration the base passes in.
    /// </summary>
    protected override ColumnCompClusterDeviceSettings CreateDeviceSettings(ColumnCompClusterConfig configuration)
    {
      return new ColumnCompClusterDeviceSettings(configuration);
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.ColumnCompClusterSettingsSerializer.Create();
    }
  }
}
