using System;
using Agilent.RapidControl.UI.TrayInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// RCVialSymbolInfo data type
    /// </summary>
    public class RCVialSymbolInfoHelper : DataHelperBase, IRCVialSymbolInfo
    {
        #region Public RCVialSymbolInfoHelper Members
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RCVialSymbolInfoHelper()
        {
        }

        /// <summary>
        /// Constructor with initialize parameters.
        /// </summary>
        /// <param name="VialName">Vial name</param>
        /// <param name="ID">ID</param>
        public RCVialSymbolInfoHelper(string VialName, string ID)
        {
            // Both strings are stored as references here. Only the copy constructor makes separate
            // string copies.
            this.VialName = VialName;
            this.ID = ID;
        }

        /// <summary>
        /// Constructor with source object for copying.
        /// Signature defined by extern requirements.
        /// </summary>
        /// <param name="source">Source object</param>
        public RCVialSymbolInfoHelper(Object source)
        {
            // Copies through the IRCVialSymbolInfo interface, so the source must implement it or
            // the copy throws ArgumentException.
            CopyFrom(source);
        }
        #endregion Public RCVialSymbolInfoHelper Members

        #region IRCVialSymbolInfo Members

        /// <summary>
        /// User-specified vial name.
        /// </summary>
        public string VialName
        {
            get;
            set;
        }
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get;
            set;
        }
        #endregion IRCVialSymbolInfo Members
    }
}
