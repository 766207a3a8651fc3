namespace Agilent.ChemStation.CommonControls
{
    /// <summary>
    /// A token of a file name pattern, such as "{SampleName}": the text shown in the pattern and the
    /// invariant text the core resolves.
    /// </summary>
    public class FileNameToken
    {
        public FileNameToken(string invariantValue, string value, bool isCounter)
        {
            InvariantValue = invariantValue;
            Value = value;
            IsCounter = isCounter;
        }

        public string InvariantValue { get; private set; }

        public string Value { get; private set; }

        /// <summary>The token stands for the counter, which is typed in the alternate counter box.</summary>
        public bool IsCounter { get; private set; }

        public string InvariantValueOrValue
        {
            get { return string.IsNullOrEmpty(InvariantValue) ? Value : InvariantValue; }
        }
    }
}
