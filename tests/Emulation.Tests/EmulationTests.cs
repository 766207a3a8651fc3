/*
 * Tests for the two gradient emulation engines and their characterization XML readers. PumpXml and
 * SamplerXml build characterization documents with invariant number formatting; CompositionAt
 * reads the %B of a method at any time from its composition timetable. Source and target systems
 * differ only in dwell volume, so at 1 ml/min the emulated gradient must appear shifted in time by
 * the volume difference. V1 and V2 take the same source and target descriptions and both return an
 * EmulationV1Method, which lets one set of checks serve both. Further tests cover XML validation,
 * the nominal dwell volume preview and the set point preview curves.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Agilent.LCSystem.Emulation.Foundation;
using Agilent.LCSystem.Emulation.Model_r1;
using Agilent.LCSystem.Emulation.Model_V2;
using Xunit;

namespace Emulation.Tests
{
    /// <summary>
    /// Part 085: EmulationV1 and EmulationV2 with characterization XML.
    /// </summary>
    public class EmulationTests
    {
        private static string F(double v)
        {
            // The round-trip format keeps every digit of the double, and the invariant culture
            // always writes a dot as the decimal separator whatever the machine's locale.
            return v.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Pump characterization: Gaussian mixing response (mean 0.25 ml, sigma 0.04 ml) and a
        /// delay volume table over pressure.
        /// </summary>
        internal static string PumpXml(double delayAt0bar, double delayAt600bar)
        {
            var sb = new StringBuilder();
            sb.Append("<PumpCharacterization Version=\"1\"><LTISystemResponse>");
            sb.Append("<VolumeOffset_ml>0</VolumeOffset_ml><VolumeSamplingGridDeltaV_ml>0.005</VolumeSamplingGridDeltaV_ml>");
            sb.Append("<SystemResponse_VolDomain_ml>");
            // 100 samples at 0.005 ml cover 0 to 0.495 ml; z is 0 at i = 50 (0.25 ml), where the
            // sample is 1, and at i = 42 z is -1 and the sample about 0.607.
            for (int i = 0; i < 100; i++)
            {
                double z = (i * 0.005 - 0.25) / 0.04;
                sb.Append("<v>").Append(F(Math.Exp(-z * z / 2))).Append("</v>");
            }
            sb.Append("</SystemResponse_VolDomain_ml></LTISystemResponse>");
            sb.Append("<DelayVolume><DimensionInformation><Axis><Dimension>1</Dimension><Name>Pressure</Name><Unit>bar</Unit></Axis></DimensionInformation>");
            // The delay table has two points, at 0 and 600 bar, so a delay at 300 bar comes out
            // halfway between the two values.
            sb.Append("<ScalarWithPosition><Value>" + F(delayAt0bar) + "</Value><Position><coordinates><v>0</v></coordinates></Position></ScalarWithPosition>");
            sb.Append("<ScalarWithPosition><Value>" + F(delayAt600bar) + "</Value><Position><coordinates><v>600</v></coordinates></Position></ScalarWithPosition>");
            sb.Append("</DelayVolume></PumpCharacterization>");
            return sb.ToString();
        }

        internal static string SamplerXml(double hydraulicVolume)
        {
            return "<SamplerCharacterization Version=\"1\"><HydraulicVolumeWithoutSeat_ml>" + F(hydraulicVolume) + "</HydraulicVolumeWithoutSeat_ml></SamplerCharacterization>";
        }

        private static double CompositionAt(EmulationV1Method m, double t)
        {
            // Composition entries are sorted by time, starting from time 0 at the method's initial
            // CompositionB.
            var entries = m.TimeTable.OfType<TimeTableEntryComposition>().OrderBy(e => e.Time).ToList();
            double prevT = 0, prevC = m.CompositionB;
            foreach (var e in entries)
            {
                // Inside a segment the value is interpolated linearly; with entries (1, 5) and (6,
                // 95), t = 3.5 gives 5 + 90 * 2.5 / 5 = 50. An entry at the same time as the one
                // before is a step and returns its own value.
                if (t <= e.Time)
                    return e.Time == prevT ? e.CompositionB : prevC + (e.CompositionB - prevC) * (t - prevT) / (e.Time - prevT);
                prevT = e.Time; prevC = e.CompositionB;
            }
            // After the last entry, or with no composition entries, the last value holds.
            return prevC;
        }

        // 5 %B, ramp to 95 %B from 1 to 6 min, stop at 10 min, 1 ml/min

        [Fact]
        public void EmulationV1_ShiftsGradientByDwellVolumeDifference()
        {
            var source = new EmulationV1Method { Flow = 1.0, CompositionB = 5.0, StopTime = 10.0, TimeTableCapacity = 100 };
            source.TimeTable.Add(new TimeTableEntryComposition { Time = 1.0, CompositionB = 5.0 });
            source.TimeTable.Add(new TimeTableEntryComposition { Time = 6.0, CompositionB = 95.0 });
            source.TimeTable.Add(new TimeTableEntryFlow { Time = 0.0, Flow = 1.0 });

            var p = new EmulationV1Parameter();
            // source: pump 0.4 + sampler (0.05 seat + 0.2) + mixing 0.25 = 0.9 ml
            p.SourcePumpDesc = PumpXml(0.4, 0.4);
            p.SourceSamplerDesc = SamplerXml(0.2);
            p.SourceSamplerParam.SeatVolume = 0.05;
            // target: pump 0.1 + sampler (0.05 seat + 0.1) + mixing 0.25 = 0.5 ml
            p.TargetPumpDesc = PumpXml(0.1, 0.1);
            p.TargetSamplerDesc = SamplerXml(0.1);
            p.TargetSamplerParam.SeatVolume = 0.05;
            p.ModelParam.Pressure = 300.0;

            EmulationV1Method target;
            var diag = new EmulationV1Diag();
            EmulationV1Status status = EmulationV1.Emulate(source, p, out target, diag);

            Assert.True(status.MESR.HighestSeverity < ModelEngine_StatusRep_Severities.Error,
                string.Join("; ", status.MESR.Reports.Select(r => r.Message_ENTrc)));
            // The diagnostics record two composition set points, matching the two composition
            // entries of the source.
            Assert.Equal(2, diag.SP_Comp_SetPoint.Count);
            Assert.Equal(5.0, target.CompositionB, 1);
            Assert.Equal(1.0, target.Flow, 3);
            Assert.Equal(10.0, target.StopTime, 6);
            // the target system has 0.4 ml less dwell volume: at 1 ml/min its gradient starts 0.4 min later
            foreach (double t in new[] { 1.2, 2.4, 3.9, 5.4, 6.6, 9.0 })
            {
                // The source ramp of 90 %B over 5 min climbs 18 %B per minute; shifted by 0.4 min
                // it runs from 1.4 to 6.4 min, so t = 3.9 expects 5 + 18 * 2.5 = 50.
                double expected = t < 1.4 ? 5 : t < 6.4 ? 5 + 18 * (t - 1.4) : 95;
                // Precision 0 compares values rounded to whole %B.
                Assert.Equal(expected, CompositionAt(target, t), 0);
            }
            // Only the composition is shifted; every flow entry stays at 1 ml/min.
            Assert.True(target.TimeTable.OfType<TimeTableEntryFlow>().All(e => Math.Abs(e.Flow - 1.0) < 1e-3));
        }

        [Fact]
        public void CharacterizationInterpreters_ReadValidAndRejectInvalidXml()
        {
            // The interpreters take model traits; Unknown is used here.
            var traits = new ModelEngine_TraitsParameters(ModelEngine_TraitsSupport.ModelTraits.Unknown);
            var pump = new PumpCharacterizationInterpreter(PumpXml(0.3, 0.5), new SCDSupportPointParameter(), new SCDSupportPointParameter(), traits);
            Assert.True(pump.XMLValid);
            // The 100 samples and the 0.005 ml grid written by PumpXml are read back unchanged.
            Assert.Equal(100, pump.LTIResponseSys.SystemResponse_ml.Length);
            Assert.Equal(0.005, pump.LTIResponseSys.Volume_SamplingGridDeltaV_ml, 12);
            double delay;
            // former emulation: the delay table reaches the fixed 610 bar corner
            Assert.True(pump.DVIP.Interpolate(new ModelParam_Pump_DelayVolumeIP_Params(300.0), out delay));
            // At 300 bar the delay is halfway between 0.3 at 0 bar and 0.5 at 600 bar, that is
            // 0.4.
            Assert.Equal(0.4, delay, 9);
            // 605 bar, above the last table point, still interpolates successfully.
            Assert.True(pump.DVIP.Interpolate(new ModelParam_Pump_DelayVolumeIP_Params(605.0), out delay));
            // The XML from PumpXml has nothing beyond the LTI response and the delay table, and
            // SCDIP is expected to be null.
            Assert.Null(pump.SCDIP);

            var sampler = new SamplerCharacterizationInterpreter(SamplerXml(0.2));
            Assert.True(sampler.XMLValid);
            Assert.Equal(0.2, sampler.HydraulicVolumeWithoutSeat_ml, 12);

            // schema violations are refused
            Assert.False(new SamplerCharacterizationInterpreter("<SamplerCharacterization><HydraulicVolumeWithoutSeat_ml>lots</HydraulicVolumeWithoutSeat_ml></SamplerCharacterization>").XMLValid);
            Assert.False(new SamplerCharacterizationInterpreter("<SamplerCharacterization><Seat>1</Seat></SamplerCharacterization>").XMLValid);
            Assert.False(new PumpCharacterizationInterpreter("<PumpCharacterization><DelayVolume/></PumpCharacterization>", new SCDSupportPointParameter(), new SCDSupportPointParameter(), traits).XMLValid);
        }

        /// <summary>
        /// Builds the same source and target systems as the V1 test, with interpolator limits added
        /// for the V2 engine; each caller gets a new instance it may change.
        /// </summary>
        private static EmulationV2Parameter V2Parameter()
        {
            var p = new EmulationV2Parameter();
            p.SourcePumpDesc = PumpXml(0.4, 0.4);
            p.SourceSamplerDesc = SamplerXml(0.2);
            p.SourceSamplerParam.SeatVolume = 0.05;
            p.TargetPumpDesc = PumpXml(0.1, 0.1);
            p.TargetSamplerDesc = SamplerXml(0.1);
            p.TargetSamplerParam.SeatVolume = 0.05;
            p.ModelParam.Pressure = 300.0;
            p.EngineIPParam_LimitsLow.Set(new EmulationV2EngineInterpolatorParams(0.0, 0.0, 30.0, 30.0));
            p.EngineIPParam_LimitsHigh.Set(new EmulationV2EngineInterpolatorParams(600.0, 10.0, 150.0, 150.0));
            return p;
        }

        [Fact]
        public void EmulationV2_ShiftsGradientByDwellVolumeDifference()
        {
            var source = new EmulationV2Method { Flow = 1.0, CompositionB = 5.0, StopTime = 10.0, TimeTableCapacity = 100 };
            source.TimeTable.Add(new TimeTableEntryComposition { Time = 1.0, CompositionB = 5.0 });
            source.TimeTable.Add(new TimeTableEntryComposition { Time = 6.0, CompositionB = 95.0 });

            // V2 emulates an EmulationV2Method but returns an EmulationV1Method, so CompositionAt
            // and the V1 checks apply as they stand.
            EmulationV1Method target;
            EmulationV2Status status = EmulationV2.Emulate(source, V2Parameter(), out target);

            Assert.True(status.MESR.HighestSeverity < ModelEngine_StatusRep_Severities.Error,
                string.Join("; ", status.MESR.Reports.Select(r => r.Message_ENTrc)));
            Assert.Equal(5.0, target.CompositionB, 1);
            Assert.Equal(1.0, target.Flow, 3);
            foreach (double t in new[] { 1.2, 2.4, 3.9, 5.4, 6.6, 9.0 })
            {
                double expected = t < 1.4 ? 5 : t < 6.4 ? 5 + 18 * (t - 1.4) : 95;
                Assert.Equal(expected, CompositionAt(target, t), 0);
            }
        }

        [Fact]
        public void EmulationV2_NominalTotalDwellVolumeOfSystems()
        {
            var p = V2Parameter();
            // The offset adds 0.05 ml to the source total only, as the expected sums show.
            p.ModelParam.DelayVolumeOffset = 0.05;
            double source, target;

            EmulationV2.GetNominalTotalDwellVolumeOfSystems(p, out source, out target);

            // source: 0.4 pump + 0.25 sampler + 0.05 offset + 0.25 mixing; target: 0.1 + 0.15 + 0.25
            Assert.Equal(0.95, source, 3);
            Assert.Equal(0.5, target, 3);

            // without pump characterization there is nothing to preview
            p.TargetPumpDesc = null;
            EmulationV2.GetNominalTotalDwellVolumeOfSystems(p, out source, out target);
            Assert.Equal(0.0, target, 12);
        }

        [Fact]
        public void EmulationV2_MethodSetPointPreviewCurves()
        {
            var m = new EmulationV2Method { Flow = 0.5, CompositionB = 10.0, StopTime = 8.0, TimeTableCapacity = 100 };
            m.TimeTable.Add(new TimeTableEntryComposition { Time = 2.0, CompositionB = 10.0 });
            // curve 2 from 10 %B at 2 min up to 90 %B at 6 min
            m.TimeTable.Add(new TimeTableEntryComposition_Curve_TypeWA { Time = 6.0, CompositionB_CurveStart = 90.0, CurveNumber = 2 });
            m.TimeTable.Add(new TimeTableEntryFlow { Time = 4.0, Flow = 1.0 });

            double[] ct, cy, ft, fy;
            // Composition is sampled every 0.01 min and flow every 0.001 min; each curve comes
            // back as parallel time and value arrays.
            EmulationV2.GetMethodTTSetPointPreviewCurves(m, 0.01, out ct, out cy, 0.001, out ft, out fy);

            Assert.Equal(0.0, ct[0]);
            Assert.Equal(10.0, cy[0], 6);
            // The last composition time lies between the stop time and one sampling step past it.
            Assert.InRange(ct[ct.Length - 1], 8.0, 8.01 + 1e-9);
            Assert.Equal(90.0, cy[cy.Length - 1], 1);
            Func<double[], double[], double, double> at = (t, y, x) =>
            {
                // Same lookup as CompositionAt, but over the sampled arrays: linear between
                // samples, a step where two samples share a time, and the last value past the end.
                for (int i = 1; i < t.Length; i++)
                    if (x <= t[i]) return t[i] == t[i - 1] ? y[i] : y[i - 1] + (y[i] - y[i - 1]) * (x - t[i - 1]) / (t[i] - t[i - 1]);
                return y[y.Length - 1];
            };
            // Before the curve starts at 2 min the composition holds at 10 %B.
            Assert.Equal(10.0, at(ct, cy, 1.5), 1);
            Assert.Equal(90.0, at(ct, cy, 7.0), 1);
            // the curve is approximated by several line segments, not one straight ramp
            double mid = at(ct, cy, 4.0);
            // A straight ramp from 10 %B at 2 min to 90 %B at 6 min would give exactly 50 %B at 4
            // min, so a value more than 2 away shows the curve shape.
            Assert.True(Math.Abs(mid - 50.0) > 2.0, "mid " + mid);
            Assert.True(ct.Length > 7);

            // flow ramps from home 0.5 to 1.0 ml/min at 4 min
            Assert.Equal(0.75, at(ft, fy, 2.0), 3);
            Assert.Equal(1.0, at(ft, fy, 6.0), 3);
        }
    }
}
