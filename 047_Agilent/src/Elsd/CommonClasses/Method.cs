/*
 * Holds the editable parameter set of a method and its timetable, shaped for XmlSerializer. Method
 * carries a version attribute, a MethodParams struct of ReportEntry fields and a TimeTable struct
 * that wraps an array of TTSetpoint rows. The parameterless constructor gives every MethodParams
 * entry its default, limits, description, unit and report settings, and starts the timetable with
 * no rows. Timetable rows get their defaults only when TTSetpoint.Init is called on them.
 * MethodParams, TimeTable and TTSetpoint are structs, so they are stored inline and copied on
 * assignment, and edits must target the field or array element itself.
 */
using System;

using System.Xml.Serialization;

namespace Agilent.Elsd.CommonClasses
{
    /// <summary>
    /// contains all methodparameters which could be edited in the generic method view
    /// </summary>
    public class Method
    {
        /// <summary>
        /// Written as an XML attribute rather than an element. The constructor sets it to 1, so a
        /// freshly created method reports version 1 until deserialized data overwrites it.
        /// </summary>
        [XmlAttribute("Version")]
        public uint m_uiVersion;

        /// <summary>
        /// MethodParams is a struct, so this field needs no allocation and the constructor can
        /// write straight into its ReportEntry members. Assigning this field to another variable
        /// copies the whole parameter set, so edits made through the copy do not reach this object.
        /// </summary>
        [XmlElement("Method Parameters")]
        public MethodParams m_MethodParams;

