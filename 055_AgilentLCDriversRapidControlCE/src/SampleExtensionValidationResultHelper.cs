/*
 * Holds a validation outcome and its message in the form the sample extension interface expects.
 * It is built either directly from an ESampleExtensionValidationResult and text, or from a
 * SampleExtensionValidationResult business object. In the second case MapResult translates its
 * nested enum case by case, and the message is taken over as is. The interface properties read the
 * public ones, so later assignments show through them.
 */
using System;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.RapidControl.SampleExtensionInterfaces;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class SampleExtensionValidationResultHelper : IRCSampleExtensionValidationResult
    {
        #region Member Variables
        private ESampleExtensionValidationResult m_Result;
        private string m_ResultString;
        #endregion  Member Variables

        #region Constructors
        /// <summary>
        /// Result stays at the enum's zero value and ResultString stays null.
        /// </summary>
        public SampleExtensionValidationResultHelper()
        {
        }

        /// <summary>
        /// A null result throws NullReferenceException on its first member access.
        /// </summary>
        public SampleExtensionValidationResultHelper(SampleExtensionValidationResult result)
        {
            this.Result = MapResult(result.Result);
            this.ResultString = result.ResultString;
        }

        /// <summary>
        /// The mapping goes by name rather than by numeric cast, so the two enums need not share
        /// underlying values. For example, EValidationResult.Warning becomes
        /// ESampleExtensionValidationResult.Warning.
        /// </summary>
        private ESampleExtensionValidationResult MapResult(SampleExtensionValidationResult.EValidationResult result)
        {
            switch (result)
            {
                case SampleExtensionValidationResult.EValidationResult.Configuration:
                    return ESampleExtensionValidationResult.Configuration;
                case SampleExtensionValidationResult.EValidationResult.Error:
                    return ESampleExtensionValidationResult.Error;
                case SampleExtensionValidationResult.EValidationResult.OK:
                    return ESampleExtensionValidationResult.OK;
                case SampleExtensionValidationResult.EValidationResult.Undefined:
                    return ESampleExtensionValidationResult.Undefined;
                case SampleExtensionValidationResult.EValidationResult.Warning:
                    return ESampleExtensionValidationResult.Warning;
                // A value outside the five named members, such as an integer cast to the enum,
                // throws a plain Exception here, so the constructor yields no object.
                default:
                    throw new Exception("Invalid enum value in SampleExtensionValidationResultHelper.MapResult");                    
            }
        }

        /// <summary>
        /// Both values are stored without checks, and a null resultString is kept as null.
        /// </summary>
        public SampleExtensionValidationResultHelper(ESampleExtensionValidationResult result, string resultString)
        {
            this.Result = result;
            this.ResultString = resultString;
        }
        #endregion Constructors

        #region Public Properties
        public ESampleExtensionValidationResult Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        public string ResultString
        {
            get
            {
                return m_ResultString;
            }
            set
            {
                m_ResultString = value;
            }
        }
        #endregion Public Properties
        #region IRCSampleExtensionValidationResult Members

        ESampleExtensionValidationResult IRCSampleExtensionValidationResult.Result
        {
            get { return Result; }
        }

        string IRCSampleExtensionValidationResult.ResultString
        {
            get { return ResultString; }
        }

        #endregion
    }
}
