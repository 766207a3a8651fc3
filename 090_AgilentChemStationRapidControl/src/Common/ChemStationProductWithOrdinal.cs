/*
 * Pairs a product ID with an ordinal number and builds two string keys from them: one joins the
 * trimmed ID and number with no separator, the other joins the untrimmed ID and number with an
 * underscore.
 */
using Agilent.ChemStation.Configuration;

namespace Agilent.ChemStation.RapidControl.Common
{
    class ChemStationProductWithOrdinal
    {
        public int m_nOrdinalNumber;
        public string m_strProductID;

        #region Methods
        public ChemStationProductWithOrdinal(string strProductID, int nOrdinalNumber)
        {
            this.ProductID = strProductID;
            this.OrdinalNumber = nOrdinalNumber;
        }
        #endregion
        #region Properties
        public int OrdinalNumber
        {
            get
            {
                return (this.m_nOrdinalNumber);
            }
            set
            {
                this.m_nOrdinalNumber = value;
            }
        }
        public string ProductID
        {
            get
            {
                return (this.m_strProductID);
            }
            set
            {
                this.m_strProductID = value;
            }
        }
        public string ProductWithOrdinal
        {
            get
            {
                // Trims only the ID and adds no separator, so " LC " with 2 gives "LC2"; a null ID
                // throws here.
                return (this.ProductID.Trim()+this.OrdinalNumber.ToString());
            }
        }
        #endregion

        #region "------------- composes temp qualified name ------------"		
        public static string ComposeQualifiedString(string strProductID,int nOrdinalNumber)
        {
            // Does not trim: "LC" with 2 gives "LC_2", and a null ID gives "_2" because
            // concatenation treats null as empty.
            return (strProductID + "_" + nOrdinalNumber.ToString());
        }
        #endregion

        #region "------------- publishes qualified name ------------"
        public string GetQualifiedString()
        {
            return(ComposeQualifiedString(this.ProductID,this.OrdinalNumber));
        }
        #endregion
    }
}
