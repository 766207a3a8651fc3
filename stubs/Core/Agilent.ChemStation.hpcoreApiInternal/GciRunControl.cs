// Stand-in for the core's run of the loaded method on the instrument's GCI devices: MenuRunMethod names the run's data file (_DataFile1$, in the data path), makes the devices ready, prepares and starts them, tells them when the first device reports its run and when the last is out of it, and keeps the raw data they send in the data file; StopMethod stops the run. _METHODON is 1 while the run lasts, and the core's status (GUISystemStatus$) shows the run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class GciRunControl
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<Tuple<object, int>, RAWDATA_SIGNAL> signals = new Dictionary<Tuple<object, int>, RAWDATA_SIGNAL>();
        private static readonly Dictionary<Tuple<object, int>, RAWDATA_SPECTRUM> spectra = new Dictionary<Tuple<object, int>, RAWDATA_SPECTRUM>();
        private static RunDataFile dataFile;
        private static bool stopped;

        /// <summary>Registers the core's run commands, MenuRunMethod and StopMethod.</summary>
        internal static void Install(CommandProcessor processor)
        {
            var handler = new CmdHandler(processor.Handle, new CmdList
            {
                new CmdCommand("MenuRunMethod", new CmdParamList()),
                new CmdCommand("StopMethod", new CmdParamList()),
            });
            handler.OnCommand = e =>
            {
                if (string.Equals(e.cmdName, "StopMethod", StringComparison.OrdinalIgnoreCase))
                {
                    StopMethod();
                }
                else if (!RunMethod())
                {
                    CmdHandler.ThrowCmdError(e, 1, "MenuRunMethod: a method is running");
                }
                return null;
            };
            handler.Install();
        }

        /// <summary>Keeps what the devices tell the core of their raw data (GciDriverHost hands on their Rawdata... events).</summary>
        internal static void OnRawdata(object driver, string name, object[] arguments)
        {
            lock (sync)
            {
                switch (name)
                {
                    case "RawdataRegisterSignal":
                        var signal = (RAWDATA_SIGNAL)arguments[0];
                        signals[Tuple.Create(driver, signal.nSignalID)] = signal;
                        return;
                    case "RawdataUnregisterSignal":
                        signals.Remove(Tuple.Create(driver, Convert.ToInt32(arguments[0])));
                        return;
                    case "RawdataRegisterSpectrum":
                        var spectrum = (RAWDATA_SPECTRUM)arguments[0];
                        spectra[Tuple.Create(driver, spectrum.nSpectrumID)] = spectrum;
                        return;
                    case "RawdataUnregisterSpectrum":
                        spectra.Remove(Tuple.Create(driver, Convert.ToInt32(arguments[0])));
                        return;
                }
                if (dataFile == null)
                {
                    // Raw data outside a run has no data file.
                    return;
                }
                RAWDATA_SIGNAL registered;
                RAWDATA_SPECTRUM registeredSpectrum;
                var key = Tuple.Create(driver, Convert.ToInt32(arguments[0]));
                switch (name)
                {
                    case "RawdataSendSignalDataDouble":
                        if (signals.TryGetValue(key, out registered))
                        {
                            dataFile.AddSignalData(driver, registered, (double[])arguments[1], (double[])arguments[2]);
                        }
                        break;
                    case "RawdataSetSignalStartTime":
                        if (signals.TryGetValue(key, out registered))
                        {
                            dataFile.SetSignalStartTime(driver, registered, Convert.ToDouble(arguments[1], CultureInfo.InvariantCulture));
                        }
                        break;
                    case "RawdataSendDADSpectraDataLong":
                        if (spectra.TryGetValue(key, out registeredSpectrum))
                        {
                            var dad = (SPECPARAMS_DAD)arguments[1];
                            dataFile.AddSpectrum(registeredSpectrum, dad.dTime, dad.fWlFrom, dad.fWlTo, 0, (int[])arguments[2]);
                        }
                        break;
                    case "RawdataSendFLDSpectraDataLong":
                        if (spectra.TryGetValue(key, out registeredSpectrum))
                        {
                            var fld = (SPECPARAMS_FLD)arguments[1];
                            dataFile.AddSpectrum(registeredSpectrum, fld.dTime, fld.fWlFrom, fld.fWlTo, fld.fExWl, (int[])arguments[2]);
                        }
                        break;
                }
            }
        }

        /// <summary>A device sent an actual: a run waiting for its devices' run and raw data states looks again.</summary>
        internal static void OnActual()
        {
            lock (sync)
            {
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>Starts the run of the loaded method on the devices; false while a run lasts.</summary>
        private static bool RunMethod()
        {
            var processor = CommandProcessor.Main;
            lock (sync)
            {
                if (dataFile != null)
                {
                    return false;
                }
                dataFile = new RunDataFile(NewDataFile(processor), SampleInfo(processor));
                stopped = false;
            }
            processor.SetVariable("_DataFile1$", Path.GetFileName(dataFile.Folder));
            processor.SetVariable("_METHODON", 1.0);
            CoreStatus.Update(processor);
            var drivers = GciDriverHost.Drivers;
            new Thread(() => Run(drivers)) { IsBackground = true, Name = "Core run" }.Start();
            return true;
        }

        /// <summary>Stops the running run's devices; the run ends once they are out of it.</summary>
        private static void StopMethod()
        {
            lock (sync)
            {
                if (dataFile == null || stopped)
                {
                    return;
                }
                stopped = true;
                Monitor.PulseAll(sync);
            }
            foreach (var driver in GciDriverHost.Drivers)
            {
                driver.StopRun();
            }
        }

        private static void Run(IList<IGCINetDriver> drivers)
        {
            // Only the run states the devices report from now on count for this run.
            var before = drivers.ToDictionary(d => d, d => GciDriverHost.GetActuals(d, ACTUAL_TYPE.ACTUAL_RUN).Count);
            try
            {
                if (Each(drivers, d => d.DoReadyForRun()) && Each(drivers, d => d.PrepareRun()) && Each(drivers, d => d.StartRun())
                    && WaitFor(() => drivers.Count == 0 || drivers.Any(d => GciDriverHost.GetActuals(d, ACTUAL_TYPE.ACTUAL_RUN).Skip(before[d]).Contains(ACTUAL_RUN_STATE.RUN))))
                {
                    Each(drivers, d => d.FirstDeviceInRun());
                    WaitFor(() => drivers.All(OutOfRun));
                }
            }
            catch (Exception ex)
            {
                // A device that cannot prepare its run ends the run on all of them.
                CommandProcessor.Main.WriteOutput(Agilent.ChemStation.hpcoreApi.ECpMsgKind.ECPMSG_ERROR, "Run aborted: " + ex.Message);
                foreach (var driver in drivers)
                {
                    driver.StopRun();
                }
            }
            foreach (var driver in drivers)
            {
                driver.LastDeviceOutOfRun();
            }
            RunDataFile ended;
            lock (sync)
            {
                ended = dataFile;
                dataFile = null;
            }
            ended.Save();
            CommandProcessor.Main.SetVariable("_METHODON", 0.0);
            CoreStatus.Update(CommandProcessor.Main);
        }

        /// <summary>Calls each device unless the run was stopped; false when it was.</summary>
        private static bool Each(IList<IGCINetDriver> drivers, Action<IGCINetDriver> call)
        {
            foreach (var driver in drivers)
            {
                lock (sync)
                {
                    if (stopped)
                    {
                        return false;
                    }
                }
                call(driver);
            }
            return true;
        }

        /// <summary>Waits until the condition holds (true) or the run is stopped (false).</summary>
        private static bool WaitFor(Func<bool> condition)
        {
            lock (sync)
            {
                while (!stopped && !condition())
                {
                    Monitor.Wait(sync, 500);
                }
                return !stopped;
            }
        }

        /// <summary>A device is out of the run when it neither injects nor runs and its raw data is not being taken.</summary>
        private static bool OutOfRun(IGCINetDriver driver)
        {
            var run = GciDriverHost.GetActuals(driver, ACTUAL_TYPE.ACTUAL_RUN).LastOrDefault();
            var rawdata = GciDriverHost.GetActuals(driver, ACTUAL_TYPE.ACTUAL_RAWDATA).LastOrDefault();
            return !Equals(run, ACTUAL_RUN_STATE.RUN) && !Equals(run, ACTUAL_RUN_STATE.INJECTING) && !Equals(rawdata, ACTUAL_RAWDATA_STATE.RAWDATA_STATE_BUSY);
        }

        /// <summary>What the core knows of the run's sample: operator, method, instrument, vial and the time of its start.</summary>
        private static IDictionary<string, string> SampleInfo(CommandProcessor processor)
        {
            var info = new Dictionary<string, string>();
            foreach (var variable in new[] { "Operator=_OPERATOR$", "MethodFile=_METHFILE$", "InstName=_INSTNAME$", "Vial=_AlsBottle1" })
            {
                object value;
                if (processor.TryGetVariable(variable.Substring(variable.IndexOf('=') + 1), out value))
                {
                    info[variable.Substring(0, variable.IndexOf('='))] = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }
            info["DateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return info;
        }

        /// <summary>A new data file in the data path (and in its _DATASUBDIR$ when that is not empty): RUN0001.D, RUN0002.D, ...</summary>
        private static string NewDataFile(CommandProcessor processor)
        {
            object path, subFolder;
            var folder = processor.TryGetVariable("_DATAPATH$", out path) ? Convert.ToString(path, CultureInfo.InvariantCulture) : Path.GetTempPath();
            if (processor.TryGetVariable("_DATASUBDIR$", out subFolder) && !string.IsNullOrEmpty(Convert.ToString(subFolder, CultureInfo.InvariantCulture)))
            {
                folder = Path.Combine(folder, Convert.ToString(subFolder, CultureInfo.InvariantCulture));
            }
            for (var number = 1; ; number++)
            {
                var file = Path.Combine(folder, string.Format(CultureInfo.InvariantCulture, "RUN{0:0000}.D", number));
                if (!Directory.Exists(file) && !File.Exists(file))
                {
                    return file;
                }
            }
        }
    }
}
