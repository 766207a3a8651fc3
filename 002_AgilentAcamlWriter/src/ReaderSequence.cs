/*
 * Holds the sequence fields that Reader.Read fills from an ACAML file, starting from empty
 * strings, no bracketing and DateTime.MinValue.
 */
using System;

namespace Agilent.AcamlWriter
{
    public class ReaderSequence
    {
        public ReaderSequence()
        {
            this.Name = string.Empty;
            this.Description = string.Empty;
            // Stays MinValue when the file has no valid last-modified date.
            this.LastModified = DateTime.MinValue;
            this.Operator = string.Empty;
            this.StartedByOperator = string.Empty;
            this.IsBracketSequence = false;
        }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime LastModified { get; set; }
        public string Operator { get; set; }
        public string StartedByOperator { get; set; }
        public bool IsBracketSequence { get; set; }
    }
}
