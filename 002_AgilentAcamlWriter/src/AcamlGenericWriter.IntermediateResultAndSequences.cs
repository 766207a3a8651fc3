/*
 * Builds two kinds of output from ACAML injection files: a plain-text report of one file's peaks
 * and compounds, and a merged sequence document held in this instance's shared state (mAcaml,
 * mContent, mResources). AddToIntermediateResult loads a file, prints header details, a peak table
 * for each signal of the first result and a compound table, and formats amounts through
 * FormatCompoundAmount. The sequence builders either replace the document content with a clone of
 * the first file or start with a new sample context, then fold each further file in through
 * AddAcamlFileToSequence. They finish by appending data files. CreateSequenceFromInjections
 * gathers files from folders and hands them to CreateSequenceFromFiles.
 */
namespace Agilent.AcamlWriter
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    using Agilent.Acaml13.Databinding;
    using Agilent.Acaml13.Databinding.Enumerations;
    using Agilent.Acaml13.Databinding.Infrastructure;

    using LiquidTechnologies.Runtime.Net35;

    using Agilent.Acaml13.Utilities;

    /// <summary>
    /// ACAML-Writer dll to create a sequence report.
    /// </summary>
    public partial class AcamlGenericWriter : IAcamlGenericWriter
    {
        #region Non COM-Visible Shit
            //Disable COM Visibility for these methods.
        #region AddToIntermediateResult(string)
        /// <summary>
        /// Creates a text summary of peaks and compounds of the given ACAML file.
        /// </summary>
        /// <param name="fileName">File name and path, to be added.</param>
        /// <returns>Results of ACAML file in StringFormat.</returns>
        [ComVisibleAttribute(false)]
        public static string AddToIntermediateResult(string fileName)
        {
            ACAML acaml;
            // 10000 is only the starting capacity; the builder grows as the report needs more
            // room.
            StringBuilder output = new StringBuilder(10000);

            // The whole report is built inside this block, so the parsed document is read while
            // the proxy is still alive; the proxy is disposed only after the footer is written.
            using (AcamlFileStreamProxy streamProxy = new AcamlFileStreamProxy(fileName, true, true))
            {
                acaml = new ACAML();
                acaml.FromXmlStream(streamProxy.Stream);

                // Throughout the report, only the first result (Results[0]) and the first
                // measurement data (MeasData[0]) are read, so the code expects at least one of
                // each to be present.
                InjectionsType inj = acaml.Doc.Content.Injections;

                // This prints the folder part of the path, everything before the last backslash or
                // slash. A path without either prints an empty folder part.
                int separatorIndex = fileName.LastIndexOfAny(new[] { '\\', '/' });
                output.AppendLine("File Name: " + (separatorIndex < 0 ? string.Empty : fileName.Substring(0, separatorIndex)));
                // The stored creation date is treated as UTC and converted to the machine's local
                // time. The parameterless ToString uses the current culture, so the printed text
                // depends on machine settings.
                output.AppendLine("Creation Date: " + acaml.Doc.DocInfo.CreationDate.AsUtcDateTime.ToLocalTime().ToString());

                // Name and description are printed together or not at all; both lines are left out
                // when the first identification entry has no valid name.
                if (acaml.Doc.Content.SampleParams.IdentParams[0].IsValidName)
                {
                    output.AppendLine("Sample Name: " + acaml.Doc.Content.SampleParams.IdentParams[0].Name);
                    output.AppendLine("Sample Description: " + acaml.Doc.Content.SampleParams.IdentParams[0].Description);
                }

                // For the header, the method is found through the first data-analysis parameter
                // entry. When the lookup yields null, the Method line is skipped.
                MethodType method = acaml.Doc.Content.Methods[acaml.Doc.Content.InjectionParams.DAParams[0].Method_ID];

                if (method != null)
                {
                    output.AppendLine("Method: " + method.Name + " last changed " + method.Info.LastModifiedDate.AsUtcDateTime.ToLocalTime().ToString());
                }

                output.AppendLine();

                // This is declared outside the signal loop because the compound table below reuses
                // it. A compound row whose peak matches no signal prints whatever name was set
                // last.
                string signalname = "";
                for (int signalRefCounter = 0; signalRefCounter < inj.Results[0].SignalResults.Count; signalRefCounter++)
                {
                    SignalRefType sref = inj.Results[0].SignalResults[signalRefCounter].Signal_ID;
                    // The signal name is looked up by the reference's Id, with a second index of
                    // 0, in the first measurement data.
                    signalname = inj.MeasData[0].Signals[sref.Id, 0].Name;
                    output.AppendLine("Signal: " + signalname);

                    // A signal without peaks gets a notice in place of the table header, so no
                    // empty table is printed.
                    if (inj.Results[0].SignalResults[signalRefCounter].Peaks.Count == 0)
                    {
                        output.AppendLine("    No Peaks found");
                        output.AppendLine();
                    }
                    else
                    {
                        // The header widths match the formats below. Type is padded to 4
                        // characters, and every numeric column is right-aligned in 9 characters
                        // with 3 decimals plus a space; a retention time of 1.5 prints as "
                        // 1.500 ".
                        output.AppendLine("     Time Type      Area    Height     Width     Start       End");
                        output.AppendLine("----------------------------------------------------------------");
                        for (int peakRefCounter = 0; peakRefCounter < inj.Results[0].SignalResults[signalRefCounter].Peaks.Count; peakRefCounter++)
                        {
                            // AppendFormat is called without a format provider, so these numbers
                            // use the current culture's decimal separator. FormatCompoundAmount,
                            // by contrast, always uses the invariant culture.
                            output.AppendFormat("{0,9:f3} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].RetentionTime.Val);
                            output.AppendFormat("{0,4} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].BaselineCode);
                            output.AppendFormat("{0,9:f3} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].Area.Val);
                            output.AppendFormat("{0,9:f3} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].Height.Val);
                            output.AppendFormat("{0,9:f3} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].WidthBase.Val);
                            output.AppendFormat("{0,9:f3} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].BeginTime.Val);
                            output.AppendFormat("{0,9:f3} ", inj.Results[0].SignalResults[signalRefCounter].Peaks[peakRefCounter].EndTime.Val);
                            output.AppendLine();
                        }

                        output.AppendLine();
                    }
                }

                // With no compounds, only a notice is printed and the table header is skipped.
                if (inj.Results[0].InjectionCompounds.Count == 0)
                {
                    output.AppendLine("    No Compounds found");
                    output.AppendLine();
                }
                else
                {
                    //Check data analysis parameters for the used quantification method and adapt output
                    MethodType methodType = acaml.Doc.Content.Methods[acaml.Doc.Content.InjectionParams.DAParams[inj.Results[0].DAParam_ID].Method_ID];
                    // This lookup goes through the result's own DAParam_ID, not entry 0 as in the
                    // header. The value stays NotInitialized when the method is missing or carries
                    // no valid quantitation method, and the column then keeps the generic "Amount"
                    // heading.
                    QuantificationMethodEnum quantificationMethodEnum = QuantificationMethodEnum.NotInitialized;
                    if (methodType != null && methodType.IsValidQuantitationMethod)
                    {
                        quantificationMethodEnum = methodType.QuantitationMethod;
                    }

                    // Area-percent and height-percent methods rename the amount column and make
                    // "%" the starting unit.
                    string amountString = "Amount";
                    string unit = "";
                    if (quantificationMethodEnum == QuantificationMethodEnum.Area_Percent)
                    {
                        amountString = "Area% ";
                        unit = "%";
                    }
                    else if (QuantificationMethodEnum.Height_Percent == quantificationMethodEnum)
                    {
                        amountString = "Height%";
                        unit = "%";
                    }

                    output.AppendLine();
                    output.AppendLine("   RetTime       Type CalibPeakType                       Signalname          " + amountString + " Compound");
                    output.AppendLine("---------------------------------------------------------------------------------------------------------");

                    for (int compoundRefCounter = 0; compoundRefCounter < inj.Results[0].InjectionCompounds.Count; compoundRefCounter++)
                    {
                        string compoundName = GetCompoundName(acaml, inj.Results[0].InjectionCompounds[compoundRefCounter]);

                        string peakType = inj.Results[0].InjectionCompounds[compoundRefCounter].Type.ToString();
                        string comAmount = string.Empty;
                        // The default amount column is 15 wide. FormatCompoundAmount widens it to
                        // 19 when a small amount with a unit is printed in scientific notation.
                        string comAmountFormat = "{0,15} ";

                        // When a compound has no Amount, comAmount stays empty unless a percent
                        // value is found further down.
                        if (inj.Results[0].InjectionCompounds[compoundRefCounter].Amount != null)
                        {
                            // unit is declared outside the compound loop, so a unit taken from one
                            // compound carries over to later compounds that lack a valid unit of
                            // their own.
                            if (inj.Results[0].InjectionCompounds[compoundRefCounter].Amount.IsValidUnit)
                            {
                                unit = inj.Results[0].InjectionCompounds[compoundRefCounter].Amount.Unit;
                            }
                            FormatCompoundAmount(
                                inj.Results[0].InjectionCompounds[compoundRefCounter].Amount.Val,
                                unit,
                                ref comAmount,
                                ref comAmountFormat);
                        }

                        // Role and retention time are reset for each compound, but not for each
                        // peak reference inside it.
                        string compCalibPeakRole = "";
                        double retTime = 0;

                        // A compound with no qualified peaks prints no row at all. Each peak
                        // reference prints its own row, so a compound qualified by two peaks
                        // appears twice.
                        if (inj.Results[0].InjectionCompounds[compoundRefCounter].Identification.Qualified.Peaks != null)
                        {
                            for (int peakRef = 0;
                                peakRef < inj.Results[0].InjectionCompounds[compoundRefCounter].Identification.Qualified.Peaks.Peak_IDs.Count;
                                peakRef++)
                            {
                                PeakRefType peakReference = inj.Results[0].InjectionCompounds[compoundRefCounter].Identification.Qualified.Peaks.Peak_IDs[peakRef];
                                // If this reference has no valid role, the role printed is the one
                                // left by an earlier reference of the same compound, or empty for
                                // the first.
                                if (inj.Results[0].InjectionCompounds[compoundRefCounter].Identification.Qualified.Peaks.Peak_IDs[peakRef].IsValidCalibPeakRole)
                                {
                                    compCalibPeakRole =
                                        inj.Results[0].InjectionCompounds[compoundRefCounter].Identification.Qualified.Peaks.Peak_IDs[
                                            peakRef].CalibPeakRole.ToString();
                                }

                                // Every peak of every signal is scanned for the referenced Id. If
                                // none matches, retTime and signalname keep their previous values
                                // (retTime is 0 for a compound's first reference).
                                for (int signalRef = 0; signalRef < inj.Results[0].SignalResults.Count; signalRef++)
                                {
                                    for (int peakRefCounter = 0; peakRefCounter < inj.Results[0].SignalResults[signalRef].Peaks.Count; peakRefCounter++)
                                    {
                                        if (inj.Results[0].SignalResults[signalRef].Peaks[peakRefCounter].Id == peakReference.Id)
                                        {
                                            // This is the reference peak ID
                                            retTime = inj.Results[0].SignalResults[signalRef].Peaks[peakRefCounter].RetentionTime.Val;
                                            SignalRefType sref = inj.Results[0].SignalResults[signalRef].Signal_ID;
                                            signalname = inj.MeasData[0].Signals[sref.Id, 0].Name;

                                            // For percent methods, the formatted compound Amount
                                            // is replaced by the matched peak's area or height
                                            // percent, using the unit chosen above.
                                            if (quantificationMethodEnum == QuantificationMethodEnum.Area_Percent)
                                            {
                                                FormatCompoundAmount(
                                                    inj.Results[0].SignalResults[signalRef].Peaks[peakRefCounter].AreaPercent,
                                                                        unit,
                                                                        ref comAmount,
                                                                        ref comAmountFormat);
                                            }
                                            else if (QuantificationMethodEnum.Height_Percent == quantificationMethodEnum)
                                            {
                                                FormatCompoundAmount(
                                                    inj.Results[0].SignalResults[signalRef].Peaks[peakRefCounter].HeightPercent,
                                                                        unit,
                                                                        ref comAmount,
                                                                        ref comAmountFormat);

                                            }
                                        }
                                    }
                                }

                                // One row per peak reference. The amount column uses
                                // comAmountFormat, which FormatCompoundAmount may have widened for
                                // this compound.
                                output.AppendFormat("{0,10:f3} ", retTime);
                                output.AppendFormat("{0,10} ", peakType);
                                output.AppendFormat("{0,13} ", compCalibPeakRole);
                                output.AppendFormat("{0,32} ", signalname);
                                output.AppendFormat(comAmountFormat, comAmount);
                                output.AppendLine(compoundName);
                            }
                        }
                    }
                }

                // A closing rule and blank lines end the report, so several reports can be
                // concatenated with clear separators.
                output.AppendLine();
                output.AppendLine("-------------------------------------------------------------------------------------------------------------");
                output.AppendLine();
            }

            return output.ToString();
        }

        /// <summary>
        /// Returns its text through ref parameters. compoundAmountFormat changes only in the
        /// small-amount-with-unit branch; otherwise the caller's value is kept. Amounts below
        /// 0.001, including zero and negatives, use scientific notation. For example, 0.0005 with
        /// unit "%" gives "  5.000e-004     %" (18 characters), which the 19-wide format pads
        /// further. In the unitless branch, 12.3456 gives "        12.346", which is 14 wide.
        /// </summary>
        private static void FormatCompoundAmount(double amount, string unit, ref string compoundAmount, ref string compoundAmountFormat)
        {
            if (!string.IsNullOrEmpty(unit))
            {
                if (amount < 0.001)
                {
                    compoundAmount = string.Format(CultureInfo.InvariantCulture, "{0,12:e3} {1,5}", amount, unit);
                    compoundAmountFormat = "{0,19} ";
                }
                else
                {
                    compoundAmount = string.Format(CultureInfo.InvariantCulture, "{0,8:f3} {1,5}", amount, unit);
                }
            }
            else
            {
                if (amount < 0.001)
                {
                    compoundAmount = string.Format(CultureInfo.InvariantCulture, "{0,14:e3}", amount);
                }
                else
                {
                    compoundAmount = string.Format(CultureInfo.InvariantCulture, "{0,14:f3}", amount);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Collects all Acaml files of a sequence and merges them into one big sequence report.
        /// </summary>
        /// <param name="path">Path with all the Acaml files in.</param>
        /// <param name="searchPattern">Pattern what files to use in. 
        /// Also searches folders beneath the given folder.</param>
        /// <param name="sampleContextBinaryFiles">List of binary files to embed</param>
        /// <returns>Returns the sequence index number of the last file added.</returns>
        public int CreateSequence(string path, string searchPattern, string[] sampleContextBinaryFiles)
        {
            // i counts the files handled; fileNumber is the number found, including subfolders.
            int i = 0;
            int fileNumber = -1;
            string[] files = Directory.GetFiles(path, searchPattern, SearchOption.AllDirectories);
            fileNumber = files.Length;

            // Sorting fixes the order of the files and decides which file seeds the document
            // content.
            Array.Sort(files);
            
            // This flag marks the first file. That file supplies the whole content, and every
            // later file is merged into it.
            bool validFormat = true;
            if (fileNumber > 0)
            {
                foreach (string file in files)
                {
                    if (validFormat)
                    {
                        using (AcamlFileStreamProxy streamProxy = new AcamlFileStreamProxy(file, false, false))
                        {
                            ACAML acaml = new ACAML();
                            acaml.FromXmlStream(streamProxy.Stream);

                            // Method configurations are exported here only for the seeding file's
                            // methods.
                            foreach (MethodType method in acaml.Doc.Content.Methods)
                            {
                                ExportMethodConfiguration(path, acaml, method, false);
                            }

                            // The cloned content replaces the document's content. mContent and
                            // mResources are reassigned right after so they do not keep pointing
                            // at the replaced content.
                            mAcaml.Doc.Content = (DocContentType)acaml.Doc.Content.Clone();
                            mContent = mAcaml.Doc.Content;
                            mResources = mContent.Resources;

                            validFormat = false;
                        }
                    }
                    else
                    {
                        // Later files are merged with an index of -1 rather than a running
                        // sequence number.
                        AddAcamlFileToSequence(path, file, false, true, -1, true);
                    }

                    i++;
                }
            }

            // With no explicit list, the data files are collected from path; otherwise exactly the
            // listed files are appended.
            if (sampleContextBinaryFiles == null)
            {
                AppendSequenceDataFiles(0, path, false);
            }
            else
            {
                AppendSequenceDataFilesFromList(0, sampleContextBinaryFiles, false);
            }

            // Every file found increments i, so the returned count equals the number of files
            // found, and is 0 when none matched. In that case the document content is left
            // unchanged, but the data files are still appended.
            Logging.LogInfo(string.Format(CultureInfo.InvariantCulture, "Created sequence ACAML using {0} of {1} injections.", i, fileNumber));
            return i;
        }

        /// <summary>
        /// Follows the same seed-then-merge pattern as CreateSequence, but takes its files from
        /// GetAcamlFiles in the order that method returns them, without sorting. The only data file
        /// appended is logFile, passed with the final flag set to true.
        /// </summary>
        public int CreateNonResultSetSequence(string path, string[] folders, string logFile)
        {
            int fileCounter = 0;
            List<string> solutionSet = GetAcamlFiles(folders);

            bool validFormat = true;
            foreach (string file in solutionSet)
            {
                if (validFormat)
                {
                    using (AcamlFileStreamProxy streamProxy = new AcamlFileStreamProxy(file, false, false))
                    {
                        ACAML acaml = new ACAML();
                        acaml.FromXmlStream(streamProxy.Stream);

                        foreach (MethodType method in acaml.Doc.Content.Methods)
                        {
                            ExportMethodConfiguration(path, acaml, method, false);
                        }

                        mAcaml.Doc.Content = (DocContentType)acaml.Doc.Content.Clone();
                        mContent = mAcaml.Doc.Content;
                        mResources = mContent.Resources;

                        validFormat = false;
                    }
                }
                else
                {
                    AddAcamlFileToSequence(path, file, false, true, -1, true);
                }

                fileCounter++;
            }

            // The log file is wrapped in a one-element array so it goes through the same
            // list-based append as explicit binary files.
            AppendSequenceDataFilesFromList(0, new [] { logFile }, true);

            Logging.LogInfo(string.Format(CultureInfo.InvariantCulture, "Created sequence ACAML using {0} of {1} injections.", fileCounter, solutionSet.Count));
            return fileCounter;
        }

        /// <summary>
        /// Collects all Acaml files of injections and merges them into one big sequence report (all in once).
        /// </summary>
        /// <param name="path">Path with all the Acaml files in.</param>
        /// <param name="operatorName">Operator name for the sequence.</param>
        /// <param name="sequenceName">Sequence name for the sequence.</param>
        /// <param name="sequenceDescription">Sequence Description for the sequence.</param>
        /// <param name="dataAnalysisSoftware">The software that was used for the data analysis, e.g. ChemStation, EZChrom, or MassHunter</param>
        /// <param name="folders">Folders with all the Acaml files in.</param>
        /// <returns>Returns the sequence index number of the last file added.</returns>
        public int CreateSequenceFromInjections(
            string path, 
            string operatorName, 
            string sequenceName, 
            string sequenceDescription, 
            string dataAnalysisSoftware, 
            string[] folders)
        {
            // Files are collected from all folders before any merging starts.
            List<string> solutionSet = GetAcamlFiles(folders);

            // Per-file logging is silenced so that only the summary line below is logged. If
            // CreateSequenceFromFiles throws, the reset below is skipped and Silent stays true.
            Logging.Silent = true;
            int fileCount = CreateSequenceFromFiles(
                path, 
                operatorName, 
                sequenceName,
                sequenceDescription, 
                dataAnalysisSoftware, 
                BracketingMode.None, 
                solutionSet.ToArray(),
                null, 
                true);
            Logging.Silent = false;

            Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, "Created sequence '{0}' ACAML from {1} files of {2} folders.", sequenceName, fileCount, folders.Length));
            return fileCount;
        }

        /// <summary>
        /// Unlike the builders above, this one does not clone a seed file. It first adds a sample
        /// context and then merges every file, including the first, with a 1-based sequence index.
        /// </summary>
        public int CreateSequenceFromFiles(
            string path, 
            string operatorName, 
            string sequenceName, 
            string sequenceDescription, 
            string dataAnalysisSoftware, 
            BracketingMode bracketMode,
            string[] files, 
            string[] sampleContextBinaryFiles, 
            bool linkEqualMethodName)
        {
            // count starts at 1 so each file gets a 1-based index, and it ends one past the number
            // of files. With 3 files, the indices are 1, 2 and 3, count reaches 4, and the
            // decrement below returns 3.
            int count = 1;

            // Null names and descriptions become empty strings before they are stored in the
            // sample context.
            if (sequenceName == null)
            {
                sequenceName = "";
            }

            if (sequenceDescription == null)
            {
                sequenceDescription = "";
            }

            // The operator name is passed for both creator and modifier roles. The two UTC
            // timestamps come from separate DateTime.Now calls, so they can differ by a few ticks.
            AddSampleContext(
                sequenceName,
                sequenceDescription,
                true,
                bracketMode,
                operatorName,
                DateTime.Now.ToUniversalTime(),
                operatorName,
                DateTime.Now.ToUniversalTime(),
                dataAnalysisSoftware);

            foreach (string file in files)
            {
                // linkEqualMethodName is passed through unchanged for every file.
                AddAcamlFileToSequence(path, file, true, false, count, linkEqualMethodName);
                count++;
            }

            // As in CreateSequence, a null list means the data files are collected from path
            // itself.
            if (sampleContextBinaryFiles == null)
            {
                AppendSequenceDataFiles(0, path, false);
            }
            else
            {
                AppendSequenceDataFilesFromList(0, sampleContextBinaryFiles, false);
            }

            count--;
            Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, "Created sequence '{0}' ACAML from {1} files.", sequenceName, count));
            return count;
        }
    }
}
