/*
 * Checks the segment generator and the pump model on signals and methods whose answers can be
 * worked out by hand. The segment tests build known curves, fit them in two stopping modes, and
 * compare the fitted lines with the samples. The pump tests share Engine and Gradient. A forward
 * run turns the set-point method into a delayed, mixed composition trace. A backward run hands
 * that trace back so a time table can be rebuilt and compared point by point with the original
 * gradient through CompositionAt. The other runs cover flow too low to simulate and the nominal
 * dwell volume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCSystem.Conglomerate.SignalProcessing;
using Agilent.LCSystem.Emulation.Foundation;
using Xunit;

namespace Emulation.Tests
{
    /// <summary>
    /// Part 084: segment generator and the distorted delayed LTI pump model.
    /// </summary>
    public class FoundationTests
    {
        // 10 for 20 samples, ramp to 60 over 50 samples, 60 for 30 samples
        private static double[] PiecewiseLinear()
        {
            // Worked values: y[0..19] = 10, y[45] = 10 + 25 = 35, y[69] = 59, y[70..99] = 60.
            // Samples 20 and 70 lie on both neighbouring lines.
            double[] y = new double[100];
            for (int i = 0; i < 100; i++)
                y[i] = i < 20 ? 10.0 : i < 70 ? 10.0 + (i - 20) : 60.0;
            return y;
        }

        [Fact]
        public void SegmentGenerator_FitsKnownPiecewiseLinearCurve()
        {
            double[] y = PiecewiseLinear();
            var gen = new SegmentGenerator();
            gen.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.YErrorMax_Constraint;
            // With this limit the fit must be exact to six decimals, so the three lines must match
            // the flat, ramp and flat parts.
            gen.AbsErrorInit = 0.01;

            SegGenOptimizationResult res = gen.Generate(y, 0, y.Length);

            Assert.Equal(0, res.ResultCode);
            Assert.Equal(3, res.Count);
            SegmentVector segs = res.SegGenResBase.Segments;
            // The segments together must cover every input sample, so the generated y array lines
            // up with the input one to one.
            Assert.Equal(y.Length, segs.GetSampleCount());
            double[] fit = new double[segs.GetSampleCount()];
            segs.GenerateYValues(fit);
            for (int i = 0; i < y.Length; i++)
                Assert.Equal(y[i], fit[i], 6);
            // The list holds each segment's first sample plus the total count 100 at the end. The
            // asserted starts 21 and 71 are one past the kinks at samples 20 and 70.
            Assert.Equal(new[] { 0, 21, 71, 100 }, segs.GetSegmentStartIndices());
        }

        [Fact]
        public void SegmentGenerator_MeetsSegmentCountTarget()
        {
            // a parabola: the smaller the error limit, the more segments; the optimizer searches
            // the limit that gives the target count
            double[] y = new double[400];
            // Worked values: y[0] = 0, y[200] ≈ 25.1, y[399] = 100.
            for (int i = 0; i < y.Length; i++) y[i] = 100.0 * (i / 399.0) * (i / 399.0);
            var gen = new SegmentGenerator();
            gen.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.SegmentCountTarget_Constraint;
            gen.AbsErrorInit = 1.0;
            gen.SegCountTarget = 12;
            // With target 12 and tolerance 3, the accepted counts run from 9 to 12, as the InRange
            // below checks.
            gen.SegCountTol = 3;

            SegGenOptimizationResult res = gen.Generate(y, 0, y.Length);

            Assert.Equal(0, res.ResultCode);
            Assert.InRange(res.Count, 12 - 3, 12);
            // The optimizer has to tighten the starting limit of 1.0 to reach about a dozen
            // segments on this curve.
            Assert.True(res.AbsError < 1.0);
            double[] fit = new double[res.SegGenResBase.Segments.GetSampleCount()];
            res.SegGenResBase.Segments.GenerateYValues(fit);
            for (int i = 0; i < y.Length; i++)
                Assert.True(Math.Abs(fit[i] - y[i]) <= 2 * res.AbsError, "sample " + i);

            // one shot with an absolute error: a smaller limit gives more segments
            gen.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.AbsoluteError;
            // A quarter of the found limit has to give strictly more segments than the optimized
            // run.
            gen.AbsErrorInit = res.AbsError / 4;
            Assert.True(gen.Generate(y, 0, y.Length).Count > res.Count);
        }

        /// <summary>
        /// An engine with a Gaussian mixing response (mean 0.25 ml, sigma 0.04 ml) and 0.5 ml of
        /// sampler delay volume.
        /// </summary>
        internal static ModelEngine_Pump_DistortedDelayedLTI Engine()
        {
            var engine = new ModelEngine_Pump_DistortedDelayedLTI();
            // Going by the argument order the signal-processing tests show (x offset, x delta,
            // amplitude, count, mean, sigma), the grid is 100 samples 0.005 ml apart. That spans 0
            // to 0.5 ml, so the mean 0.25 sits in the middle with more than six sigma of room on
            // each side.
            engine.LTIRSys.LTIResponseSet(new LTIResp_Parametric_Gaussian(0.0, 0.005, 1.0, 100, 0.25, 0.04));
            engine.SamplerDelayVolumeTotal = 0.5;
            return engine;
        }

        // 5 %B, ramp to 95 %B from 1 to 6 min, hold to 10 min, at 1 ml/min
        internal static Pump_EmulData_Method Gradient()
        {
            var method = new Pump_EmulData_Method();
            method.Composition_Home = 5.0;
            method.Flow_Home = 1.0;
            method.StopTime = 10.0;
            method.TimeTableCapacity = 100;
            // The ramp between these points rises 90 %B over 5 min, which is 18 %B per minute; the
            // test assertions below use that slope.
            method.TTSP_Composition.Add(new TTSupportPointLinSeg(1.0, 5.0));
            method.TTSP_Composition.Add(new TTSupportPointLinSeg(6.0, 95.0));
            method.TTSP_Composition.Add(new TTSupportPointLinSeg(10.0, 95.0));
            // A single flow point at t = 0 keeps the flow at 1 ml/min, so volumes and times
            // convert one to one.
            method.TTSP_Flow.Add(new TTSupportPointLinSeg(0.0, 1.0));
            return method;
        }

        // the time table's composition at time t: linear between points, from home at t = 0
        private static double CompositionAt(List<TTSupportPointBase> tt, double home, double t)
        {
            var points = new List<TTSupportPointBase>(tt);
            // A home point is added at t = 0 when the table starts later, so times before the
            // first entry interpolate from the home composition. For example, with points (0, 5),
            // (1, 5) and (6, 95), t = 3.5 gives 5 + 18 * 2.5 = 50.
            if (points.Count == 0 || points[0].XValue > 0)
                points.Insert(0, new TTSupportPointLinSeg(0.0, home));
            for (int i = 0; i + 1 < points.Count; i++)
                if (t <= points[i + 1].XValue)
                    return points[i].InterpolateAtX(points[i + 1], t);
            // Past the last point the last point's start value is held.
            return points[points.Count - 1].ParamValueStart;
        }

        [Fact]
        public void PumpModel_ForwardDelaysAndMixesGradient_BackwardRecoversIt()
        {
            var engine = Engine();
            var setPoint = Gradient();
            var mcp = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            var estimate = new Pump_EmulData_Continuous();

            // No callback is passed, and the run may report at most notifications.
            ModelEngine_StatusReports fwd = engine.SimulateSystemForward(setPoint, mcp, estimate, null);
            Assert.True(fwd.HighestSeverity < ModelEngine_StatusRep_Severities.Warning);

            // the ramp midpoint (50 %B at 3.5 min) arrives 0.75 ml = 0.75 min later
            SampleVector comp = estimate.SamplesComposition;
            // The 0.75 ml is 0.5 ml of sampler delay plus the 0.25 ml response mean; at 1 ml/min
            // the midpoint is checked at 4.25 min.
            Assert.Equal(50.0, comp.InterpolateAt(3.5 + 0.75), 0);
            Assert.Equal(5.0, comp.InterpolateAt(1.0), 1);
            Assert.Equal(95.0, comp.InterpolateAt(9.0), 1);
            // mixing rounds the ramp's start: 0.75 min after its start still near 5, not 5 + 0 * 18
            Assert.InRange(comp.InterpolateAt(1.75), 5.0, 8.0);
            Assert.Equal(1.0, estimate.Flow_SteadyState, 9);

            var target = new Pump_EmulData_Method(0.010, 0.010, 1.0e-3);
            ModelEngine_StatusReports bwd = engine.SimulateSystemBackward(estimate, new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam(), target, null);
            // Warnings are allowed here. If the check fails, all English messages are joined into
            // the failure text.
            Assert.True(bwd.HighestSeverity < ModelEngine_StatusRep_Severities.Error, string.Join("; ", bwd.Reports.Select(r => r.Message_ENTrc)));

            Assert.Equal(5.0, target.Composition_Home, 1);
            Assert.Equal(1.0, target.Flow_Home, 3);
            List<TTSupportPointBase> tt = target.TTSP_Composition.SP_TimeTableOptimized_Items;
            // The optimized table must rebuild the gradient with a bounded number of points, not
            // one point per sample.
            Assert.InRange(tt.Count, 2, 70);
            foreach (double t in new[] { 2.0, 3.5, 5.0, 8.0 })
            {
                // For example, t = 5 gives 5 + 18 * 4 = 77, and t = 8 gives 95. Precision 0
                // accepts values that round to the expected integer.
                double expected = t < 1 ? 5 : t < 6 ? 5 + 18 * (t - 1) : 95;
                Assert.Equal(expected, CompositionAt(tt, target.Composition_Home, t), 0);
            }
        }

        [Fact]
        public void PumpModel_TooLowFlowBypassesSimulation()
        {
            var engine = Engine();
            var setPoint = Gradient();
            setPoint.Flow_Home = 0.001;
            setPoint.TTSP_Flow.Clear();
            // The flow table is cleared first so that no 1 ml/min point from Gradient is left next
            // to the low value.
            setPoint.TTSP_Flow.Add(new TTSupportPointLinSeg(0.0, 0.001));
            var estimate = new Pump_EmulData_Continuous();

            ModelEngine_StatusReports fwd = engine.SimulateSystemForward(setPoint, new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam(), estimate, null);

            // 0.5 ml of response at 0.001 ml/min lasts far longer than 40 min
            Assert.True(estimate.SimulationStatus_SingularityByPassMode);
            Assert.Equal(ModelEngine_StatusRep_Severities.Warning, fwd.HighestSeverity);
            // Single also checks that exactly one notification was raised.
            ModelEngine_StatusReport_Entry note = fwd.Reports.Single(r => r.Severity == ModelEngine_StatusRep_Severities.Notification);
            Assert.Equal("Flow is lower than lower calibrated flow. (Forward Mode)", note.Message_Localized);
            Assert.StartsWith("Flow to low: flow_min=0.001 ml/min", fwd.Reports.First(r => r.Severity == ModelEngine_StatusRep_Severities.Warning).Message_ENTrc);
            // the set point passes through undelayed
            Assert.Equal(50.0, estimate.SamplesComposition.InterpolateAt(3.5), 6);

            // the backward run follows the forward bypass
            var target = new Pump_EmulData_Method();
            ModelEngine_StatusReports bwd = engine.SimulateSystemBackward(estimate, new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam(), target, null);
            Assert.True(target.SimulationStatus_SingularityByPassMode);
            Assert.Contains(bwd.Reports, r => r.Message_ENTrc == "Backward simulation: execute emulation bypass mode");
        }

        [Fact]
        public void PumpModel_PreviewNominalTotalDwellVolume()
        {
            var engine = Engine();
            var mcp = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            mcp.DelayVolumeCorrection_ml = 0.1;
            double dwell = 0.0;

            // dwell is passed by reference and receives the result.
            engine.PreviewNominalTotalDwellVolume_Simulation(mcp, ref dwell);
            // sampler 0.5 + correction 0.1 + response mean 0.25
            Assert.Equal(0.85, dwell, 3);

            // a pump delay-volume table adds its value at the method's pressure
            engine.DVIP = new ModelParam_Pump_DelayVolumeIP(600.0, new ModelEngine_TraitsParameters(ModelEngine_TraitsSupport.ModelTraits.Model_LTI_MachineLearning_DistortedDelay_1));
            engine.DVIP.DVPointList.Add(new DVPoint(100.0, 0.4));
            engine.DVIP.DVPointList.Add(new DVPoint(500.0, 0.8));
            mcp.AvgPressure_bar = 300.0;
            engine.PreviewNominalTotalDwellVolume_Simulation(mcp, ref dwell);
            // Between (100, 0.4) and (500, 0.8), 300 bar is halfway, which gives 0.6 ml. dwell
            // already held 0.85 and comes back as 1.45, so the call sets the value instead of
            // adding to what it was given.
            Assert.Equal(0.85 + 0.6, dwell, 3);
        }
    }
}
