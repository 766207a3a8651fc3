using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectorDescription (Injector詳細情報)
    /// </summary>
    public class RCInjectorDescriptionHelper : DataHelperBase, IRCInjectorDescription
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public RCInjectorDescriptionHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectorDescriptionHelper(Object source)
        {
            // ID, Name and Icon are auto-properties with no checks. They are null until assigned,
            // so a description may come without an icon or a name.
            CopyFrom(source);
        }

        #region IRCInjectorDescription Members

        /// <summary> 
        /// ID (ID)
        /// </summary> 
        public string ID { get; set; }

        /// <summary> 
        /// Icon (アイコン表示)
        /// </summary> 
        public IRCInjectorDescriptionIcon Icon { get; set; }

        /// <summary> 
        /// Name (表示名称)
        /// </summary> 
        public string Name { get; set; }
        #endregion
    }
}
