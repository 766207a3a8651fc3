// Stand-in for an LC module: the fractions a fraction collector collects during a run, as its module file names them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace Agilent.LabDeviceToolkit.IO
{
    internal sealed partial class LCSimulatedModule
    {
        private readonly List<XElement> m_fractions = new List<XElement>();
        private int m_nextFraction;

        /// <summary>
        /// At the start of a run of a module with fractions: the list of its trigger detectors
        /// (Detectors, separated by ';').
        /// </summary>
        private void StartFractions(List<LCLabDeviceData> output)
        {
            m_nextFraction = 0;
            if (m_fractions.Count == 0)
            {
                return;
            }
            LCFractionData info = CreateFractionRecord(LCFractionData.FD_ItemTypes.FD_INFO);
            foreach (XElement fraction in m_fractions)
            {
                foreach (string detector in Attr(fraction, "Detectors", string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!info.Detectors.Contains(detector))
                    {
                        info.Detectors.Add(detector);
                    }
                }
            }
            output.Add(info);
        }

        /// <summary>
        /// Each fraction once the run passes its end (End, in minutes): number, location (Tray,
        /// Unit, Row, Column), volume in µl, begin and end in ms of run time and the reason that
        /// started it.
        /// </summary>
        private void SendFractions(double elapsedMs, List<LCLabDeviceData> output)
        {
            while (m_nextFraction < m_fractions.Count && LCParameterText.ToDouble(Attr(m_fractions[m_nextFraction], "End", "0")) * 60000.0 <= elapsedMs)
            {
                XElement fraction = m_fractions[m_nextFraction++];
                LCFractionData record = CreateFractionRecord(LCFractionData.FD_ItemTypes.FD_DETECTED_TABLE);
                record.FractionNumber = int.Parse(Attr(fraction, "Number", m_nextFraction.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
                record.Position.Tray = int.Parse(Attr(fraction, "Tray", "1"), CultureInfo.InvariantCulture);
                record.Position.Unit = int.Parse(Attr(fraction, "Unit", "1"), CultureInfo.InvariantCulture);
                record.Position.Row = int.Parse(Attr(fraction, "Row", "1"), CultureInfo.InvariantCulture);
                record.Position.Column = int.Parse(Attr(fraction, "Column", "1"), CultureInfo.InvariantCulture);
                record.Volume = LCParameterText.ToDouble(Attr(fraction, "Volume", "0"));
                record.BeginOfFraction = (int)(LCParameterText.ToDouble(Attr(fraction, "Begin", "0")) * 60000.0);
                record.EndOfFraction = (int)(LCParameterText.ToDouble(Attr(fraction, "End", "0")) * 60000.0);
                record.Reason = (LCFractionData.FractionReasons)Enum.Parse(typeof(LCFractionData.FractionReasons), Attr(fraction, "Reason", "TIME_TABLE"));
                record.TriggerSource = Attr(fraction, "TriggerSource", string.Empty);
                output.Add(record);
            }
        }

        /// <summary>
        /// At the end of a run of a module with fractions: the fractions not sent yet, then the
        /// end of the run's fraction data.
        /// </summary>
        private void EndFractions(double elapsedMs, List<LCLabDeviceData> output)
        {
            if (m_fractions.Count == 0)
            {
                return;
            }
            SendFractions(elapsedMs, output);
            output.Add(CreateFractionRecord(LCFractionData.FD_ItemTypes.FD_END_OF));
        }

        private LCFractionData CreateFractionRecord(LCFractionData.FD_ItemTypes itemType)
        {
            LCFractionData record = Stamp(new LCFractionData());
            record.FD_ItemType = itemType;
            record.AnalysisID = m_analysisId;
            return record;
        }
    }
}
