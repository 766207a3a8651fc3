using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.LCBaseBO;
using RapidControlIF;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  /// <summary>
  /// BO for the device settings of the ColumnCompCluster control module.
  /// </summary>
  public class ColumnCompClusterDeviceSettingsBO : DriverDeviceSettingsBO<ColumnCompClusterDeviceSettings, ColumnCompClusterConfigBO, ColumnCompClusterConfig>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ColumnCompClusterDeviceSettingsBO"/> class.
    /// </summary>
    /// <param name="configBO">The configuration BO.</param>
    public ColumnCompClusterDeviceSettingsBO (ColumnCompClusterConfigBO configBO)
        : base(configBO)
    {
    }

    /// <summary>
    /// Gets the XML schema resources.
    /// </summary>
    /// <returns></returns>
    protected override List<ResourceManager> GetXmlSchemaResources () {
      // Settings use the shared schema resource list as it is, unlike the status BO, which appends
      // its own schema resources.
      return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
    }

    /// <summary>
    /// Gets the XML schema file as string.
    /// </summary>
    /// <returns>XML schema file as string.</returns>
    protected override string GetXmlSchemaString () {
      return CurrentXmlSchemaResources.COLUMNCOMPCLUSTER_SETTINGS_XSD;
    }

    /// <summary>
    /// Creates a new instance of the simple data class.
    /// </summary>
    /// <param name="configuration">The current configuration.</param>
    /// <returns></returns>
    protected override ColumnCompClusterDeviceSettings CreateDeviceSettings (ColumnCompClusterConfig configuration)
    {
      return new ColumnCompClusterDeviceSettings(configuration);
    }

    protected override XmlSerializer CreateXMLSerializer () {
      // Serialization goes through a pre-generated serializer type instead of building an
      // XmlSerializer from reflection at runtime.
      return ColumnCompClusterSettingsSerializer.Create();
    }
  }
}
