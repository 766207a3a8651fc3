using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectorType (複数注入詳細情報)
    /// </summary>
    public class RCInjectorTypeHelper : DataHelperBase, IRCInjectorType
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public RCInjectorTypeHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectorTypeHelper(Object source)
        {
            // Injection and NextInjection are separate properties. Either may be null until
            // assigned, and nothing here stops both from pointing to the same object.
            CopyFrom(source);
        }

        #region IRCInjectorType Members

        /// <summary> 
        /// Injection (注入情報)
        /// </summary> 
        public IRCInjectionType Injection { get; set; }

        /// <summary> 
        /// InjectorTypeID (InjectorタイプID)
        /// </summary> 
        public string InjectorTypeID { get; set; }

        /// <summary> 
        /// NextInjection (次注入情報)
        /// </summary> 
        public IRCInjectionType NextInjection { get; set; }
        #endregion
    }
}