        /// <summary>
        /// Also a struct. Its only member, the row array, is set to an empty array by the
        /// constructor, so a new method reports EventsTable.Length as 0 instead of holding a null
        /// reference.
        /// </summary>
        [XmlElement("TimeTable")]
        public TimeTable m_TimeTable;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor and runs it before reading a
        /// document, so any element missing from a loaded file keeps the default set here. Every
        /// entry gets dValue equal to dDefaultValue. For example, Temp starts at 40.0 within 25.0
        /// to 120.0, and SamplingTime starts at 100.0 within 25.0 to 3000.0.
        /// </summary>
        public Method()
        {
            m_uiVersion = 1;

            // Each parameter block sets the same twelve ReportEntry members, from dDefaultValue
            // through uiReportEntryMaxWidth, with uiXMLEntryType 0 and a report width of 10
            // throughout. Follow that pattern when adding a parameter to MethodParams so no member
            // of the new entry is left unset.
            m_MethodParams.Temp.dDefaultValue = 40.0;
            m_MethodParams.Temp.dLowerLimit = 25.0;
            m_MethodParams.Temp.dUpperLimit = 120.0;
            m_MethodParams.Temp.dValue = 40.0;
            m_MethodParams.Temp.sValue = ReportEntry.EmptyString;
            m_MethodParams.Temp.sDescription = "Temperature";
            m_MethodParams.Temp.sUnit = "°C";
            m_MethodParams.Temp.uiPrecision = 1;
            m_MethodParams.Temp.uiXMLEntryType = 0;
            m_MethodParams.Temp.uiReportEntryType = 1;
            m_MethodParams.Temp.uiReportEntryVisible = 1;
            m_MethodParams.Temp.uiReportEntryMaxWidth = 10;



            // Gain is the only method-level entry with report type 2; the others use 1 or 3. Its
            // range of 0.0 to 12.0 is separate from the timetable Gain range set in
            // TTSetpoint.Init (0.0 to 16.0), so the two must be changed independently.
            m_MethodParams.Gain.dDefaultValue = 1.0;
            m_MethodParams.Gain.dLowerLimit = 0.0;
            m_MethodParams.Gain.dUpperLimit = 12.0;
            m_MethodParams.Gain.dValue = 1.0;
            m_MethodParams.Gain.sValue = ReportEntry.EmptyString;
            m_MethodParams.Gain.sDescription = "Gain";
            m_MethodParams.Gain.sUnit = ReportEntry.EmptyString;
            m_MethodParams.Gain.uiPrecision = 0;
            m_MethodParams.Gain.uiXMLEntryType = 0;
            m_MethodParams.Gain.uiReportEntryType = 2;
            m_MethodParams.Gain.uiReportEntryVisible = 1;
            m_MethodParams.Gain.uiReportEntryMaxWidth = 10;

            // Filter is the only numeric entry whose sValue is pre-filled, with "5" matching its
            // dValue of 5.0. The other numeric entries start with ReportEntry.EmptyString.
            m_MethodParams.Filter.dDefaultValue = 5.0;
            m_MethodParams.Filter.dLowerLimit = 0.0;
            m_MethodParams.Filter.dUpperLimit = 10.0;
            m_MethodParams.Filter.dValue = 5.0;
            m_MethodParams.Filter.sValue = "5";
            m_MethodParams.Filter.sDescription = "Filter";
            m_MethodParams.Filter.sUnit = "s";
            m_MethodParams.Filter.uiPrecision = 0;
            m_MethodParams.Filter.uiXMLEntryType = 0;
            m_MethodParams.Filter.uiReportEntryType = 1;
            m_MethodParams.Filter.uiReportEntryVisible = 1;
            m_MethodParams.Filter.uiReportEntryMaxWidth = 10;

            m_MethodParams.Offset.dDefaultValue = 0.0;
            m_MethodParams.Offset.dLowerLimit = 0.0;
            m_MethodParams.Offset.dUpperLimit = 16.0;
            m_MethodParams.Offset.dValue = 0.0;
            m_MethodParams.Offset.sValue = ReportEntry.EmptyString;
            m_MethodParams.Offset.sDescription = "Offset";
            m_MethodParams.Offset.sUnit = "mV";
            m_MethodParams.Offset.uiPrecision = 0;
            m_MethodParams.Offset.uiXMLEntryType = 0;
            m_MethodParams.Offset.uiReportEntryType = 1;
            m_MethodParams.Offset.uiReportEntryVisible = 1;
            m_MethodParams.Offset.uiReportEntryMaxWidth = 10;


            // Sampling time is kept in ms with precision 0, giving whole-number values between
            // 25.0 and 3000.0 and a default of 100.0.
            m_MethodParams.SamplingTime.dDefaultValue = 100.0;
            m_MethodParams.SamplingTime.dLowerLimit = 25.0;
            m_MethodParams.SamplingTime.dUpperLimit = 3000.0;
            m_MethodParams.SamplingTime.dValue = 100.0;
            m_MethodParams.SamplingTime.sValue = ReportEntry.EmptyString;
            m_MethodParams.SamplingTime.sDescription = "Sampling Time";
            m_MethodParams.SamplingTime.sUnit = "ms";
            m_MethodParams.SamplingTime.uiPrecision = 0;
            m_MethodParams.SamplingTime.uiXMLEntryType = 0;
            m_MethodParams.SamplingTime.uiReportEntryType = 1;
            m_MethodParams.SamplingTime.uiReportEntryVisible = 1;
            m_MethodParams.SamplingTime.uiReportEntryMaxWidth = 10;


            // Starts a run of on/off entries: limits 0.0 to 1.0, precision 0, no unit and report
            // type 3. Autozero defaults to 1.0, while the two after-gain entries that follow
            // default to 0.0.
            m_MethodParams.Autozero.dDefaultValue = 1.0;
            m_MethodParams.Autozero.dLowerLimit = 0.0;
            m_MethodParams.Autozero.dUpperLimit = 1.0;
            m_MethodParams.Autozero.dValue = 1.0;
            m_MethodParams.Autozero.sValue = ReportEntry.EmptyString;
            m_MethodParams.Autozero.sDescription = "Autozero before run";
            m_MethodParams.Autozero.sUnit = ReportEntry.EmptyString;
            m_MethodParams.Autozero.uiPrecision = 0;
            m_MethodParams.Autozero.uiXMLEntryType = 0;
            m_MethodParams.Autozero.uiReportEntryType = 3;
            m_MethodParams.Autozero.uiReportEntryVisible = 1;
            m_MethodParams.Autozero.uiReportEntryMaxWidth = 10;


            m_MethodParams.AfterGainAutozero.dDefaultValue = 0.0;
            m_MethodParams.AfterGainAutozero.dLowerLimit = 0.0;
            m_MethodParams.AfterGainAutozero.dUpperLimit = 1.0;
            m_MethodParams.AfterGainAutozero.dValue = 0.0;
            m_MethodParams.AfterGainAutozero.sValue = ReportEntry.EmptyString;
            m_MethodParams.AfterGainAutozero.sDescription = "Autozero after Gain change";
            m_MethodParams.AfterGainAutozero.sUnit = ReportEntry.EmptyString;
            m_MethodParams.AfterGainAutozero.uiPrecision = 0;
            m_MethodParams.AfterGainAutozero.uiXMLEntryType = 0;
            m_MethodParams.AfterGainAutozero.uiReportEntryType = 3;
            m_MethodParams.AfterGainAutozero.uiReportEntryVisible = 1;
            m_MethodParams.AfterGainAutozero.uiReportEntryMaxWidth = 10;


            m_MethodParams.AfterGainAppend.dDefaultValue = 0.0;
            m_MethodParams.AfterGainAppend.dLowerLimit = 0.0;
            m_MethodParams.AfterGainAppend.dUpperLimit = 1.0;
            m_MethodParams.AfterGainAppend.dValue = 0.0;
            m_MethodParams.AfterGainAppend.sValue = ReportEntry.EmptyString;
            m_MethodParams.AfterGainAppend.sDescription = "Append after Gain change";
            m_MethodParams.AfterGainAppend.sUnit = ReportEntry.EmptyString;
            m_MethodParams.AfterGainAppend.uiPrecision = 0;
            m_MethodParams.AfterGainAppend.uiXMLEntryType = 0;
            m_MethodParams.AfterGainAppend.uiReportEntryType = 3;
            m_MethodParams.AfterGainAppend.uiReportEntryVisible = 1;
            m_MethodParams.AfterGainAppend.uiReportEntryMaxWidth = 10;

            // This switch has uiReportEntryVisible 1, while the Stoptime value after it has 0. The
            // same split holds for UsePosttime/Posttime and for the pressure and temperature
            // monitor switches and their values.
            m_MethodParams.UseMasterStoptime.dDefaultValue = 1.0;
            m_MethodParams.UseMasterStoptime.dLowerLimit = 0.0;
            m_MethodParams.UseMasterStoptime.dUpperLimit = 1.0;
            m_MethodParams.UseMasterStoptime.dValue = 1.0;
            m_MethodParams.UseMasterStoptime.sValue = ReportEntry.EmptyString;
            m_MethodParams.UseMasterStoptime.sDescription = "Stop time as Pump/Injector";
            m_MethodParams.UseMasterStoptime.sUnit = ReportEntry.EmptyString;
            m_MethodParams.UseMasterStoptime.uiPrecision = 0;
            m_MethodParams.UseMasterStoptime.uiXMLEntryType = 0;
            m_MethodParams.UseMasterStoptime.uiReportEntryType = 3;
            m_MethodParams.UseMasterStoptime.uiReportEntryVisible = 1;
            m_MethodParams.UseMasterStoptime.uiReportEntryMaxWidth = 10;
            
            // Stoptime and Posttime share the same settings: a default of 0.1 min, one decimal of
            // precision and a range of 0.0 to 99999.0.
            m_MethodParams.Stoptime.dDefaultValue = 0.1;
            m_MethodParams.Stoptime.dLowerLimit = 0.0;
            m_MethodParams.Stoptime.dUpperLimit = 99999.0;
            m_MethodParams.Stoptime.dValue = 0.1;
            m_MethodParams.Stoptime.sValue = ReportEntry.EmptyString;
            m_MethodParams.Stoptime.sDescription = "Stop time";
            m_MethodParams.Stoptime.sUnit = "min";
            m_MethodParams.Stoptime.uiPrecision = 1;
            m_MethodParams.Stoptime.uiXMLEntryType = 0;
            m_MethodParams.Stoptime.uiReportEntryType = 1;
            m_MethodParams.Stoptime.uiReportEntryVisible = 0;
            m_MethodParams.Stoptime.uiReportEntryMaxWidth = 10;

            m_MethodParams.Posttime.dDefaultValue = 0.1;
            m_MethodParams.Posttime.dLowerLimit = 0.0;
            m_MethodParams.Posttime.dUpperLimit = 99999.0;
            m_MethodParams.Posttime.dValue = 0.1;
            m_MethodParams.Posttime.sValue = ReportEntry.EmptyString;
            m_MethodParams.Posttime.sDescription = "Post time";
            m_MethodParams.Posttime.sUnit = "min";
            m_MethodParams.Posttime.uiPrecision = 1;
            m_MethodParams.Posttime.uiXMLEntryType = 0;
            m_MethodParams.Posttime.uiReportEntryType = 1;
            m_MethodParams.Posttime.uiReportEntryVisible = 0;
            m_MethodParams.Posttime.uiReportEntryMaxWidth = 10;


            m_MethodParams.UsePosttime.dDefaultValue = 1.0;
            m_MethodParams.UsePosttime.dLowerLimit = 0.0;
            m_MethodParams.UsePosttime.dUpperLimit = 1.0;
            m_MethodParams.UsePosttime.dValue = 1.0;
            m_MethodParams.UsePosttime.sValue = ReportEntry.EmptyString;
            m_MethodParams.UsePosttime.sDescription = "Use Post Time";
            m_MethodParams.UsePosttime.sUnit = ReportEntry.EmptyString;
            m_MethodParams.UsePosttime.uiPrecision = 0;
            m_MethodParams.UsePosttime.uiXMLEntryType = 0;
            m_MethodParams.UsePosttime.uiReportEntryType = 3;
            m_MethodParams.UsePosttime.uiReportEntryVisible = 1;
            m_MethodParams.UsePosttime.uiReportEntryMaxWidth = 10;

            // MonitorPressure is a 0/1 switch defaulting to 0.0. It is followed by a pressure
            // value of 3.5 bar and a tolerance of 0.1 bar, each limited to 0.0 to 1000.0 and
            // hidden from the report.
            m_MethodParams.MonitorPressure.dDefaultValue = 0.0;
            m_MethodParams.MonitorPressure.dLowerLimit = 0.0;
            m_MethodParams.MonitorPressure.dUpperLimit = 1.0;
            m_MethodParams.MonitorPressure.dValue = 0.0;
            m_MethodParams.MonitorPressure.sValue = ReportEntry.EmptyString;
            m_MethodParams.MonitorPressure.sDescription = "Monitor Pressure";
            m_MethodParams.MonitorPressure.sUnit = ReportEntry.EmptyString;
            m_MethodParams.MonitorPressure.uiPrecision = 0;
            m_MethodParams.MonitorPressure.uiXMLEntryType = 0;
            m_MethodParams.MonitorPressure.uiReportEntryType = 3;
            m_MethodParams.MonitorPressure.uiReportEntryVisible = 1;
            m_MethodParams.MonitorPressure.uiReportEntryMaxWidth = 10;

            m_MethodParams.MonitorPressureValue.dDefaultValue = 3.5;
            m_MethodParams.MonitorPressureValue.dLowerLimit = 0.0;
            m_MethodParams.MonitorPressureValue.dUpperLimit = 1000.0;
            m_MethodParams.MonitorPressureValue.dValue = 3.5;
            m_MethodParams.MonitorPressureValue.sValue = ReportEntry.EmptyString;
            m_MethodParams.MonitorPressureValue.sDescription = "Pressure value";
            m_MethodParams.MonitorPressureValue.sUnit = "bar";
            m_MethodParams.MonitorPressureValue.uiPrecision = 1;
            m_MethodParams.MonitorPressureValue.uiXMLEntryType = 0;
            m_MethodParams.MonitorPressureValue.uiReportEntryType = 1;
            m_MethodParams.MonitorPressureValue.uiReportEntryVisible = 0;
            m_MethodParams.MonitorPressureValue.uiReportEntryMaxWidth = 10;

            m_MethodParams.MonitorPressureLimit.dDefaultValue = 0.1;
            m_MethodParams.MonitorPressureLimit.dLowerLimit = 0.0;
            m_MethodParams.MonitorPressureLimit.dUpperLimit = 1000.0;
            m_MethodParams.MonitorPressureLimit.dValue = 0.1;
            m_MethodParams.MonitorPressureLimit.sValue = ReportEntry.EmptyString;
            m_MethodParams.MonitorPressureLimit.sDescription = "Pressure Range +/-";
            m_MethodParams.MonitorPressureLimit.sUnit = "bar";
            m_MethodParams.MonitorPressureLimit.uiPrecision = 1;
            m_MethodParams.MonitorPressureLimit.uiXMLEntryType = 0;
            m_MethodParams.MonitorPressureLimit.uiReportEntryType = 1;
            m_MethodParams.MonitorPressureLimit.uiReportEntryVisible = 0;
            m_MethodParams.MonitorPressureLimit.uiReportEntryMaxWidth = 10;

            // Unlike the pressure group, the temperature monitor has one companion entry,
            // MonitorTempValue, which is described as a "+/-" range in °C.
            m_MethodParams.MonitorTemp.dDefaultValue = 0.0;
            m_MethodParams.MonitorTemp.dLowerLimit = 0.0;
            m_MethodParams.MonitorTemp.dUpperLimit = 1.0;
            m_MethodParams.MonitorTemp.dValue = 0.0;
            m_MethodParams.MonitorTemp.sValue = ReportEntry.EmptyString;
            m_MethodParams.MonitorTemp.sDescription = "Monitor Temperature";
            m_MethodParams.MonitorTemp.sUnit = ReportEntry.EmptyString;
            m_MethodParams.MonitorTemp.uiPrecision = 0;
            m_MethodParams.MonitorTemp.uiXMLEntryType = 0;
            m_MethodParams.MonitorTemp.uiReportEntryType = 3;
            m_MethodParams.MonitorTemp.uiReportEntryVisible = 1;
            m_MethodParams.MonitorTemp.uiReportEntryMaxWidth = 10;

            m_MethodParams.MonitorTempValue.dLowerLimit = 0.0;
            m_MethodParams.MonitorTempValue.dDefaultValue = 1.0;
            m_MethodParams.MonitorTempValue.dLowerLimit = 1.0;
            m_MethodParams.MonitorTempValue.dUpperLimit = 1000.0;
            m_MethodParams.MonitorTempValue.dValue = 1.0;
            m_MethodParams.MonitorTempValue.sValue = ReportEntry.EmptyString;
            m_MethodParams.MonitorTempValue.sDescription = "Temperature Range +/-";
            m_MethodParams.MonitorTempValue.sUnit = "°C";
            m_MethodParams.MonitorTempValue.uiPrecision = 1;
            m_MethodParams.MonitorTempValue.uiXMLEntryType = 0;
            m_MethodParams.MonitorTempValue.uiReportEntryType = 1;
            m_MethodParams.MonitorTempValue.uiReportEntryVisible = 0;
            m_MethodParams.MonitorTempValue.uiReportEntryMaxWidth = 10;

            // These two switches start with dValue 0.0, and their sValue text is set to the same
            // string, independent of dValue.
            m_MethodParams.SwitchOffLightSourceAfterRun.dDefaultValue = 0.0;
            m_MethodParams.SwitchOffLightSourceAfterRun.dLowerLimit = 0.0;
            m_MethodParams.SwitchOffLightSourceAfterRun.dUpperLimit = 1.0;
            m_MethodParams.SwitchOffLightSourceAfterRun.dValue = 0.0;
            m_MethodParams.SwitchOffLightSourceAfterRun.sValue = "Yes, after run";
            m_MethodParams.SwitchOffLightSourceAfterRun.sDescription = "Switch off light source";
            m_MethodParams.SwitchOffLightSourceAfterRun.sUnit = ReportEntry.EmptyString;
            m_MethodParams.SwitchOffLightSourceAfterRun.uiPrecision = 0;
            m_MethodParams.SwitchOffLightSourceAfterRun.uiXMLEntryType = 0;
            m_MethodParams.SwitchOffLightSourceAfterRun.uiReportEntryType = 3;
            m_MethodParams.SwitchOffLightSourceAfterRun.uiReportEntryVisible = 1;
            m_MethodParams.SwitchOffLightSourceAfterRun.uiReportEntryMaxWidth = 10;

            m_MethodParams.CloseGasValveAfterRun.dDefaultValue = 0.0;
            m_MethodParams.CloseGasValveAfterRun.dLowerLimit = 0.0;
            m_MethodParams.CloseGasValveAfterRun.dUpperLimit = 1.0;
            m_MethodParams.CloseGasValveAfterRun.dValue = 0.0;
            m_MethodParams.CloseGasValveAfterRun.sValue = "Yes, after run";
            m_MethodParams.CloseGasValveAfterRun.sDescription = "Close gas valve";
            m_MethodParams.CloseGasValveAfterRun.sUnit = ReportEntry.EmptyString;
            m_MethodParams.CloseGasValveAfterRun.uiPrecision = 0;
            m_MethodParams.CloseGasValveAfterRun.uiXMLEntryType = 0;
            m_MethodParams.CloseGasValveAfterRun.uiReportEntryType = 3;
            m_MethodParams.CloseGasValveAfterRun.uiReportEntryVisible = 1;
            m_MethodParams.CloseGasValveAfterRun.uiReportEntryMaxWidth = 10;

            // An empty array, not null, so code can take Length or loop over the rows at once.
            // Rows added later hold struct default values until Init is called on each one.
            m_TimeTable.EventsTable = new TTSetpoint[0];
        }

