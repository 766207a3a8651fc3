using System;
using Agilent.LCSystem.Emulation.Foundation;
using Agilent.LCSystem.Emulation.Model_r1.Serializer;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Interpretes the XML-Data for the Pump Serializer in SimSettingsData Type Domain.
    /// </summary>
    public class PumpCharacterizationInterpreter
    {
        public ModelParam_Pump_LTIResponseSystem LTIResponseSys;
        public ModelParam_Pump_DelayVolumeIP DVIP;
        public ModelParam_Pump_StaticCompositionDeviationIP SCDIP;
        
        private bool mXMLValid;
        public bool XMLValid
        {
            get { return mXMLValid; }
        }

        /// <summary>
        /// Reads the XML into LTIResponseSys, DVIP and SCDIP. DVIP is built from the high corner's
        /// pressure, so scdspp_corner_hi must not be null even when xmlData is empty.
        /// </summary>
        public PumpCharacterizationInterpreter(string xmlData, 
                                               SCDSupportPointParameter scdspp_corner_lo, 
                                               SCDSupportPointParameter scdspp_corner_hi,
                                               ModelEngine_TraitsParameters metp)
        {
            LTIResponseSys = new ModelParam_Pump_LTIResponseSystem();
            DVIP = new ModelParam_Pump_DelayVolumeIP(scdspp_corner_hi.Pressure, metp);
            // SCDIP stays null unless the document holds a StaticCompositionDeviation section, so
            // callers must check it before use.
            SCDIP = null;
            mXMLValid = false;

            // A null or empty document leaves the empty defaults in place and XMLValid false.
            if (!String.IsNullOrEmpty(xmlData))
            {
                PumpCharacterizationSerializationHelper pcsh = new PumpCharacterizationSerializationHelper();
                try
                {
                    Serializer.PumpCharacterizationType ipct = pcsh.Deserialize(xmlData);
                    // XMLValid turns true as soon as schema checking and deserialization succeed.
                    // It falls back to false if a later Validate call or extraction step throws,
                    // since the tables may then be only partly filled.
                    mXMLValid = true;

                    // extract data and setup LTI System Response
                    LTIResponseSys.Volume_Offset_ml = ipct.LTISystemResponse.VolumeOffset_ml;
                    LTIResponseSys.Volume_SamplingGridDeltaV_ml = ipct.LTISystemResponse.VolumeSamplingGridDeltaV_ml;
                    LTIResponseSys.SystemResponse_ml = ipct.LTISystemResponse.SystemResponse_VolDomain_ml;
                    LTIResponseSys.Validate();

                    // extract data and setup Delay Volume
                    nDimensionalScalarSpaceType delayVol = ipct.DelayVolume;
                    if (delayVol != null)
                    {
                        // Only the first coordinate of each position is used, and any extra ones
                        // are ignored.
                        int numDims = 1; // delay volume is currently only unary domain.

                        int numVals = delayVol.ScalarWithPosition.Length;
                        ScalarWithPositionType[] swps = delayVol.ScalarWithPosition;
                        for (int iv = 0; iv < numVals; iv++)
                        {
                            PositionType pos = swps[iv].Position;
                            double[] x = new double[numDims];

                            // A position with fewer coordinates than needed leaves the rest at
                            // zero instead of throwing.
                            int n = Math.Min(numDims, pos.coordinates.Length);
                            for(int i=0; i<n; ++i)
                            {
                                x[i] = pos.coordinates[i];
                            }

                            DVPoint dvp = new DVPoint(x[0], swps[iv].Value);
                            DVIP.DVPointList.Add(dvp);
                        }
                    }
                    // Runs even when there is no DelayVolume section, so an empty point list
                    // reaches Validate.
                    DVIP.Validate();

                    // extract data and setup StaticCompositionDeviation
                    nDimensionalCurveSpaceType cds = ipct.StaticCompositionDeviation;
                    if (cds != null)
                    {
                        int numDims = ModelParam_Pump_StaticCompositionDeviationIP.DimsMin; // a minimum number of dims is required, could be more in the future.
                        int numDimsMax = ModelParam_Pump_StaticCompositionDeviationIP.DimsMax; // a maximum number of dims is required, but will be cut else.
                        int nat = cds.DimensionInformation.Length;
                        // Clamps the declared axis count into [DimsMin, DimsMax]; with a range of
                        // 2 to 4, declaring 1 gives 2 and declaring 6 gives 4.
                        nat = Math.Max(numDims, Math.Min(numDimsMax, nat)); // always get min num dims, could be more and could be less.
                        SCDIP = new ModelParam_Pump_StaticCompositionDeviationIP(nat, scdspp_corner_lo, scdspp_corner_hi, metp);

                        int numVals = cds.CurveWithPosition.Length;
                        nDimensionalCurveSpaceTypeCurveWithPosition[] cwps = cds.CurveWithPosition;
                        for(int iv=0; iv<numVals; iv++)
                        {
                            PositionType pos = cwps[iv].Position;
                            double[] x = new double[nat];

                            int n = Math.Min(nat, pos.coordinates.Length);
                            for (int i = 0; i < n; ++i)
                            {
                                x[i] = pos.coordinates[i];
                            }

                            SCDSupportPointParameter scdspp;
                            // A count of 3 or 4 picks the matching constructor, and any other
                            // count falls back to the two-coordinate form.
                            switch (nat)
                            {
                                case 3:
                                    scdspp = new SCDSupportPointParameter(x[0], x[1], x[2]);
                                    break;
                                case 4:
                                    scdspp = new SCDSupportPointParameter(x[0], x[1], x[2], x[3]);
                                    break;
                                default:
                                    scdspp = new SCDSupportPointParameter(x[0], x[1]);
                                    break;
                            }

                            SCDSupportPointCurve scdspc = new SCDSupportPointCurve(scdspp);
                            CurveType curvt = cwps[iv].Curve;

                            // When the two arrays differ in length, the extra values are dropped,
                            // so pairs stay aligned by index.
                            int ncdc = Math.Min(curvt.ActualValues.Length, curvt.DeviationValues.Length);
                            for (int j = 0; j < ncdc; ++j)
                            {
                                CDCPoint cdcpnt = new CDCPoint(curvt.ActualValues[j], curvt.DeviationValues[j]);
                                scdspc.CDCPointList.Add(cdcpnt);
                            }
                            SCDIP.SCDSupportPointCurveList.Add(scdspc);
                        }
                        SCDIP.Validate();
                    }
                }
                catch (Exception)
                {
                    // Any failure ends construction quietly, keeps whatever was filled in so
                    // far and marks the XML as not valid.
                    mXMLValid = false;
                    return;
                }
            }
        }

    }
}
