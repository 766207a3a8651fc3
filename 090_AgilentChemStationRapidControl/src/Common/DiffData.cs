namespace Agilent.ChemStation.RapidControl.Common
{
    // data on each input sequence for diff

    internal class DiffData
    {
        internal int Length;
        internal int[] data;
        internal bool[] modified; // marks modified lines, plus first and last sentinels

        internal DiffData(int[] initData)
        {
            // The array is kept by reference, not copied. A null array throws here.
            data = initData;
            Length = initData.Length;
            // For 3 lines, modified has 5 entries, with the sentinels at index 0 and index 4.
            modified = new bool[Length + 2];
        }
    }
}
