using System.Collections.Generic;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
  public static class ResourceHierarchy
  {
    /// <summary>
    /// Gets a solution-wide list of resources derived from the xml schema. 
    /// Note: Any unnecessary resources would cause a translation tool to spit out a warning,
    /// so it is important to only include those resources that are actually required by a
    /// specific driver.
    /// </summary>
    /// <returns>list of resource managers</returns>
    public static List<ResourceManager> GetXmlSchemaResources()
    {
      // Only this manager is listed; every manager added here is exposed to translation tooling,
      // so list only what a driver needs.
      return new List<ResourceManager>
      { 
        Agilent.DriverBase.DriverBaseBO.Resources.XmlSchemaResources.ResourceManager
      };
    }
  }
}
