/*
 * Holds an ID, description, symbol and symbol font family as strings behind the IRCLegendElement
 * properties, and can be created empty, from four values, or by copying another object through
 * DataHelperBase.CopyFrom.
 */
using System;
using Agilent.RapidControl.UI.TrayInterfaces;


namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// RCLegendElement data type
    /// </summary>
    public class RCLegendElementHelper : DataHelperBase, IRCLegendElement
    {
        #region IRCLegendElement Members

        /// <summary>
        /// These public fields are the backing store of the properties below, so setting a field or
        /// its property has the same effect; the reflection copy in DataHelperBase reads and writes
        /// through the properties, not these fields.
        /// </summary>
        public string m_Description;
        public string m_ID;
        public string m_Symbol;
        public string m_SymbolFontFamily;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public RCLegendElementHelper()
        {
        }

        /// <summary>
        /// Constructor with initialize parameters.
        /// </summary>
        /// <param name="ID">ID</param>
        /// <param name="Description">description</param>
        /// <param name="Symbol">symbol</param>
        /// <param name="SymbolFontFamily">symbol font</param>
        public RCLegendElementHelper(string ID, string Description, string Symbol, string SymbolFontFamily)
        {
            // The strings are stored as given, without copying, and null is accepted for any of
            // them.
            m_ID = ID;
            m_Description = Description;
            m_Symbol = Symbol;
            m_SymbolFontFamily = SymbolFontFamily;
        }

        /// <summary>
        /// Constructor with source object for copying.
        /// Signature defined by intern requirements.
        /// </summary>
        /// <param name="source">Source object</param>
        public RCLegendElementHelper(Object source)
        {
            // CopyFrom copies the properties of every Agilent.RapidControl interface this class
            // implements, including IRCLegendElement. A null source throws ArgumentNullException,
            // and a source that does not implement one of those interfaces throws
            // ArgumentException.
            CopyFrom(source);
        }

        #region IRCLegendElement member
        /// <summary>
        /// Plain pass-through to m_Description with no check on the value; ID, Symbol and
        /// SymbolFontFamily below work the same way.
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public string Symbol
        {
            get
            {
                return m_Symbol;
            }
            set
            {
                m_Symbol = value;
            }
        }

        public string SymbolFontFamily
        {
            get
            {
                return m_SymbolFontFamily;
            }
            set
            {
                m_SymbolFontFamily = value;
            }
        }

        #endregion IRCLegendElement member

        #endregion IRCLegendElement Members
    }
}