        /// <summary>
        /// contains all timetablesetpoints
        /// </summary>
        public struct TTSetpoint
        {
            /// <summary>
            /// Each column of a timetable row is a ReportEntry serialized as its own element inside
            /// a "Row" item. The struct has no constructor logic, so a new row's entries keep their
            /// default values until Init runs.
            /// </summary>
            [XmlElement("Time")]
            public ReportEntry Time;

            [XmlElement("Temperature")]
            public ReportEntry Temperature;

            [XmlElement("Gain")]
            public ReportEntry Gain;

            [XmlElement("Offset")]
            public ReportEntry Offset;

            [XmlElement("Filter")]
            public ReportEntry Filter;

            //
            // Summary:
            //     Initializes the specified struct. Sets the default parameters for timetable
            //     setpoints.
            public void Init()
            {
                // Init overwrites every member of all five entries, so calling it on an edited row
                // resets that row. Because TTSetpoint is a struct, calling Init on a copy, such as
                // a foreach variable or a value returned from a method, leaves the original
                // untouched. Call it on the element itself, for example EventsTable[i].Init().
                // Time uses two decimals over 0.0 to 99999.0 min.
                Time.dDefaultValue = 0.0;
                Time.dLowerLimit = 0.0;
                Time.dUpperLimit = 99999.0;
                Time.dValue = 0.0;
                Time.sValue = ReportEntry.EmptyString;
                Time.sDescription = "Time";
                Time.sUnit = "min";
                Time.uiPrecision = 2;
                Time.uiXMLEntryType = 0;
                Time.uiReportEntryType = 1;
                Time.uiReportEntryVisible = 1;
                Time.uiReportEntryMaxWidth = 14;

                // The timetable temperature defaults to 20.0 within 0.0 to 100.0. This differs
                // from the method-level Temp (40.0 within 25.0 to 120.0). Report widths also
                // differ per column: Time 14, Temperature 16, Gain 8, Offset and Filter 10.
                Temperature.dDefaultValue = 20.0;
                Temperature.dLowerLimit = 0.0;
                Temperature.dUpperLimit = 100.0;
                Temperature.dValue = 20.0;
                Temperature.sValue = ReportEntry.EmptyString;
                Temperature.sDescription = "Temperature";
                Temperature.sUnit = "°C";
                Temperature.uiPrecision = 1;
                Temperature.uiXMLEntryType = 0;
                Temperature.uiReportEntryType = 1;
                Temperature.uiReportEntryVisible = 1;
                Temperature.uiReportEntryMaxWidth = 16;

                // Gain, Offset and Filter rows all default to 0.0 with limits 0.0 to 16.0. The
                // method-level Filter instead defaults to 5.0 with an upper limit of 10.0.
                Gain.dDefaultValue = 0.0;
                Gain.dLowerLimit = 0.0;
                Gain.dUpperLimit = 16.0;
                Gain.dValue = 0.0;
                Gain.sValue = ReportEntry.EmptyString;
                Gain.sDescription = "Gain";
                Gain.sUnit = ReportEntry.EmptyString;
                Gain.uiPrecision = 0;
                Gain.uiXMLEntryType = 0;
                Gain.uiReportEntryType = 2;
                Gain.uiReportEntryVisible = 1;
                Gain.uiReportEntryMaxWidth = 8;

                Offset.dDefaultValue = 0.0;
                Offset.dLowerLimit = 0.0;
                Offset.dUpperLimit = 16.0;
                Offset.dValue = 0.0;
                Offset.sValue = ReportEntry.EmptyString;
                Offset.sDescription = "Offset";
                Offset.sUnit = "mV";
                Offset.uiPrecision = 0;
                Offset.uiXMLEntryType = 0;
                Offset.uiReportEntryType = 1;
                Offset.uiReportEntryVisible = 1;
                Offset.uiReportEntryMaxWidth = 10;

                Filter.dDefaultValue = 0.0;
                Filter.dLowerLimit = 0.0;
                Filter.dUpperLimit = 16.0;
                Filter.dValue = 0.0;
                Filter.sValue = ReportEntry.EmptyString;
                Filter.sDescription = "Filter";
                Filter.sUnit = "s";
                Filter.uiPrecision = 0;
                Filter.uiXMLEntryType = 0;
                Filter.uiReportEntryType = 1;
                Filter.uiReportEntryVisible = 1;
                Filter.uiReportEntryMaxWidth = 10;
            }
        }

