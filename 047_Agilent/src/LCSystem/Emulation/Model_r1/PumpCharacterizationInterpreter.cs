/*
 * Builds the pump emulation model parameters from a pump characterization XML string, all inside
 * the constructor. PumpCharacterizationSerializationHelper deserializes the string and checks it
 * against the schema. The LTI response, the delay-volume points and, when present, the static
 * composition deviation curves are then copied into the three public parameter fields, and each is
 * validated right after it is filled. Callers only construct the object and then read XMLValid and
 * the fields; no other call is needed.
 */
using System;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    ///   Interprets the pump characterization XML containing data for a specific
    ///   Agilent pump and delivers model parameters which are required by the emulation
    ///   model built into the software of that pump.
    /// </summary>
    public class PumpCharacterizationInterpreter
    {
        // data for building up the emulation model
        public ModelParam_Pump_LTIResponseSystem LTIResponseSys;
        /// <summary>
        /// Always non-null after construction; the points read from the XML are appended in
        /// document order.
        /// </summary>
        public ModelParam_Pump_DelayVolumeIP DVIP;
        /// <summary>
        /// Stays null unless the XML contains a StaticCompositionDeviation element and processing
        /// reaches that section.
        /// </summary>
        public ModelParam_Pump_StaticCompositionDeviationIP SCDIP;

        /// <summary>
        /// Becomes true only after deserialization and schema validation succeed; any later
        /// exception sets it back to false.
        /// </summary>
        private bool mXMLValid;
        public bool XMLValid
        {
            get
            {
                return mXMLValid;
            }
        }

        /// <summary>
        /// A null or empty xmlData skips all parsing, leaving empty LTIResponseSys and DVIP
        /// objects, a null SCDIP and XMLValid false.
        /// </summary>
        public PumpCharacterizationInterpreter ( string xmlData )
        {
            // Created before any parsing, so even on failure LTIResponseSys and DVIP are non-null
            // objects, while a null SCDIP marks missing deviation data.
            LTIResponseSys = new ModelParam_Pump_LTIResponseSystem ();
            DVIP = new ModelParam_Pump_DelayVolumeIP ();
            SCDIP = null;

            // isPumpCharacterizationXMLValid
            mXMLValid = false;

            // fill model parameters from data read from the pump characterization XML
            if ( string.IsNullOrEmpty ( xmlData ) == false )
            {
                // 'PumpCharacterizationSerializationHelper.cs' is used for Deserialize of input string 'xmlData'
                Agilent.LCSystem.Emulation.Model_r1.PumpCharacterizationSerializationHelper pcsh = new PumpCharacterizationSerializationHelper();

                // Every exception, including schema validation errors raised by the reader, is
                // swallowed here and leaves XMLValid false, so failure is visible only through
                // XMLValid and the state of the fields.
                try
                {
                    // input is deserialized into '.PumpCharacterizationType'
                    Serializer.PumpCharacterizationType xmlOutput = pcsh.Deserialize ( xmlData );

                    // Set before the model parameters are copied and validated; a failing
                    // Validate call sets it back to false.
                    mXMLValid = true;

                    #region LTIResponseSys
                    LTIResponseSys.Volume_Offset_ml = xmlOutput.LTISystemResponse.VolumeOffset_ml;
                    LTIResponseSys.Volume_SamplingGridDeltaV_ml = xmlOutput.LTISystemResponse.VolumeSamplingGridDeltaV_ml;
                    LTIResponseSys.SystemResponse_ml = xmlOutput.LTISystemResponse.SystemResponse_VolDomain_ml;
                    // Runs before the delay-volume section; if it throws, the catch clears
                    // XMLValid and neither later section is filled.
                    LTIResponseSys.Validate ();
                    #endregion

                    #region DVIP
                    Serializer.nDimensionalScalarSpaceType xmlOutputDV = xmlOutput.DelayVolume;

                    #region DVIP 1a
                    // Without a DelayVolume element DVIP keeps an empty point list, but
                    // DVIP.Validate below still runs on it.
                    if ( xmlOutputDV != null )
                    {
                        // Only the first coordinate of each position is used for a delay-volume
                        // point.
                        int dvpDimension = 1;

                        int sowiLen = xmlOutputDV.ScalarWithPosition.Length;
                        Serializer.ScalarWithPositionType[] fullSowiArr = xmlOutputDV.ScalarWithPosition;

                        for ( int arrIdx = 0 ; arrIdx < sowiLen ; arrIdx++ )
                        {
                            Serializer.PositionType positionComplexType = fullSowiArr[arrIdx].Position;

                            double[] positionDoubleArr = new double[dvpDimension];

                            int coordLen = positionComplexType.coordinates.Length;
                            // Copies at most dvpDimension coordinates; with an empty coordinates
                            // array the position stays 0.0, and with {0.5, 2.0} it becomes 0.5.
                            for ( int dimIdx = 0 ; dimIdx < System.Math.Min ( dvpDimension, coordLen ) ; dimIdx++ )
                            {
                                positionDoubleArr[dimIdx] = positionComplexType.coordinates[dimIdx];
                            }

                            // Pairs that one-dimensional position with the scalar value of the
                            // same ScalarWithPosition entry.
                            DVPoint dvp = new DVPoint ( positionDoubleArr[0], fullSowiArr[arrIdx].Value );
                            DVIP.DVPointList.Add ( dvp );
                        }
                    }
                    #endregion

                    DVIP.Validate ();
                    #endregion

                    #region run class 'ModelParam_Pump_StaticCompositionDeviationIP' with
                    Serializer.nDimensionalCurveSpaceType xmlOutputSCD = xmlOutput.StaticCompositionDeviation;

                    if ( xmlOutputSCD != null )
                    {
                        int SUdim = 2;
                        int axisMaxLimit = 4;
                        int axetSize = xmlOutputSCD.DimensionInformation.Length;
                        // Clamps the axis count to the range 2 to 4. For example, 1 axis gives 2,
                        // 3 axes stay 3, and 6 axes give 4.
                        axetSize = System.Math.Max ( SUdim, System.Math.Min ( axisMaxLimit, axetSize ) );
                        SCDIP = new ModelParam_Pump_StaticCompositionDeviationIP ( axetSize );

                        // prepare values to create support point curve
                        int cwpSize = xmlOutputSCD.CurveWithPosition.Length;
                        Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[] fullCwpArr = xmlOutputSCD.CurveWithPosition;

                        for ( int arrIdx = 0 ; arrIdx < cwpSize ; arrIdx++ )
                        {
                            Serializer.PositionType positionComplexType = fullCwpArr[arrIdx].Position;

                            // Coordinates missing from the XML stay 0.0. For example, axetSize 3
                            // with coordinates {10, 20} gives {10, 20, 0}.
                            double[] positionDoubleArr = new double[axetSize];

                            int coordLen = positionComplexType.coordinates.Length;
                            for ( int dimIdx = 0 ; dimIdx < System.Math.Min ( axetSize, coordLen ) ; dimIdx++ )
                            {
                                positionDoubleArr[dimIdx] = positionComplexType.coordinates[dimIdx];
                            }

                            int Deviation = axetSize;

                            // Because of the clamp above, axetSize is 2, 3 or 4, so exactly one
                            // case runs for each curve. The cases differ only in how many position
                            // values the support-point parameter takes.
                            switch ( Deviation )
                            {
                                case 2:
                                    SCDSupportPointParameter scdsp = new SCDSupportPointParameter ( positionDoubleArr[0], positionDoubleArr[1] );

                                    SCDSupportPointCurve scdspCurve = new SCDSupportPointCurve ( scdsp );

                                    Serializer.CurveType curveComplexType = fullCwpArr[arrIdx].Curve;

                                    // Pairs actual and deviation values only up to the shorter
                                    // array. For example, 5 actual and 4 deviation values give 4
                                    // points, and the fifth actual value is dropped.
                                    for ( int i = 0 ; i < Math.Min ( curveComplexType.ActualValues.Length, curveComplexType.DeviationValues.Length ) ; i++ )
                                    {
                                        CDCPoint cdc = new CDCPoint ( curveComplexType.ActualValues[i], curveComplexType.DeviationValues[i] );
                                        scdspCurve.CDCPointList.Add ( cdc );
                                    }
                                    // One curve is added for each CurveWithPosition entry, in XML
                                    // order.
                                    SCDIP.SCDSupportPointCurveList.Add ( scdspCurve );
                                    break;

                                case 3:
                                    SCDSupportPointParameter scdsp3 = new SCDSupportPointParameter ( positionDoubleArr[0], positionDoubleArr[1], positionDoubleArr[2] );

                                    SCDSupportPointCurve scdspCurve3 = new SCDSupportPointCurve ( scdsp3 );

                                    Serializer.CurveType curveComplexType3 = fullCwpArr[arrIdx].Curve;

                                    for ( int i = 0 ; i < Math.Min ( curveComplexType3.ActualValues.Length, curveComplexType3.DeviationValues.Length ) ; i++ )
                                    {
                                        CDCPoint cdc = new CDCPoint ( curveComplexType3.ActualValues[i], curveComplexType3.DeviationValues[i] );
                                        scdspCurve3.CDCPointList.Add ( cdc );
                                    }
                                    SCDIP.SCDSupportPointCurveList.Add ( scdspCurve3 );
                                    break;

                                case 4:
                                    SCDSupportPointParameter scdsp4 = new SCDSupportPointParameter ( positionDoubleArr[0], positionDoubleArr[1], positionDoubleArr[2], positionDoubleArr[3] );
                                    SCDSupportPointCurve scdspCurve4 = new SCDSupportPointCurve ( scdsp4 );

                                    Serializer.CurveType curveComplexType4 = fullCwpArr[arrIdx].Curve;

                                    for ( int i = 0 ; i < Math.Min ( curveComplexType4.ActualValues.Length, curveComplexType4.DeviationValues.Length ) ; i++ )
                                    {
                                        CDCPoint cdc = new CDCPoint ( curveComplexType4.ActualValues[i], curveComplexType4.DeviationValues[i] );
                                        scdspCurve4.CDCPointList.Add ( cdc );
                                    }
                                    SCDIP.SCDSupportPointCurveList.Add ( scdspCurve4 );
                                    break;

                                default:
                                    break;
                            }
                        }

                        // Only runs when the deviation section exists; a throw here clears
                        // XMLValid but leaves the filled SCDIP in place.
                        SCDIP.Validate ();
                    }
                    #endregion
                }
                catch ( Exception )
                {
                    // Resets the flag that was set true after deserialization, so a throw from any
                    // Validate call also reports the XML as invalid.
                    mXMLValid = false;
                }
            }
        }
    }

}
