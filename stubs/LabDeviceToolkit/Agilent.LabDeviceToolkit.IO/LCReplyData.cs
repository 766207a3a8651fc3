// Stand-in for the reply an LC module gives to an instruction line ("RA 0000 FLOW 1.000").
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCReplyData : LCLabDeviceData
    {
        public enum ReplyType
        {
            Accepted,
            Rejected,
            NoReply,
            Host_InternalError
        }

        private readonly List<LCReplyData> m_lines = new List<LCReplyData>();

        public LCReplyData()
        {
            Command = string.Empty;
            Reply = string.Empty;
            Type = ReplyType.NoReply;
        }

        public ReplyType Type { get; set; }

        public bool IsAcceptedCommand
        {
            get { return Type == ReplyType.Accepted; }
        }

        /// <summary>
        /// The instruction (line) the reply answers.
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// Parameter text of the reply, without the header and the echoed mnemonic.
        /// </summary>
        public string Reply { get; set; }

        /// <summary>
        /// Structured data that came with the reply (lists, diagnostic buffers).
        /// </summary>
        public LCLabDeviceData AdditionalLabDeviceData { get; set; }

        public string GetStringParam(int index)
        {
            return LCParameterText.SplitFields(Reply)[index];
        }

        public double GetDoubleParam(int index)
        {
            return LCParameterText.ToDouble(GetStringParam(index));
        }

        /// <summary>
        /// One reply per instruction of a multi-instruction line; a single reply gives itself.
        /// </summary>
        public List<LCReplyData> ExpandRepliesFromMultiline()
        {
            if (m_lines.Count == 0)
            {
                return new List<LCReplyData> { this };
            }
            return new List<LCReplyData>(m_lines);
        }

        internal List<LCReplyData> Lines
        {
            get { return m_lines; }
        }

        public override string ToString()
        {
            return UnParsed;
        }
    }
}