        /// <summary>
        /// contains all method parameters
        /// </summary>
        public struct MethodParams
        {
            /// <summary>
            /// The XML names differ from the field names; for example, SamplingTime is written as
            /// "Sampling Time" and Stoptime as "Stop Time". Renaming a field leaves stored files
            /// readable. Changing an element string makes XmlSerializer skip that element in
            /// existing files, so the constructor default is kept.
            /// </summary>
            [XmlElement("Temp")]
            public ReportEntry Temp;

            [XmlElement("Gain")]
            public ReportEntry Gain;

            [XmlElement("Offset")]
            public ReportEntry Offset;

            [XmlElement("Sampling Time")]
            public ReportEntry SamplingTime;

            [XmlElement("Filter")]
            public ReportEntry Filter;

            [XmlElement("UseMasterStoptime")]
            public ReportEntry UseMasterStoptime;

            [XmlElement("Stop Time")]
            public ReportEntry Stoptime;

            [XmlElement("Use Post Time")]
            public ReportEntry UsePosttime;

            [XmlElement("Post Time")]
            public ReportEntry Posttime;

            [XmlElement("Monitor Pressure")]
            public ReportEntry MonitorPressure;

            [XmlElement("Monitor Pressure Value")]
            public ReportEntry MonitorPressureValue;

            [XmlElement("Monitor Pressure Limit")]
            public ReportEntry MonitorPressureLimit;

            [XmlElement("Monitor Temperature")]
            public ReportEntry MonitorTemp;

            [XmlElement("Monitor Temperature Value")]
            public ReportEntry MonitorTempValue;

            [XmlElement("Autozero")]
            public ReportEntry Autozero;

            [XmlElement("Autozero after gain")]
            public ReportEntry AfterGainAutozero;

            [XmlElement("Append after gain")]
            public ReportEntry AfterGainAppend;

            [XmlElement("Switch off light source after run")]
            public ReportEntry SwitchOffLightSourceAfterRun;

            [XmlElement("Close gas valve after run")]
            public ReportEntry CloseGasValveAfterRun;
        }

        /// <summary>
        /// contains the timetable
        /// </summary>
        public struct TimeTable
        {
            /// <summary>
            /// XmlArray names the wrapper element and XmlArrayItem names each entry "Row". On
            /// reading, the array is sized to the number of rows found, which replaces the empty
            /// array set by the constructor.
            /// </summary>
            [XmlArray("Events Table")]
            [XmlArrayItem("Row")]
            public TTSetpoint[] EventsTable;
        }
    }
}
