// Stand-in for the core's data analysis commands: INT_BTNDoIntegFun Integrate integrates each signal of ChromReg with the integration events of the method (_DAMethod IntegEvents: slope sensitivity, peak width, area and height reject), writes the signal's peaks to its IntResults table and the run's results to ChromRes (the sample information of the loaded signals, the method's name, folder, time of change and quantitation (QuantParm), the Signal, Peak and Compound tables; a compound of the method's calibration table is the peak nearest to its retention time within its window); winupdate on|off switches the core's window updates (_WINUPDATE).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class DataAnalysisCommands
    {
        /// <summary>The sample information of a loaded signal and the name ChromRes keeps it under.</summary>
        private static readonly string[][] SampleInfo =
        {
            new[] { "SampleName", "SampleName" }, new[] { "Vial", "Vial" }, new[] { "Operator", "AcqOp" }, new[] { "MethodFile", "AcqMeth" }, new[] { "InstName", "AcqInstName" },
        };

        public static void Install(CommandProcessor processor)
        {
            processor.SetVariable("_WINUPDATE", 1.0);
            var handler = new CmdHandler(processor.Handle, new CmdList
            {
                new CmdCommand("INT_BTNDoIntegFun", new CmdParamList { new CmdStringParam("action") }),
                new CmdCommand("winupdate", new CmdParamList { new CmdOnOffParam("on") }),
            });
            handler.OnCommand = e =>
            {
                if (string.Equals(e.cmdName, "winupdate", StringComparison.OrdinalIgnoreCase))
                {
                    processor.SetVariable("_WINUPDATE", (bool)e.cmdParamList[0].Value ? 1.0 : 0.0);
                }
                else if (string.Equals((string)e.cmdParamList[0].Value, "Integrate", StringComparison.OrdinalIgnoreCase))
                {
                    Integrate(processor);
                }
                else
                {
                    CmdHandler.ThrowCmdError(e, 1, "INT_BTNDoIntegFun: unknown action " + e.cmdParamList[0].Value);
                }
                return null;
            };
            handler.Install();
        }

        private static void Integrate(CommandProcessor processor)
        {
            var library = new RegLib(0);
            var chromatograms = library.reg("ChromReg");
            var method = library.reg("_DAMethod").obj(1);
            var events = method.tab("IntegEvents");
            var calibration = method.tab("Compound");
            var results = new Obj();
            var signals = Table("Signal", "Desc", string.Empty, "Start", 0.0, "End", 0.0, "FirstPeak", 0);
            var peaks = Table("Peak", "MeasRetTime", 0.0, "Area", 0.0, "Height", 0.0, "Width", 0.0, "Symmetry", 0.0, "Signal", 0, "Compound", 0,
                "CalPeakType", (short)0, "NextPeakSignal", 0, "NextPeakComp", 0, "RTRatioRefComp", 0, "RTRatio", 0.0, "RTRatioT0", 0.0);
            var compounds = Table("Compound", "Name", string.Empty, "Amount", 0.0, "AmtPerResp", 0.0, "FirstPeak", 0, "CalCompound", (short)0,
                "CompGroup", -1, "ISTD", -1, "IsISTD", 0.0, "IsTimeRef", 0.0);
            var compoundCount = calibration.Rows;
            compounds.AddRows(compoundCount);
            var compoundRows = Enumerable.Range(0, compoundCount + 1).Select(c => new List<int>()).ToArray();
            for (var n = 1; n <= chromatograms.NumObjs; n++)
            {
                var signal = chromatograms.obj(n);
                if (signal.Data == null)
                {
                    continue;
                }
                var found = FindPeaks(signal.Data, Number(events, "SlopeSensitivity"), Number(events, "PeakWidth"), Number(events, "AreaReject"), Number(events, "HeightReject"));
                signal.Append(IntResults(found));
                signals.AddRows(1);
                var row = signals.Rows;
                signals[row, "Desc"] = Convert.ToString(signal.ndr("SignalDesc").Value, CultureInfo.InvariantCulture);
                signals[row, "Start"] = signal.Data.Cols > 0 ? signal.Data[0, 1] : 0.0;
                signals[row, "End"] = signal.Data.Cols > 0 ? signal.Data[0, signal.Data.Cols] : 0.0;

                // Each compound of the calibration table is the nearest peak within its window, or a peak row without retention time.
                var compoundOf = new int[found.Count];
                for (var c = 1; c <= compoundCount; c++)
                {
                    var expected = Helper.ConvertToDouble(calibration[c, "RetTime"]);
                    var window = expected * Number(calibration, "RTWindow") / 100.0;
                    var nearest = Enumerable.Range(0, found.Count).Where(p => compoundOf[p] == 0 && Math.Abs(found[p].RetTime - expected) <= window)
                        .OrderBy(p => Math.Abs(found[p].RetTime - expected)).DefaultIfEmpty(-1).First();
                    if (nearest >= 0)
                    {
                        compoundOf[nearest] = c;
                    }
                }
                var first = peaks.Rows + 1;
                for (var p = 0; p < found.Count; p++)
                {
                    AddPeak(peaks, row, compoundOf[p], found[p]);
                    compoundRows[compoundOf[p]].Add(peaks.Rows);
                }
                for (var c = 1; c <= compoundCount; c++)
                {
                    if (!compoundOf.Contains(c))
                    {
                        AddPeak(peaks, row, c, null);
                        compoundRows[c].Add(peaks.Rows);
                    }
                }
                if (peaks.Rows >= first)
                {
                    signals[row, "FirstPeak"] = first;
                    Ring(peaks, "NextPeakSignal", Enumerable.Range(first, peaks.Rows - first + 1).ToList());
                }
            }
            for (var c = 1; c <= compoundCount; c++)
            {
                compounds[c, "Name"] = calibration[c, "Name"];
                compounds[c, "CalCompound"] = c;
                var responseFactor = Helper.ConvertToDouble(calibration[c, "AmtPerResp"]);
                compounds[c, "AmtPerResp"] = responseFactor;
                if (compoundRows[c].Count > 0)
                {
                    compounds[c, "FirstPeak"] = compoundRows[c][0];
                    compounds[c, "Amount"] = (double)peaks[compoundRows[c][0], "Area"] * responseFactor;
                    Ring(peaks, "NextPeakComp", compoundRows[c]);
                }
            }
            var loaded = chromatograms.obj(1);
            foreach (var info in SampleInfo.Where(i => loaded.ndr(i[0]).Exists))
            {
                results.Append(new Ndr(info[1], loaded.ndr(info[0]).Value));
            }
            DateTime injected;
            if (loaded.ndr("DateTime").Exists && DateTime.TryParse(Convert.ToString(loaded.ndr("DateTime").Value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out injected))
            {
                results.Append(new Ndr("AcqInjTime", SecondsSince1970(injected)));
            }
            // The data analysis method that integrated: its name, folder, time of its last change and quantitation.
            object name, folder;
            if (processor.TryGetVariable("_METHFILE$", out name) && processor.TryGetVariable("_METHPATH$", out folder))
            {
                results.Append(new Ndr("DAMethFile", (string)name));
                results.Append(new Ndr("DAMethPath", (string)folder));
                var methodFolder = Path.Combine((string)folder, (string)name);
                if (Directory.Exists(methodFolder))
                {
                    results.Append(new Ndr("DAMethModTime", SecondsSince1970(Directory.GetLastWriteTime(methodFolder))));
                }
            }
            var quantitation = new Tab("QuantParm");
            foreach (var header in new[] { "CalcType", "CalcBase", "Units" }.Where(h => method.tab("QuantParm").hdr(h).Exists))
            {
                quantitation.Append(new TabHdr(header, method.tab("QuantParm").hdr(header).Value));
            }
            results.Append(quantitation);
            results.Append(signals);
            results.Append(peaks);
            results.Append(compounds);
            var chromRes = new Reg("ChromRes");
            chromRes.Append(results);
            library.Append(chromRes);
        }

        /// <summary>
        /// The peaks of a signal. The slope is taken over the peak width (the points averaged over
        /// half of it on each side); a peak starts where the slope rises above the slope sensitivity,
        /// has its apex where it turns, and ends where the slope stays within the sensitivity for
        /// half a peak width; a rise before that starts the next peak at the valley between them,
        /// on the same baseline, a straight line from the first peak's start to the last one's end.
        /// Peaks below the area or height reject are left out.
        /// </summary>
        private static List<Peak> FindPeaks(Dat data, double sensitivity, double peakWidth, double areaReject, double heightReject)
        {
            var n = data.Cols;
            var found = new List<Peak>();
            if (n < 3)
            {
                return found;
            }
            var t = Enumerable.Range(1, n).Select(i => data[0, i]).ToArray();
            var y = Enumerable.Range(1, n).Select(i => data[1, i]).ToArray();
            var k = Math.Max(1, (int)Math.Round(peakWidth / ((t[n - 1] - t[0]) / (n - 1)) / 2));
            var smooth = Enumerable.Range(0, n).Select(i => Enumerable.Range(Math.Max(0, i - k), Math.Min(n - 1, i + k) - Math.Max(0, i - k) + 1).Average(j => y[j])).ToArray();
            var slope = Enumerable.Range(0, n).Select(i => (smooth[Math.Min(n - 1, i + k)] - smooth[Math.Max(0, i - k)]) / (t[Math.Min(n - 1, i + k)] - t[Math.Max(0, i - k)])).ToArray();

            // States: 0 baseline, 1 rising, 2 past the apex, 3 falling.
            var state = 0;
            var flat = 0;
            var turn = 0;
            var bounds = new List<int>();
            for (var i = 0; i < n; i++)
            {
                if (state == 0)
                {
                    if (slope[i] > sensitivity)
                    {
                        bounds = new List<int> { i };
                        state = 1;
                    }
                    continue;
                }
                if (state == 1 && slope[i] <= 0)
                {
                    state = 2;
                    turn = i;
                }
                else if (state == 2 && slope[i] < -sensitivity)
                {
                    state = 3;
                    flat = 0;
                }
                else if (state == 2 && slope[i] > sensitivity)
                {
                    state = 1;
                }
                else if (state == 3 && slope[i] > sensitivity)
                {
                    bounds.Add(Enumerable.Range(turn, i - turn + 1).OrderBy(j => smooth[j]).First());
                    state = 1;
                }
                else if (state == 3 && slope[i] >= -sensitivity && ++flat >= k)
                {
                    bounds.Add(i - k + 1);
                    found.AddRange(Cluster(t, y, smooth, bounds));
                    state = 0;
                }
                else if (state == 3 && slope[i] < -sensitivity)
                {
                    flat = 0;
                }
            }
            if (state != 0)
            {
                bounds.Add(n - 1);
                found.AddRange(Cluster(t, y, smooth, bounds));
            }
            return found.Where(p => p.Area >= areaReject && p.Height >= heightReject).ToList();
        }

        /// <summary>The peaks between the bounds of a group of peaks on one baseline.</summary>
        private static IEnumerable<Peak> Cluster(double[] t, double[] y, double[] smooth, List<int> bounds)
        {
            int first = bounds[0], last = bounds[bounds.Count - 1];
            var baselineSlope = t[last] > t[first] ? (smooth[last] - smooth[first]) / (t[last] - t[first]) : 0.0;
            Func<int, double> baseline = i => smooth[first] + baselineSlope * (t[i] - t[first]);
            Func<int, double> above = i => y[i] - baseline(i);
            for (var b = 0; b + 1 < bounds.Count; b++)
            {
                int start = bounds[b], end = bounds[b + 1];
                var apex = Enumerable.Range(start, end - start + 1).OrderByDescending(above).First();
                var height = above(apex);
                var retTime = t[apex];
                if (apex > start && apex < end)
                {
                    var curvature = above(apex - 1) - 2 * height + above(apex + 1);
                    if (curvature < 0)
                    {
                        retTime += (t[apex + 1] - t[apex - 1]) / 2 * (above(apex - 1) - above(apex + 1)) / (2 * curvature);
                    }
                }
                var left = apex;
                while (left > start && above(left) > height / 2)
                {
                    left--;
                }
                var right = apex;
                while (right < end && above(right) > height / 2)
                {
                    right++;
                }
                Func<int, int, double> halfTime = (i, j) => above(i) == above(j) ? t[i] : t[i] + (t[j] - t[i]) * (height / 2 - above(i)) / (above(j) - above(i));
                double front = halfTime(left, Math.Min(apex, left + 1)), back = halfTime(Math.Max(apex, right - 1), right);
                var area = 0.0;
                for (var i = start; i < end; i++)
                {
                    area += (above(i) + above(i + 1)) / 2 * (t[i + 1] - t[i]) * 60.0;
                }
                yield return new Peak
                {
                    RetTime = retTime, Start = t[start], End = t[end], Height = height, Area = area, Width = back - front,
                    Symmetry = back > retTime ? (retTime - front) / (back - retTime) : 0.0,
                    LevelStart = smooth[start] - baseline(start), LevelEnd = smooth[end] - baseline(end),
                    BaselineStart = baseline(start), BaselineEnd = baseline(end), Baseline = baseline(apex), BaselineSlope = baselineSlope,
                };
            }
        }

        private static Tab IntResults(List<Peak> found)
        {
            var results = Table("IntResults", "RetTime", 0f, "Area", 0f, "Height", 0f, "Width", 0f, "Symmetry", 0f, "TimeStart", 0f, "TimeEnd", 0f,
                "LevelStart", 0f, "LevelEnd", 0f, "BaselineStart", 0f, "BaselineEnd", 0f, "Baseline", 0f, "BaselineModel", 0f, "PeakType", 0,
                "BaselineParam1", 0f, "BaselineParam2", 0f, "BaselineParam3", 0f, "BaselineParam4", 0f, "BaselineParam5", 0f);
            foreach (var peak in found)
            {
                results.AddRows(1);
                var row = results.Rows;
                results[row, "RetTime"] = (float)peak.RetTime;
                results[row, "Area"] = (float)peak.Area;
                results[row, "Height"] = (float)peak.Height;
                results[row, "Width"] = (float)peak.Width;
                results[row, "Symmetry"] = (float)peak.Symmetry;
                results[row, "TimeStart"] = (float)peak.Start;
                results[row, "TimeEnd"] = (float)peak.End;
                results[row, "LevelStart"] = (float)peak.LevelStart;
                results[row, "LevelEnd"] = (float)peak.LevelEnd;
                results[row, "BaselineStart"] = (float)peak.BaselineStart;
                results[row, "BaselineEnd"] = (float)peak.BaselineEnd;
                results[row, "Baseline"] = (float)peak.Baseline;
                // A linear baseline (model 1): its level at the peak's start and its slope.
                results[row, "BaselineModel"] = 1f;
                results[row, "BaselineParam1"] = (float)peak.BaselineStart;
                results[row, "BaselineParam2"] = (float)peak.BaselineSlope;
                results[row, "PeakType"] = 1;
            }
            return results;
        }

        /// <summary>A peak row of the signal, of the compound (0: none); without a peak, the compound's row of a signal it was not found on.</summary>
        private static void AddPeak(Tab peaks, int signal, int compound, Peak peak)
        {
            peaks.AddRows(1);
            var row = peaks.Rows;
            peaks[row, "Signal"] = signal;
            peaks[row, "Compound"] = compound;
            peaks[row, "CalPeakType"] = (short)(compound > 0 ? 1 : 0);
            peaks[row, "NextPeakSignal"] = row;
            peaks[row, "NextPeakComp"] = row;
            if (peak != null)
            {
                // The retention time as the signal's integration results keep it.
                peaks[row, "MeasRetTime"] = (double)(float)peak.RetTime;
                peaks[row, "Area"] = peak.Area;
                peaks[row, "Height"] = peak.Height;
                peaks[row, "Width"] = peak.Width;
                peaks[row, "Symmetry"] = peak.Symmetry;
            }
        }

        /// <summary>Links the rows in a ring through the column, the last back to the first.</summary>
        private static void Ring(Tab peaks, string column, List<int> rows)
        {
            for (var i = 0; i < rows.Count; i++)
            {
                peaks[rows[i], column] = rows[(i + 1) % rows.Count];
            }
        }

        private static double SecondsSince1970(DateTime time)
        {
            return (time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        private static Tab Table(string name, params object[] columns)
        {
            var table = new Tab(name);
            for (var i = 0; i < columns.Length; i += 2)
            {
                table.AddColumn((string)columns[i], columns[i + 1]);
            }
            return table;
        }

        private static double Number(Tab table, string header)
        {
            return Helper.ConvertToDouble(table.hdr(header).Value);
        }

        private sealed class Peak
        {
            public double RetTime, Start, End, Height, Area, Width, Symmetry, LevelStart, LevelEnd, BaselineStart, BaselineEnd, Baseline, BaselineSlope;
        }
    }
}
