using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectorDescriptionIcon (アイコン提供)
    /// </summary>
    public class RCInjectorDescriptionIconHelper : DataHelperBase, IRCInjectorDescriptionIcon
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public RCInjectorDescriptionIconHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectorDescriptionIconHelper(Object source)
        {
            // Index defaults to 0 and Source to null until assigned. Neither is checked here, so
            // Index is not guaranteed to be a valid position anywhere.
            CopyFrom(source);
        }

        #region IRCInjectorDescriptionIcon Members

        /// <summary> 
        /// Index (アイコンIndex)
        /// </summary> 
        public Int32 Index { get; set; }

        /// <summary> 
        /// Source (アイコン提供元)
        /// </summary> 
        public string Source { get; set; }
        #endregion
    }
}
