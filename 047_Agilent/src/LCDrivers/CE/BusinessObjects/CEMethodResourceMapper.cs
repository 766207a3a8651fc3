/*
 * A ResourceMapper subclass that adds no members and only forwards its resource manager.
 */
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public class CEMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Passes the resource manager straight to the base; no CE-specific mapping is added.
        /// </summary>
        public CEMethodResourceMapper(ResourceManager resourceManager) : base(resourceManager)
        { 
        }
    }
}
