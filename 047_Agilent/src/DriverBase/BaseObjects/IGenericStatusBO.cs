/*
 * Contract for a status business object: localized resource strings, a default reset, the current
 * status value and an XML round-trip of it.
 */
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.BaseObjects
{
    public interface IGenericStatusBO 
    {
        string GetResourceString(string resourceName);
        
        void SetDefaults();
        
        StatusBaseType Status {get;}

        #region serialization support
        string SerializeCurrentStatus();

        void DeserializeCurrentStatus(string Xml);
        #endregion
    }
}
