/*
 * Checks logging end to end. StaticAppLogger.Init configures CustomLogger so that every Add* call
 * lands in an RCDriver.*.log file beside the logging assembly. A generated configuration gives a
 * rolling file listener that rolls at 1 KB and keeps three files. The logger's configuration is
 * process-wide, so the assembly attribute disables parallel test runs. Files are read with sharing
 * flags because listeners keep them open for writing while the tests read them.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Agilent.DriverBase.DriverLibrary;
using Agilent.Shared.CustomEnterpriseLogging;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DriverBase.Tests
{
    public class LoggingTests
    {
        /// <summary>
        /// Folder of the logging assembly, where the RCDriver log files appear.
        /// </summary>
        private static string BinDir
        {
            get { return Path.GetDirectoryName(typeof(CustomLogger).Assembly.Location); }
        }

        /// <summary>
        /// Polls up to 200 times at 50 ms, about 10 s in all. It then evaluates the condition once
        /// more, so success on the last sleep still counts.
        /// </summary>
        private static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            return condition();
        }

        private static string ReadShared(string path)
        {
            // ReadWrite and Delete sharing let the read succeed while a listener still holds the
            // file open.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// True only when a single matching file holds every text; texts spread over several files
        /// do not count.
        /// </summary>
        private static bool AnyFileContains(string dir, string pattern, params string[] texts)
        {
            return Directory.GetFiles(dir, pattern).Select(ReadShared).Any(content => texts.All(content.Contains));
        }

        [Fact]
        public void StaticAppLoggerInit_ConfiguresCustomLoggerFromRCDriverConfig_AndEveryAddCallReachesTheLogFile()
        {
            StaticAppLogger.Init();
            // A fresh tag per run separates these entries from older ones already in the same log
            // files.
            string tag = Guid.NewGuid().ToString("N");

            Assert.True(CustomLogger.AddErrorLog("error " + tag, LoggingPriorities.High));
            Assert.True(CustomLogger.AddWarningLog("warning " + tag, new[] { "Extra" }, LoggingPriorities.MEDIUM));
            Assert.True(CustomLogger.AddInfoLog("info " + tag, LoggingPriorities.Normal));
            Assert.True(CustomLogger.AddDebugLog("debug " + tag, LoggingPriorities.DEBUG3));
            // Both the exception's message and its inner exception's message must reach the file.
            CustomLogger.AddExceptionLog(new InvalidOperationException("exception " + tag, new ArgumentException("inner " + tag)));

            Assert.True(WaitFor(() => AnyFileContains(BinDir, "RCDriver.*.log",
                "error " + tag, "warning " + tag, "info " + tag, "debug " + tag, "exception " + tag, "inner " + tag)));
        }

        [Fact]
        public void RollingFlatFileAppDataTraceListener_RollsBySizeAndKeepsConfiguredNumberOfFiles()
        {
            // A new folder under the temp path per run, so earlier runs' files cannot affect the
            // file count.
            string dir = Path.Combine(Path.GetFullPath(Path.GetTempPath()), "rolling-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string logFile = Path.Combine(dir, "Driver.log");
            string config = Path.Combine(dir, "Rolling.config");
            File.WriteAllText(config,
                "<configuration><loggingConfiguration tracingEnabled=\"true\"><listeners>" +
                "<add name=\"Rolling\" type=\"Agilent.Shared.CustomEnterpriseLogging.RollingFlatFileAppDataTraceListener, Agilent.Shared.CustomEnterpriseLogging\"" +
                " listenerDataType=\"Agilent.Shared.CustomEnterpriseLogging.RollingFlatFileAppDataTraceListenerData, Agilent.Shared.CustomEnterpriseLogging\"" +
                " fileName=\"" + logFile + "\" rollSizeKB=\"1\" timeStampPattern=\"yyyyMMddHHmmssfff\" rollFileExistsBehavior=\"Increment\" filesToKeep=\"3\" />" +
                "</listeners></loggingConfiguration></configuration>");
            // The program sets the logger configuration once per process (StaticAppLogger), so this test
            // does not switch back: a second file listener in one process stays tied to the first one's
            // sink when the process ends.
            CustomLogger.ChangeConfigFile(config);
            // 60 entries of over 100 characters each (about 6 KB) pass the 1 KB roll size several
            // times. Rolling must therefore happen, and older rolled files must be removed.
            for (int i = 0; i < 60; i++)
            {
                Assert.True(CustomLogger.AddInfoLog("entry " + i + " " + new string('x', 100), LoggingPriorities.Normal));
            }

            string[] files = Directory.GetFiles(dir, "*Driver*.log");
            // The total of three matches filesToKeep. The active Driver.log holds the last entry
            // and stays under 2 KB, because it restarted at the most recent roll.
            Assert.Equal(3, files.Length);
            Assert.Contains("entry 59", ReadShared(logFile));
            Assert.True(new FileInfo(logFile).Length < 2048);
        }
    }
}
