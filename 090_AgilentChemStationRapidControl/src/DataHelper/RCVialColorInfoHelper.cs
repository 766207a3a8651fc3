using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    ///  RCVialColorInfo data type
    /// </summary>
    public class RCVialColorInfoHelper : DataHelperBase, IRCVialColorInfo
    {
        #region Public RCVialColorInfoHelper Members
        /// <summary>
        ///  Default constructor.
        /// </summary>
        public RCVialColorInfoHelper()
        {
        }

        /// <summary>
        ///  Constructor with initialize parameters.
        /// </summary>
        /// <param name="VialName">Vial name</param>
        /// <param name="R">Red</param>
        /// <param name="G">Green</param>
        /// <param name="B">Blue</param>
        public RCVialColorInfoHelper(string VialName, int R, int G, int B)
        {
            // Colour components are stored as given, with no range check against 0..255.
            this.VialName = VialName;
            RGBColorRed = R;
            RGBColorGreen = G;
            RGBColorBlue = B;
        }

        /// <summary>
        ///  Constructor with source object for copying.
        ///  Signature defined by extern requirements.
        /// </summary>
        /// <param name="source">Source object</param>
        public RCVialColorInfoHelper(Object source)
        {
            // Copies through the interfaces of this helper, so the source must implement
            // IRCVialColorInfo or the copy throws ArgumentException.
            CopyFrom(source);
        }
        #endregion Public RCVialColorInfoHelper Members

        #region IRCVialColorInfo Members

        /// <summary>
        /// Vial color blue
        /// </summary>
        public int RGBColorBlue
        {
            get;
            set;
        }

        /// <summary>
        /// Vial color green
        /// </summary>
        public int RGBColorGreen
        {
            get;
            set;
        }

        /// <summary>
        /// Vial color red
        /// </summary>
        public int RGBColorRed
        {
            get;
            set;
        }

        /// <summary>
        /// User-specified vial name.
        /// </summary>
        public string VialName
        {
            get;
            set;
        }
        #endregion IRCVialColorInfo Members
    }
}
