using System;
using Agilent.ChemStation.GCIDotNetInterface;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// This class facilitates in converting barcode mode enum values to their equivalent RC barcode mode strings.
    /// </summary>
    class BarcodeModeHelper
    {
        /// <summary>
        /// Empty string means no barcode check. The switch below maps both enum families onto these
        /// three values.
        /// </summary>
        public const string RC_NO_BARCODE = "";
        public const string RC_SAMPLE_MISMATCH_DO_NOT_INJECT = "DoNotInject";
        public const string RC_SAMPLE_MISMATCH_INJECT = "Inject";

        /// <summary>
        /// Converts a GCI barcode mode enum value to its equivalent RC barcode mode string.
        /// </summary>
        /// <param name="mode">Barcode mode in gci enum form.</param>
        /// <returns>Barcode mode in string form.</returns>
        public static string ConvertBarcodeModeEnumToString(BARCODE_MODE mode )
        {
            switch (mode)
            {
                case BARCODE_MODE.NO_BARCODE:
                {
                    return RC_NO_BARCODE;
                }
                case BARCODE_MODE.OR_INJECT_ANYWAY:
                {
                    return RC_SAMPLE_MISMATCH_INJECT;
                }
                case BARCODE_MODE.OR_DO_NOT_INJECT:
                {
                    return RC_SAMPLE_MISMATCH_DO_NOT_INJECT;
                }
                default:
                    // Any enum value without a mapping throws instead of falling back to a default
                    // mode.
                    throw new Exception("Cannot convert " + mode.ToString());
            }
        }

        /// <summary>
        /// Converts a sequence barcode type enum value to its equivalent RC barcode mode string.
        /// </summary>
        /// <param name="mode">Barcode mode in sequence enum form.</param>
        /// <returns>Barcode mode in string form.</returns>
        public static string ConvertBarcodeModeEnumToString( SequenceContext.ESeqBarcodeType mode )
        {
            switch (mode)
            {
                case SequenceContext.ESeqBarcodeType.eNoBarcode:
                {
                    return RC_NO_BARCODE;
                }
                case SequenceContext.ESeqBarcodeType.eInjectOnMismatch:
                {
                    return RC_SAMPLE_MISMATCH_INJECT;
                }
                case SequenceContext.ESeqBarcodeType.eAbortOnMismatch:
                {
                    return RC_SAMPLE_MISMATCH_DO_NOT_INJECT;
                }
                default:
                    throw new Exception("Cannot convert " + mode.ToString());
            }
        }
    }
}
