// Stand-in for the xs:dateTime value of the XML data binding runtime: a clock time with an optional time zone.
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LiquidTechnologies.Runtime.Net35
{
    public class XmlDateTime : IXmlSerializable
    {
        public enum CompareResult
        {
            Smaller,
            Equal,
            Larger
        }

        private static readonly string[] Formats = { "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss" };

        private DateTime clock;
        private bool hasTimeZone;
        private bool isUtc;
        private int offsetMinutes;

        public XmlDateTime()
        {
        }

        public XmlDateTime(DateTime dateTime)
        {
            clock = DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// The current local time with the machine's offset from UTC.
        /// </summary>
        public static XmlDateTime GetCurrentTime()
        {
            DateTime now = DateTime.Now;
            var result = new XmlDateTime(now);
            result.hasTimeZone = true;
            result.offsetMinutes = (int)TimeZone.CurrentTimeZone.GetUtcOffset(now).TotalMinutes;
            return result;
        }

        /// <summary>
        /// Marks the clock time as UTC without converting it.
        /// </summary>
        public void SetUTC()
        {
            hasTimeZone = true;
            isUtc = true;
            offsetMinutes = 0;
        }

        /// <summary>
        /// Sets the offset from UTC; the sign of the hours applies to the minutes too.
        /// </summary>
        public void SetTimeZone(sbyte hours, byte minutes)
        {
            hasTimeZone = true;
            isUtc = false;
            offsetMinutes = hours * 60 + (hours < 0 ? -minutes : minutes);
        }

        /// <summary>
        /// The clock time as written.
        /// </summary>
        public DateTime AsDateTime
        {
            get { return clock; }
        }

        /// <summary>
        /// The time in UTC; a time without a time zone counts as local time.
        /// </summary>
        public DateTime AsUtcDateTime
        {
            get
            {
                if (hasTimeZone)
                {
                    return DateTime.SpecifyKind(clock.AddMinutes(-offsetMinutes), DateTimeKind.Utc);
                }
                return DateTime.SpecifyKind(clock, DateTimeKind.Local).ToUniversalTime();
            }
        }

        public CompareResult CompareTo(XmlDateTime other)
        {
            int result = AsUtcDateTime.CompareTo(other.AsUtcDateTime);
            return result < 0 ? CompareResult.Smaller : result > 0 ? CompareResult.Larger : CompareResult.Equal;
        }

        public override string ToString()
        {
            string text = clock.ToString(Formats[0], CultureInfo.InvariantCulture);
            if (isUtc)
            {
                return text + "Z";
            }
            if (hasTimeZone)
            {
                int minutes = Math.Abs(offsetMinutes);
                return text + (offsetMinutes < 0 ? "-" : "+") + (minutes / 60).ToString("00", CultureInfo.InvariantCulture) + ":" + (minutes % 60).ToString("00", CultureInfo.InvariantCulture);
            }
            return text;
        }

        public static XmlDateTime Parse(string text)
        {
            var result = new XmlDateTime();
            text = text.Trim();
            if (text.EndsWith("Z", StringComparison.Ordinal))
            {
                result.SetUTC();
                text = text.Substring(0, text.Length - 1);
            }
            else if (text.Length > 6 && (text[text.Length - 6] == '+' || text[text.Length - 6] == '-') && text[text.Length - 3] == ':')
            {
                int hours = int.Parse(text.Substring(text.Length - 5, 2), CultureInfo.InvariantCulture);
                int minutes = int.Parse(text.Substring(text.Length - 2, 2), CultureInfo.InvariantCulture);
                result.hasTimeZone = true;
                result.offsetMinutes = (text[text.Length - 6] == '-' ? -1 : 1) * (hours * 60 + minutes);
                text = text.Substring(0, text.Length - 6);
            }
            result.clock = DateTime.ParseExact(text, Formats, CultureInfo.InvariantCulture, DateTimeStyles.None);
            return result;
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            XmlDateTime read = Parse(reader.ReadElementContentAsString());
            clock = read.clock;
            hasTimeZone = read.hasTimeZone;
            isUtc = read.isUtc;
            offsetMinutes = read.offsetMinutes;
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteString(ToString());
        }
    }
}
