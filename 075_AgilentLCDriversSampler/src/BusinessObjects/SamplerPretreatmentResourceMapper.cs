/*
 * Defines a ResourceMapper subclass that adds no members of its own and passes the given
 * ResourceManager straight to the base constructor.
 */
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	public class SamplerPretreatmentResourceMapper : ResourceMapper
	{
		public SamplerPretreatmentResourceMapper(ResourceManager resourceManager)
			: base(resourceManager) { }
	}
}
