/*
 * Program entry point: it sets up a file logger, points CommandProcessor at a TscExecutor and
 * hands the arguments to CommandLine. The outcome becomes the process exit code. Any exception is
 * logged together with the arguments. If the exception, or its inner exception, carries a code
 * under ErrorCode in Data, that code is returned; otherwise the result is TryConnectFailed. The
 * chosen value is logged in hex before returning.
 */
using Agilent.OpenLab.Diagnostics;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Globalization;
using System.Threading;

namespace Agilent.ChemStation.RemoteClient
{
    static class Program
    {
        /// <summary>
        /// Key under which exceptions carry their intended exit code in Exception.Data.
        /// </summary>
        public const string ErrorCode = "TerminalServicesClientReturnCode";
        public const string FileWriterName = "TSCWriter";
        public const string TscCategoryName = "TscLogCategory";
        public static Logger TscLogger;

        [STAThread]
        static int Main(string[] args)
        {
            // Kept as the result when an exception carries no code.
            int returnValue = (int)ReturnCode.TryConnectFailed;
            try
            {
                SetupLog();

                CommandProcessor.ProcessingObject = new TscExecutor();

                CommandLine.ProcessArguments(args);
                returnValue = (int)ReturnCode.Success;
            }
            catch (Exception e)
            {
                // Only one level is unwrapped, which matches the single wrapping a reflection call
                // adds around an exception.
                if (e.InnerException != null)
                {
                    e = e.InnerException;
                }
                TscLogger.Error("Exception while processing arguments " + args.Aggregate((i, j) => i + " " + j) + "\r\n" + e);
                if (e.Data[ErrorCode] != null)
                {
                    returnValue = (int)e.Data[ErrorCode];
                }
            }

            // Hex makes the category prefixes visible, e.g. 0x60000108 rather than 1610613000.
            TscLogger.Info("Returning {0}", returnValue.ToString("X", CultureInfo.InvariantCulture));
            return returnValue;
        }

        private static void SetupLog()
        {
            String logFullName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            logFullName = System.IO.Path.Combine(logFullName, @"Agilent\LogFiles\terminal_services_client.log");
            // The log goes under the common application data folder. The logger is created only
            // while TscLogger is still null, so a second SetupLog call keeps the first logger.
            LogManager.DeclareWriter(
                FileWriterName,
                WriterType.LogFile,
                String.Format(CultureInfo.InvariantCulture, "filename={0};keepopen=false", logFullName));

            // Create a Logger for current process:
            Interlocked.CompareExchange(
                ref TscLogger,
                new Logger(TscCategoryName, LogLevel.Verbose, FileWriterName),
                null );
        }
    }
}
