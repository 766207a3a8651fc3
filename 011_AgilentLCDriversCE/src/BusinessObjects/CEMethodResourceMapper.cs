/*
 * Resource mapper for CE method strings; it adds nothing to ResourceMapper beyond its constructor.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public class CEMethodResourceMapper : ResourceMapper
	{
		public CEMethodResourceMapper(ResourceManager resourceManager)
			: base(resourceManager)
		{
		}
	}
}
