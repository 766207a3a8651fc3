/*
 * Sealed concrete form of ConfigSignalPropertiesBase that adds no members and only forwards the
 * configuration root to the base constructor.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using DriverID = System.Int32;
using SignalID = System.Int32;

namespace Agilent.DriverBase.DriverBaseBO
{
    public sealed class ConfigSignalProperties:ConfigSignalPropertiesBase
    {
        public ConfigSignalProperties(ConfigBaseType root):base(root)
		{
        }
       
    }

    
}
