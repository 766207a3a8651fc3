namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Holds the workstation instrument number. Both name methods read it when called, so changing
    /// InstrumentID later also changes the names they return.
    /// </summary>
    internal class ChemStationInstrumentInfo
    {
        public int m_nInstrumentID;  //  The Chemstation instrument number.
        public ChemStationInstrumentInfo(int nInstrumentNumber)
        {
            m_nInstrumentID = nInstrumentNumber;

        }
        /// <summary>
        /// Getter for the instrumentID.
        /// </summary>
        /// <returns>Current instrumentID.</returns>
        public int InstrumentID
        {
            set
            {
                m_nInstrumentID = value;
            }
            get
            {
                return m_nInstrumentID;
            }
        }
        /// <summary>
        /// Returns an English name for the instrument.
        /// </summary>
        /// <returns>Instrument Name.</returns>
        public string GetInstrumentName()
        {
            // Fixed English form with no separator. For example, instrument 2 gives "Instrument2".
            return "Instrument" + m_nInstrumentID.ToString();
        }

        /// <summary>
        /// Returns a Localized (NLS) name for the instrument.
        /// </summary>
        /// <returns></returns>
        public string GetInstrumentNameNLS()
        {
            string strInstrumentNameFormat = ObveTo.Properties.Resources.STR_INSTRUMENT_NAME_FORMAT;
            // The instrument number is the only format argument, so the localized resource may
            // refer only to index 0. Any other index makes string.Format throw a FormatException.
            return string.Format(strInstrumentNameFormat, InstrumentID);  //  this is translated.
        }
    }
}
