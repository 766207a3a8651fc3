using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectLocationType (指定される注入位置の情報定義)
    /// </summary>
    public class RCInjectLocationTypeHelper : DataHelperBase, IRCInjectLocationType
    {
        /// <summary> 
        /// Constructor 
        /// </summary>
        public RCInjectLocationTypeHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectLocationTypeHelper(Object source)
        {
            // Every property is an auto-property with no validation. Until assigned,
            // MultiInjectSupport is false and the string and array properties are null, so callers
            // must allow a null InjectorDescriptions.
            CopyFrom(source);
        }

        #region IRCInjectLocationType Members

        /// <summary> 
        /// AllInjectorsName (すべてのInjector)
        /// </summary> 
        public string AllInjectorsName { get; set; }

        /// <summary> 
        /// InjectorDescriptions (Injector詳細情報)
        /// </summary> 
        public IRCInjectorDescription[] InjectorDescriptions { get; set; }

        /// <summary> 
        /// LocationID (注入位置ID)
        /// </summary> 
        public string LocationID { get; set; }

        /// <summary> 
        /// MultiInjectSupport (複数注入サポート情報)
        /// </summary> 
        public bool MultiInjectSupport { get; set; }

        /// <summary> 
        /// Name (注入位置名)
        /// </summary> 
        public string Name { get; set; }
        #endregion
    }
}
