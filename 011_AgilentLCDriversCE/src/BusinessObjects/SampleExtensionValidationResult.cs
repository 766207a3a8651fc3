namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Result of one extension check. Callers pick the worst result by comparing enum values
    /// numerically.
    /// </summary>
    public class SampleExtensionValidationResult
    {
        /// <summary>
        /// The numeric order is the severity order, so new members must be placed according to the
        /// rank they should have.
        /// </summary>
        public enum EValidationResult : int
        {
            eOK = 0,
            eInvalidType = 1,
            eInvalidValue = 2,
            eUnknownID = 3,
            eInvalidArgument = 4,
            // Names the CE driver maps to the host's results: a passed validation, an ID the
            // configuration does not know, a value out of its range; two results the checks here
            // never give.
            OK = eOK, Success = eOK, Configuration = eUnknownID, Error = eInvalidValue,
            Undefined = 5, Warning = 6
        }

        private string m_ResultString;
        public string ResultString
        {
            get
            {
                return this.m_ResultString;
            }
            set
            {
                this.m_ResultString = value;
            }
        }

        private EValidationResult m_Result;
        public EValidationResult Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
            }
        }

        public SampleExtensionValidationResult()
        {
        }

        public SampleExtensionValidationResult(EValidationResult result, string resultString)
        {
            this.Result = result;
            this.ResultString = resultString;
        }
    }
}
