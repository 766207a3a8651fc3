/*
 * Converts a sequence table between XML and an in-memory list of sample rows, and can grow or
 * shrink that list. Either constructor walks the children of a root node: each child becomes one
 * Sample, and that Sample reads its own child elements into its fields. AddSeqTableToParentXmlNode
 * goes the other way, writing one Sample element per row with mixed-case child names that the
 * reader matches without regard to case. Parsing and formatting of numbers and the case mapping of
 * names all use the invariant culture held in g_ci, so results do not depend on the machine's
 * regional settings.
 */
using System;
using System.Collections;
using System.Xml.XPath;
using System.Xml;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// Holds the rows in m_Samples, which stays null until SetNOfSamples or a non-empty read
    /// creates it; Count reports 0 in that state.
    /// </summary>
    internal class SequenceTable
    {
        /// <summary>
        /// An empty culture name gives the invariant culture, so "1.5" parses as one and a half and
        /// ToUpper or ToLower behave the same on every machine.
        /// </summary>
        static System.Globalization.CultureInfo g_ci = new System.Globalization.CultureInfo("");
 
        /// <summary>
        /// Holds only Sample objects; GetSample casts each entry back to Sample.
        /// </summary>
        ArrayList m_Samples;
        /// <summary>
        /// Leaves m_Samples null; both public constructors chain here before they read any XML.
        /// </summary>
        private SequenceTable()
        {
        }


        /// <summary>
        /// Resizes the list to exactly NOfSamples rows, keeping existing rows and their values.
        /// Example: with 5 rows, a call with 3 removes rows 3 and 4; a call with 7 appends 2 rows
        /// that have default values.
        /// </summary>
        internal void SetNOfSamples(int NOfSamples)
        {
            int i;

            // On a null list a negative NOfSamples reaches the ArrayList capacity constructor,
            // which throws ArgumentOutOfRangeException.
            if (m_Samples == null)
            {

                // Note: the default constructor sets array list capacity to 0.
                //       We want to set the capacity to a specific value.
                m_Samples = new ArrayList(NOfSamples);

                // Every new row is a fresh Sample, so the new rows share no state with one
                // another.
                for (i = 0; i < NOfSamples; i++)
                    m_Samples.Add(new Sample());
            }
            else
            {
                // Starts at the current count, so only the missing rows are appended and existing
                // rows keep their data.
                for (i = m_Samples.Count; i < NOfSamples; i++)
                    m_Samples.Add(new Sample());

                // The check against zero keeps RemoveRange from getting a negative index; a
                // negative NOfSamples on an existing list changes nothing.
                if (NOfSamples >= 0 && m_Samples.Count > NOfSamples)
                    m_Samples.RemoveRange(NOfSamples, m_Samples.Count - NOfSamples);
            }
        }

        // Create a SequenceTable and populate it with data from an XML node.
        // If the rootNode parameter is null, this creates an empty table.
        internal SequenceTable(IXPathNavigable rootNode, ConnectorHost host) : this()
        {
            if (rootNode != null)
            {
                // The result of the read is not kept, so if one sample fails to parse the table
                // keeps only the rows read before it.
                ReadSamplesFromXMLNode(rootNode, host);
            }
        }
        /// <summary>
        /// Builds the table from an XML string; a null or empty string leaves the table empty, with
        /// m_Samples still null.
        /// </summary>
        internal SequenceTable(string curParams, ConnectorHost host): this()
        {
            if(!string.IsNullOrEmpty(curParams))
            {
                XmlDocument doc =new XmlDocument();
                // LoadXml throws XmlException on text that is not well-formed XML, and this
                // constructor does not catch it.
                doc.LoadXml(curParams);
                // The document element plays the same role as rootNode in the other constructor:
                // each of its children is read as one sample.
                ReadSamplesFromXMLNode(doc.DocumentElement, host);
            }
        }
        /// <summary>
        /// Returns long even though the list is indexed by int, as in GetSample.
        /// </summary>
        internal long Count
        {
            get
            {
                if (m_Samples == null) return 0;
                return m_Samples.Count;
            }
        }


        // Sample type.
        internal enum enumSampleType
        {
            /// <summary>
            /// Unknown is the first member and so the default; the reader maps both "SAMPLE" and
            /// "UNKNOWN" to it, and the writer emits "SAMPLE".
            /// </summary>
            Unknown,
            Blank,
            Calibration,
            QC,
            /// <summary>
            /// ReadSampleType never produces Blank or SingleBlank; only the SampleType setter can
            /// store them, and the writer emits both as "BLANK".
            /// </summary>
            SingleBlank,
            BlankWithInjection,
            DoubleBlank,
            Solvent
        };

        // Response factor update mode.
        internal enum enumRFUpdate
        {
            /// <summary>
            /// The RF and RT update enums share member names and have the same text forms in both
            /// the readers and the writer.
            /// </summary>
            NoUpdate,
            Replace,
            Average,
            Bracket,
            DeltaPerCent
        };

        // Retention time update mode.
        internal enum enumRTUpdate
        {
            NoUpdate,
            Replace,
            Average,
            Bracket,
            DeltaPerCent
        };


        #region Sample

        // A sample just holds the values of a table row.
        internal class Sample
        {
            /// <summary>
            /// A new row has SampleType Unknown, vial -1, injection volume taken from the method,
            /// NoUpdate for RF and RT, Autobalance on, empty strings, and zero for the other
            /// numbers.
            /// </summary>
            internal Sample()
            {
            }

            long m_Number;
            /// <summary>
            /// The setter rejects negatives, but ReadSampleFromXMLNode writes m_Number directly, so
            /// a negative value read from XML is kept.
            /// </summary>
            internal long Number
            {
                get
                {
                    return m_Number;
                }
                set
                {
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("value");
                    m_Number = value;
                }
            }

            /// <summary>
            /// -1 marks a row without a vial; ReadSampleType compares this field against zero to
            /// choose a blank type.
            /// </summary>
            long m_Vial = -1;
            internal long Vial
            {
                get
                {
                    // We want to be sure not to expose m_Vial if we know that it is out of range for
                    // for the current sample type.
                    if (m_SampleType == enumSampleType.Blank
                        || m_SampleType == enumSampleType.SingleBlank
                        || m_SampleType == enumSampleType.DoubleBlank)
                        return -1;
                    else
                        return m_Vial;
                }
                set
                {
                    // For Blank, SingleBlank and DoubleBlank only -1 is accepted; other types take
                    // any long, negatives included.
                    if ((m_SampleType == enumSampleType.Blank
                        || m_SampleType == enumSampleType.SingleBlank
                        || m_SampleType == enumSampleType.DoubleBlank)
                        && value != -1)
                        throw new ArgumentOutOfRangeException("value");

                    m_Vial = value;
                }
            }

            long m_InjVial;
            /// <summary>
            /// Written as the numberOfInj element and read back from it; the setter rejects
            /// negative counts.
            /// </summary>
            internal long InjVial
            {
                get
                {
                    return m_InjVial;
                }
                set
                {
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("value");
                    m_InjVial = value;
                }
            }


            private double m_InjVolume = -1;
            /// <summary>
            /// A positive value (for example, 2 ul) overrides the injection volume defined in the current method.
            /// A value of -1 means the injection volume defined in the current method is used.
            /// Setting a negative value throws.
            /// </summary>
            internal double InjVolume
            {
                get
                {
                    return m_InjVolume;
                }
                set
                {
                    // Because -1 is rejected here, the -1 "use the method volume" value is only
                    // set by ReadInjVolume, which writes the field through its out argument.
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("value");
                    m_InjVolume = value;
                }
            }

            private bool m_bInjVolumeAsMethod = true;
            /// <summary>
            /// When true the writer emits an empty InjectionVolume element and ignores InjVolume;
            /// ReadInjVolume sets it from whether the text is empty.
            /// </summary>
            internal bool bInjVolumeAsMethod
            {
                get
                {
                    return m_bInjVolumeAsMethod;
                }
                set
                {
                    m_bInjVolumeAsMethod = value;
                }
            }


            enumSampleType m_SampleType = enumSampleType.Unknown;
            /// <summary>
            /// Setting a blank type does not clear m_Vial; the Vial getter then hides the stored
            /// vial and returns -1, so the writer emits Location -1.
            /// </summary>
            internal enumSampleType SampleType
            {
                get
                {
                    return m_SampleType;
                }
                set
                {
                    m_SampleType = value;
                }
            }


            long m_CalLevel;
            /// <summary>
            /// Unchecked: any long, negatives included, is stored.
            /// </summary>
            internal long CalLevel
            {
                get
                {
                    return m_CalLevel;
                }
                set
                {
                    m_CalLevel = value;
                }
            }


            enumRFUpdate m_UpdateRF = enumRFUpdate.NoUpdate;
            /// <summary>
            /// Written as the calibration element; ReadUpdateRF turns that text back into this
            /// value.
            /// </summary>
            internal enumRFUpdate UpdateRF
            {
                get
                {
                    return m_UpdateRF;
                }
                set
                {
                    m_UpdateRF = value;
                }
            }


            enumRTUpdate m_UpdateRT = enumRTUpdate.NoUpdate;
            internal enumRTUpdate UpdateRT
            {
                get
                {
                    return m_UpdateRT;
                }
                set
                {
                    m_UpdateRT = value;
                }
            }


            long m_Interval;
            internal long Interval
            {
                get
                {
                    return m_Interval;
                }
                set
                {
                    // -1 is the lowest allowed value; -2 or lower throws.
                    if (value < -1)
                        throw new ArgumentOutOfRangeException("value");
                    m_Interval = value;
                }
            }


            double m_Amount;
            internal double Amount
            {
                get
                {
                    return m_Amount;
                }
                set
                {
                    // The setter rejects negatives, but the reader writes m_Amount directly with
                    // double.TryParse, so a negative amount from XML is kept.
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("value");
                    m_Amount = value;
                }
            }


            double m_Multiplier;
            /// <summary>
            /// Unlike Amount and ISTDAmt, this setter accepts negatives.
            /// </summary>
            internal double Multiplier
            {
                get
                {
                    return m_Multiplier;
                }
                set
                {
                    m_Multiplier = value;
                }
            }


            double m_ISTDAmt;
            internal double ISTDAmt
            {
                get
                {
                    return m_ISTDAmt;
                }
                set
                {
                    // Like Amount, the check applies to the setter only; ReadSampleFromXMLNode
                    // bypasses it.
                    if (value < 0)
                        throw new ArgumentOutOfRangeException("value");
                    m_ISTDAmt = value;
                }
            }


            double m_Dilution;
            internal double Dilution
            {
                get
                {
                    return m_Dilution;
                }
                set
                {
                    m_Dilution = value;
                }
            }


            string m_SampleInfo = "";
            internal string SampleInfo
            {
                get
                {
                    return m_SampleInfo;
                }
                set
                {
                    m_SampleInfo = value;
                }
            }

            /// <summary>
            /// These characters are rejected by the DataFilename setter.
            /// </summary>
            private readonly char[] IllegalFileChars = { '/', ':', '*', '?', '\"', '<', '>', '|', '\\' };

            string m_DataFilename = "";
            internal string DataFilename
            {
                get
                {
                    return m_DataFilename;
                }
                set
                {
                    // A value such as "run:1" throws; a null value fails on IndexOfAny with
                    // NullReferenceException. The reader writes m_DataFilename directly, so names
                    // from XML are not checked.
                    if (value.IndexOfAny(IllegalFileChars) >= 0)
                        throw new ArgumentOutOfRangeException("value");
                    m_DataFilename = value;
                }
            }


            string m_LimsKField1 = "";
            internal string LimsKField1
            {
                get
                {
                    return m_LimsKField1;
                }
                set
                {
                    m_LimsKField1 = value;
                }
            }

            string m_LimsKField2 = "";
            internal string LimsKField2
            {
                get
                {
                    return m_LimsKField2;
                }
                set
                {
                    m_LimsKField2 = value;
                }
            }

            string m_LimsKField3 = "";
            internal string LimsKField3
            {
                get
                {
                    return m_LimsKField3;
                }
                set
                {
                    m_LimsKField3 = value;
                }
            }


            string m_TargetMassCol = "";
            internal string TargetMassCol
            {
                get
                {
                    return m_TargetMassCol;
                }
                set
                {
                    m_TargetMassCol = value;
                }
            }

            bool m_Autobalance = true;
            /// <summary>
            /// The reader turns this off only for the exact text "false"; "False" or "0" leave it
            /// true.
            /// </summary>
            internal bool Autobalance
            {
                get
                {
                    return m_Autobalance;
                }
                set
                {
                    m_Autobalance = value;
                }
            }

            string m_Method = "";
            /// <summary>
            /// The reader stores the method name in upper case without a trailing ".M", and the
            /// writer emits it unchanged.
            /// </summary>
            internal string Method
            {
                get
                {
                    return m_Method;
                }
                set
                {
                    m_Method = value;
                }
            }


            string m_SampleName = "";
            internal string SampleName
            {
                get
                {
                    return m_SampleName;
                }
                set
                {
                    m_SampleName = value;
                }
            }


            // Parse sample_type enum from string.
            private bool ReadSampleType(string SampleType)
            {
                // Upper-cases with the invariant culture, so the match ignores case; on an unknown
                // word it returns false and leaves m_SampleType unchanged.
                string st = SampleType.ToUpper(g_ci);
                if (st == "CONTROLSAMPLE")
                    m_SampleType = enumSampleType.QC;
                else if (st == "SAMPLE")
                    m_SampleType = enumSampleType.Unknown;
                else if (st == "CALIBRATION")
                    m_SampleType = enumSampleType.Calibration;
                else if (st == "UNKNOWN")   // deprecated
                    m_SampleType = enumSampleType.Unknown;
                else if (st == "STANDARD") // deprecated
                    m_SampleType = enumSampleType.Calibration;
                else if (st == "QUALITYCONTROL") // deprecated
                    m_SampleType = enumSampleType.QC;
                else if (st == "BLANK")
                {
                    // The choice depends on whether location was read first. With location 5 and
                    // then "BLANK" the row becomes BlankWithInjection; if sampletype comes first
                    // m_Vial is still -1, so the row becomes DoubleBlank and the Vial getter
                    // returns -1 after that.
                    if (m_Vial < 0)
                        m_SampleType = enumSampleType.DoubleBlank;
                    else
                        m_SampleType = enumSampleType.BlankWithInjection;
                }
                else if (st == "DOUBLEBLANK")  // for new double blank
                {
                    if (m_Vial < 0)
                        m_SampleType = enumSampleType.DoubleBlank;
                    else
                        m_SampleType = enumSampleType.BlankWithInjection;
                }
                else if (st == "SOLVENT")  // for Solvent Purity Test
                    m_SampleType = enumSampleType.Solvent;
                else if (string.IsNullOrEmpty(st)) //for empty or no value
                    m_SampleType = enumSampleType.Unknown; 
                else
                    return false;
                // Empty text counts as success and gives Unknown, so a row with an empty type is
                // still read.
                return true;
            }


            // Parse RF_update from string.
            private bool ReadUpdateRF(string UpdateRF)
            {
                // Takes the exact words the writer emits, case-insensitively; "delta%" maps to
                // DeltaPerCent, and empty text maps to NoUpdate.
                string s = UpdateRF.ToUpper(g_ci);
                if (s == "NO UPDATE")
                    m_UpdateRF = enumRFUpdate.NoUpdate;
                else if (s == "REPLACE")
                    m_UpdateRF = enumRFUpdate.Replace;
                else if (s == "BRACKET")
                    m_UpdateRF = enumRFUpdate.Bracket;
                else if (s == "DELTA%")
                    m_UpdateRF = enumRFUpdate.DeltaPerCent;
                else if (s == "AVERAGE")
                    m_UpdateRF = enumRFUpdate.Average;
                else if (string.IsNullOrEmpty(s)) //for empty or no value
                    m_UpdateRF = enumRFUpdate.NoUpdate;
                else
                    return false;
                // Any other word returns false, which makes the caller stop reading the row.
                return true;
            }

            /// <summary>
            /// Returns true with -1 and the method flag set when the text is null, empty or only
            /// whitespace. Otherwise it clears the flag and parses; "1,000.5" gives 1000.5 because
            /// thousands separators are allowed.
            /// </summary>
            private bool ReadInjVolume(String Volume, out double dInjVolume)
            {
                string s = Volume;
                if (s == null)
                    s = "";
                else
                    s = s.Trim();

                if (string.IsNullOrEmpty(s))
                {
                    m_bInjVolumeAsMethod = true;
                    dInjVolume = -1;
                    return true;
                }
                m_bInjVolumeAsMethod = false;
                // The untrimmed text is parsed, but NumberStyles.Float already allows leading and
                // trailing whitespace. On failure TryParse sets the out value to 0 and the method
                // returns false, with the flag already cleared.
                return double.TryParse(Volume, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, g_ci, out dInjVolume);
            }

            // Parse RT_update from string.
            private bool ReadUpdateRT(string UpdateRT)
            {
                // Same mapping and rules as ReadUpdateRF, applied to m_UpdateRT.
                string s = UpdateRT.ToUpper(g_ci);
                if (s == "NO UPDATE")
                    m_UpdateRT = enumRTUpdate.NoUpdate;
                else if (s == "REPLACE")
                    m_UpdateRT = enumRTUpdate.Replace;
                else if (s == "BRACKET")
                    m_UpdateRT = enumRTUpdate.Bracket;
                else if (s == "DELTA%")
                    m_UpdateRT = enumRTUpdate.DeltaPerCent;
                else if (s == "AVERAGE")
                    m_UpdateRT = enumRTUpdate.Average;
                else if (string.IsNullOrEmpty(s)) //for empty or no value
                    m_UpdateRT = enumRTUpdate.NoUpdate;
                else
                    return false;
                return true;
            }

            /// <summary>
            /// Returns true only for the first child whose lower-cased name equals checkname, and
            /// marks that field as taken. A second child with the same name falls through every
            /// test to the final else, so a duplicated element makes the read fail.
            /// </summary>
            private bool CheckSampleChildNode(ref bool bAlreadyGotIt, string name, string checkname)
            {
                if (bAlreadyGotIt == false)
                {
                    // checkname must already be lower case, because only name is lower-cased;
                    // "NumberOfInj" matches "numberofinj".
                    if (name.ToLower(g_ci) == checkname)
                    {
                        bAlreadyGotIt = true;
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// This function will get the data from the Sample node in sequence table.
            /// </summary>
            /// <param name="SampleNode">current XML node</param>
            /// <param name="host">Connector host</param>
            /// <returns>True or false</returns>
            internal bool ReadSampleFromXMLNode(XPathNavigator SampleNode, ConnectorHost host)
            {
                // Each flag records whether its element has been seen, and each flag goes to
                // CheckSampleChildNode by ref.
                bool gotNumber = false;
                bool gotVial = false;
                bool gotInjVial = false;
                bool gotInjVolume = false;
                bool gotSampleType = false;
                bool gotCalLevel = false;
                bool gotUpdateRF = false;
                bool gotUpdateRT = false;
                bool gotMultiplier = false;
                bool gotInterval = false;
                bool gotAmount = false;
                bool gotISTDAmt = false;
                bool gotDilution = false;
                bool gotDataFilename = false;
                bool gotSampleInfo = false;
                bool gotStudyName = false;
                bool gotLimsID = false;
                bool gotLimsKField2 = false;
                bool gotLimsKField3 = false;
                bool gotTargetMassCol = false;
                bool gotAutobalance = false;
                bool gotMethod = false;
                bool gotCustomField = false;
                bool gotSampleName = false;

                // Moves the shared navigator down onto the first child; a sample element with no
                // children reads as success and keeps its defaults.
                bool b = SampleNode.MoveToFirstChild();
                if (b)
                {
                    do
                    {
                        bool isTranslatableName = false;
                        // isTranslatableName is true only when a child's value failed to parse; that,
                        // like a child name that matched nothing, stops the read and returns false.
                        if (CheckSampleChildNode(ref gotNumber, SampleNode.Name, "number"))
                        {
                            // long.TryParse uses the current culture here, unlike the double
                            // fields, which use g_ci.
                            isTranslatableName = !long.TryParse(SampleNode.Value, out m_Number);
                        }
                        else if (CheckSampleChildNode(ref gotVial, SampleNode.Name, "location"))
                        {
                            // The value InvalidVialPos from text that is no number is treated as an
                            // unreadable location and stops the read; a negative number, such as
                            // the -1 written for blanks, is read as before.
                            m_Vial = host.ConvertToNumericVial(SampleNode.Value);
                            long number;
                            isTranslatableName = m_Vial == ConnectorHost.InvalidVialPos && !long.TryParse(SampleNode.Value, out number);
                        }
                        else if (CheckSampleChildNode(ref gotSampleName, SampleNode.Name, "name"))
                        {
                            m_SampleName = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotMethod, SampleNode.Name, "cdsmethod"))
                        {
                            string mn = SampleNode.Value.ToUpper(g_ci);
                            // "MyMethod.m" becomes "MYMETHOD"; the test runs on the upper-cased
                            // copy, so ".m" and ".M" are both removed.
                            if (mn.EndsWith(".M", StringComparison.Ordinal))
                                mn = mn.Substring(0, mn.Length - 2);
                            m_Method = mn;
                        }
                        else if (CheckSampleChildNode(ref gotInjVial, SampleNode.Name, "numberofinj"))
                        {
                            isTranslatableName = !long.TryParse(SampleNode.Value, out m_InjVial);
                        }
                        else if (CheckSampleChildNode(ref gotSampleType, SampleNode.Name, "sampletype"))
                        {
                            // ReadSampleType reads m_Vial, so the result for "BLANK" or
                            // "DOUBLEBLANK" depends on whether location came earlier in the
                            // element.
                            isTranslatableName = !ReadSampleType(SampleNode.Value);
                        }
                        else if (CheckSampleChildNode(ref gotCalLevel, SampleNode.Name, "callevel"))
                        {
                            isTranslatableName = !long.TryParse(SampleNode.Value, out m_CalLevel);
                        }
                        else if (CheckSampleChildNode(ref gotUpdateRF, SampleNode.Name, "calibration"))
                        {
                            isTranslatableName = !ReadUpdateRF(SampleNode.Value);
                        }
                        else if (CheckSampleChildNode(ref gotUpdateRT, SampleNode.Name, "updatert"))
                        {
                            isTranslatableName = !ReadUpdateRT(SampleNode.Value);
                        }
                        else if (CheckSampleChildNode(ref gotInterval, SampleNode.Name, "interval"))
                        {
                            isTranslatableName = !long.TryParse(SampleNode.Value, out m_Interval);
                        }
                        else if (CheckSampleChildNode(ref gotAmount, SampleNode.Name, "sampleamount"))
                        {
                            isTranslatableName = !double.TryParse(SampleNode.Value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, g_ci, out m_Amount);
                        }
                        else if (CheckSampleChildNode(ref gotISTDAmt, SampleNode.Name, "istdamount"))
                        {
                            isTranslatableName = !double.TryParse(SampleNode.Value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, g_ci, out m_ISTDAmt);
                        }
                        else if (CheckSampleChildNode(ref gotMultiplier, SampleNode.Name, "multipliers"))
                        {
                            isTranslatableName = !double.TryParse(SampleNode.Value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, g_ci, out m_Multiplier);
                        }

                        else if (CheckSampleChildNode(ref gotDilution, SampleNode.Name, "dilution"))
                        {
                            isTranslatableName = !double.TryParse(SampleNode.Value, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, g_ci, out m_Dilution);
                        }
                        else if (CheckSampleChildNode(ref gotDataFilename, SampleNode.Name, "datafilename"))
                        {
                            m_DataFilename = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotInjVolume, SampleNode.Name, "injectionvolume"))
                        {
                            // Writes m_InjVolume through the out argument, which bypasses the
                            // InjVolume setter and is how -1 gets stored.
                            isTranslatableName = !ReadInjVolume(SampleNode.Value, out m_InjVolume);
                        }
                        else if (CheckSampleChildNode(ref gotSampleInfo, SampleNode.Name, "description"))
                        {
                            m_SampleInfo = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotStudyName, SampleNode.Name, "studyname"))
                        {
                            // Just ignore this field.
                        }
                        else if (CheckSampleChildNode(ref gotLimsID, SampleNode.Name, "limsid"))
                        {
                            m_LimsKField1 = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotLimsKField2, SampleNode.Name, "limskfield2"))
                        {
                            m_LimsKField2 = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotLimsKField3, SampleNode.Name, "limskfield3"))
                        {
                            m_LimsKField3 = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotTargetMassCol, SampleNode.Name, "targetmasscol"))
                        {
                            m_TargetMassCol = SampleNode.Value;
                        }
                        else if (CheckSampleChildNode(ref gotAutobalance, SampleNode.Name, "autobalance"))
                        {
                            // Case-sensitive: only the writer's exact "false" turns this off.
                            m_Autobalance = SampleNode.Value != "false";
                        }
                        else if (CheckSampleChildNode(ref gotCustomField, SampleNode.Name, "customfield"))
                        {
                            // do nothing right now.
                        }
                        else
                            return false;    // Don't know what it is.
                        // Returning here leaves the navigator on the failing child rather than on
                        // the sample element; the caller also stops at once, so it does not go on
                        // from that position.
                        if (isTranslatableName)
                            return false;
                    } while (SampleNode.MoveToNext());

                    // Puts the navigator back on the sample element so that the caller's
                    // MoveToNext goes to the next sample and not to another child.
                    SampleNode.MoveToParent();
                }

                // Elements that are absent keep the defaults set in the Sample field initialisers.
                return true;
            }
        }
        #endregion


        /// <summary>
        /// Casts the ArrayList entry; an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal Sample GetSample(int i)
        {
            return (Sample)m_Samples[i];
        }

        /// <summary>
        /// Treats every child of seqTableNode as a sample, whatever its name, and returns false at
        /// the first one that fails to read.
        /// </summary>
        private bool ReadSamplesFromXMLNode(IXPathNavigable seqTableNode, ConnectorHost host)
        {
            // Open it at the column node.
            XPathNavigator curNode = seqTableNode.CreateNavigator();
            // Replaces any earlier list, so rows added before by SetNOfSamples are dropped.
            m_Samples = new ArrayList();

            bool b = curNode.MoveToFirstChild(); ;
            while (b)
            {
                // Each row starts from Sample defaults, so fields are not carried over from the
                // row before.
                Sample curSample = new Sample();

                // The same navigator is passed to the sample, which moves it down to the children
                // and back up; this loop depends on it ending on the sample element.
                if (curSample.ReadSampleFromXMLNode(curNode, host) == false)
                    return false;

                m_Samples.Add(curSample);

                b = curNode.MoveToNext();
            } ;

            return true;
        }

        /// <summary>
        /// This function will create Node in sequence xml based on content of SampleInfo.
        /// </summary>
        /// <param name="seqXml">sequence XmlDocument</param>
        /// <param name="ParentNode">MaxSeqTable XmlNode</param>
        internal void AddSeqTableToParentXmlNode(XmlDocument seqXml, XmlElement ParentNode)
        {
            // Appends one Sample element per row to ParentNode, with child names whose lower-case
            // forms match what ReadSampleFromXMLNode expects, so the output can be read back.
            // StudyName is always written empty, and no customField element is written.
            for (int i = 0; i < m_Samples.Count; i++)
            {
                Sample curSample = GetSample(i);
                XmlElement sampleNode = seqXml.CreateElement("Sample");

                XmlElement curNode = seqXml.CreateElement("Number");
                // Formatting with g_ci matches the invariant parsing used by the reader for
                // doubles.
                curNode.InnerText = curSample.Number.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("Location");
                // Goes through the Vial getter, so blank types write -1 even if a vial is stored
                // in the field.
                curNode.InnerText = curSample.Vial.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("Name");
                curNode.InnerText = curSample.SampleName;
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("CDSMethod");
                curNode.InnerText = curSample.Method;
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("numberOfInj");
                curNode.InnerText = curSample.InjVial.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("sampleType");
                // BlankWithInjection, SingleBlank and Blank all become "BLANK". On reading,
                // "BLANK" becomes BlankWithInjection when the Location is 0 or more and
                // DoubleBlank when it is -1, so Blank and SingleBlank come back as DoubleBlank.
                switch (curSample.SampleType)
                {
                    case enumSampleType.QC:
                        curNode.InnerText = "CONTROLSAMPLE";
                        break;
                    case enumSampleType.Unknown:
                        curNode.InnerText = "SAMPLE";
                        break;
                    case enumSampleType.Calibration:
                        curNode.InnerText = "CALIBRATION";
                        break;
                    case enumSampleType.Blank:
                        curNode.InnerText = "BLANK";
                        break;
                    case enumSampleType.BlankWithInjection:
                        curNode.InnerText = "BLANK";
                        break;
                    case enumSampleType.SingleBlank:
                        curNode.InnerText = "BLANK";
                        break;
                    case enumSampleType.DoubleBlank:
                        curNode.InnerText = "DOUBLEBLANK";
                        break;
                    case enumSampleType.Solvent: // for Solvent purity test
                        curNode.InnerText = "SOLVENT";
                        break;
                }
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("CalLevel");
                curNode.InnerText = curSample.CalLevel.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                // The element name is "calibration" while its value is the RF update mode; the
                // reader uses the same name.
                curNode = seqXml.CreateElement("calibration");
                switch (curSample.UpdateRF)
                {
                    case enumRFUpdate.Average:
                        curNode.InnerText = "AVERAGE";
                        break;
                    case enumRFUpdate.Bracket:
                        curNode.InnerText = "BRACKET";
                        break;
                    case enumRFUpdate.DeltaPerCent:
                        curNode.InnerText = "DELTA%";
                        break;
                    case enumRFUpdate.NoUpdate:
                        curNode.InnerText = "NO UPDATE";
                        break;
                    case enumRFUpdate.Replace:
                        curNode.InnerText = "REPLACE";
                        break;
                }
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("UpdateRT");
                switch (curSample.UpdateRT)
                {
                    case enumRTUpdate.Average:
                        curNode.InnerText = "AVERAGE";
                        break;
                    case enumRTUpdate.Bracket:
                        curNode.InnerText = "BRACKET";
                        break;
                    case enumRTUpdate.DeltaPerCent:
                        curNode.InnerText = "DELTA%";
                        break;
                    case enumRTUpdate.NoUpdate:
                        curNode.InnerText = "NO UPDATE";
                        break;
                    case enumRTUpdate.Replace:
                        curNode.InnerText = "REPLACE";
                        break;
                }
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("Interval");
                curNode.InnerText = curSample.Interval.ToString(g_ci);
                sampleNode.AppendChild(curNode);


                curNode = seqXml.CreateElement("sampleAmount");
                curNode.InnerText = curSample.Amount.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("ISTDAmount");
                curNode.InnerText = curSample.ISTDAmt.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("Multipliers");
                curNode.InnerText = curSample.Multiplier.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("Dilution");
                curNode.InnerText = curSample.Dilution.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("DataFilename");
                curNode.InnerText = curSample.DataFilename;
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("InjectionVolume");
                // An empty element makes ReadInjVolume store -1 and set the flag again, so "use
                // the method volume" survives a write and read; otherwise the number is written
                // with g_ci.
                if (curSample.bInjVolumeAsMethod)
                    curNode.InnerText = "";
                else
                    curNode.InnerText = curSample.InjVolume.ToString(g_ci);
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("description");
                curNode.InnerText = curSample.SampleInfo;
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("StudyName");
                curNode.InnerText = "";  // A study name is no longer required.
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("LimsID");
                curNode.InnerText = curSample.LimsKField1;
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("LimsKField2");
                curNode.InnerText = curSample.LimsKField2;
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("LimsKField3");
                curNode.InnerText = curSample.LimsKField3;
                sampleNode.AppendChild(curNode);

                // Writes lower-case "true" or "false", the exact words the reader compares
                // against.
                curNode = seqXml.CreateElement("AutoBalance");
                if (curSample.Autobalance)
                    curNode.InnerText = "true";
                else
                    curNode.InnerText = "false";
                sampleNode.AppendChild(curNode);

                curNode = seqXml.CreateElement("TargetMassCol");
                curNode.InnerText = curSample.TargetMassCol;
                sampleNode.AppendChild(curNode);

                // The sample element is attached only after all its children are added, so
                // ParentNode gets each row whole and in list order.
                ParentNode.AppendChild(sampleNode);
            }
        }
    }
}
