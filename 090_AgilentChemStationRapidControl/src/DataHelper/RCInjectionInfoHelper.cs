using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectionInfo (注入情報)
    /// </summary>
    public class RCInjectionInfoHelper : DataHelperBase, IRCInjectionInfo
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public RCInjectionInfoHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectionInfoHelper(Object source)
        {
            // Injectors is an auto-property with no checks and stays null until assigned, so
            // readers must allow null as well as an empty array.
            CopyFrom(source);
        }

        #region IRCInjectionInfo Members

        /// <summary> 
        /// Injectors (複数注入詳細情報)
        /// </summary> 
        public IRCInjectorType[] Injectors { get; set; }
        #endregion
    }
}
