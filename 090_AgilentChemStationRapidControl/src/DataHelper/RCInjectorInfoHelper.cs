/*
 * Data holder implementing IRCInjectorInfo, whose only member is an array of IRCInjectLocationType
 * entries, each carrying a location ID, name and injector descriptions.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectorInfo  
    /// </summary>
    public class RCInjectorInfoHelper : DataHelperBase, IRCInjectorInfo
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public RCInjectorInfoHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectorInfoHelper(Object source)
        {
            // The properties are filled from source through the base-class CopyFrom.
            CopyFrom(source);
        }

        #region IRCInjectorInfo Members
        /// <summary> 
        /// InjectLocation (注入位置情報)
        /// </summary> 
        public IRCInjectLocationType[] InjectLocation { get; set; }
        #endregion
    }
}
