/*
 * Read-only keyed access to XML resources, together with the collection of keys.
 */
using System.Collections.Generic;
using System.Collections;


namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IXMLResources
    {
        ICollection Keys { get; }

        object this[object resourceKey] { get; }
    }
}
