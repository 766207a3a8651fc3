/*
 * Ordered list of privately owned segment copies laid on one shared x grid, XOffset + XDelta · i,
 * plus SegmentCharacteristics, a snapshot of one segment's index, x and y boundaries.
 * SegmentVector keeps mSegStartIndices as a running sum of segment counts with a leading 0, so
 * entry i is segment i's first sample and the last entry is the total sample count. Operations
 * that may change counts rebuild that table. Segments go in and come out only as clones, so
 * callers never hold a stored segment, and GenerateYValues lets each segment write its own span of
 * a caller-sized array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.LCSystem.Emulation.Foundation
{
    /********************************** class SegmentCharacteristics: ***********************************/
    public class SegmentCharacteristics
    {
        /// <summary>
        /// The index fields follow the vector's start table: IdxEnd is the next segment's start and
        /// IdxLastSample is one less; the x fields are those indices mapped onto the grid.
        /// </summary>
        public int SegmentIdx;
        public SegmentBase SegmentCopy;
        public int IdxStart, IdxLastSample, IdxEnd;
        public double XStart, XLastSample, XEnd;
        public double YStart, YLastSample, YEnd;
        public bool IsLinkedToNext;
    }
    /********************************************************************************************/

    /********************************** class SegmentVector: ***********************************/
    public class SegmentVector
    {
        List<SegmentBase> mSegments;
        /// <summary>
        /// Running count sums with a leading 0, always one entry longer than mSegments.
        /// </summary>
        List<int> mSegStartIndices;
        double mXOffset;
        double mXDelta;
        #region constructors:
        public SegmentVector(double xOffset, double xDelta)
        {
            mSegments = new List<SegmentBase>();
            mSegStartIndices = new List<int>();
            mSegStartIndices.Add(0);
            mXOffset = xOffset;
            // A non-positive xDelta is ignored, leaving the field at its default of 0.
            if (xDelta > 0)
            {
                mXDelta = xDelta;
            }
        }
        /// <summary>
        /// Default grid: offset 0, spacing 1.
        /// </summary>
        public SegmentVector() : this(0, 1) { }
        public SegmentVector Clone()
        {
            SegmentVector newVec = new SegmentVector(mXOffset, mXDelta);
            // Reading Segments clones every segment, so the two vectors share no segment objects.
            newVec.mSegments = Segments; // does clones inside:
            newVec.mSegStartIndices = new List<int>(mSegStartIndices);
            return newVec;
        }
        #endregion
        #region properties:
        public double XOffset
        {
            get { return mXOffset; }
            set { mXOffset = value; }
        }
        public double XDelta 
        {
            get { return mXDelta; }
            set
            {
                // Each stored segment receives the new spacing through SegmentBase, then the start
                // table is rebuilt from the counts read back afterwards; non-positive values
                // change nothing.
                if (value > 0)
                {
                    mXDelta = value;
                    for (int i = 0; i < mSegments.Count; i++)
                    {
                        mSegments[i].XDelta = mXDelta;
                    }
                    updateindextable();
                }
            }
        }
        public List<SegmentBase> Segments // create a copy of internal collection:
        {
            get
            {
                List<SegmentBase> segments = new List<SegmentBase>();
                foreach (SegmentBase s in mSegments)
                {
                    segments.Add(s.Clone());
                }
                return segments;
            }
        }
        #endregion
        #region API methods:
        public void AppendSegment(SegmentBase newSeg)
        { // copies segment to protect agains side-effects:
            // Cloned on entry so later changes to the caller's object cannot reach the vector; the
            // clone is put on this grid before its count is read.
            newSeg = newSeg.Clone();
            newSeg.XDelta = mXDelta;
            mSegments.Add(newSeg);
            int lastidx = mSegments.Count;
            // The next start is the previous total plus this count: starts [0, 10] plus a 5-sample
            // segment become [0, 10, 15].
            mSegStartIndices.Add(mSegStartIndices[lastidx - 1] + newSeg.Count);
        }
        public void Clear()
        {
            mSegments.Clear();
            mSegStartIndices.Clear();
            // The leading 0 is restored so GetSampleCount still returns 0 on an empty vector.
            mSegStartIndices.Add(0);
        }
        #endregion
        #region important methods:
        public int Count // number of segments
        {
            get { return mSegments.Count; }
        }
        public void ForceLengthMode()
        { // can be used to enforce designated behaviour of linking
            for (int i = 0; i < mSegments.Count; i++)
            {
                // Assigning each segment's own value back runs the SegmentBase setter, and since
                // the value does not change, only the setter's side effects matter. Counts are
                // then re-read into the table.
                mSegments[i].XLengthSet = mSegments[i].XLengthSet;
            }
            updateindextable();
        }
        public void ForceCountMode()
        {
            // can be used to enforce designated behaviour of linking
            for (int i = 0; i < mSegments.Count; i++)
            {
                // Same self-assignment through the Count setter, followed by the same table
                // rebuild.
                mSegments[i].Count = mSegments[i].Count;
            }
            updateindextable();
        }
        /******* updates internal table of start indices:
         * it is called internally by operations which might change the length
         * of segments *******/
        private void updateindextable()
        {
            // Rebuilds the table from scratch so it matches the current counts even after several
            // segments changed.
            mSegStartIndices.Clear();
            mSegStartIndices.Add(0);
            int accuCount = 0;
            for (int i = 0; i < mSegments.Count; i++)
            {
                accuCount += mSegments[i].Count;
                mSegStartIndices.Add(accuCount);
            }
        }
        public int GetSampleCount()
        {
            // The last table entry, which is the sum of all segment counts.
            return mSegStartIndices[mSegments.Count];
        }
        public void GetXValues(double[] outXArray)
        {
            // Fills GetSampleCount() entries, so the array must be at least that long; offset 2
            // and spacing 0.5 give 2, 2.5, 3 and so on.
            int last = mSegStartIndices[mSegments.Count];
            for (int i = 0; i < last; i++)
            {
                outXArray[i] = mXOffset + mXDelta * i;
            }
        }
        public int[] GetSegmentStartIndices()
        {
            return mSegStartIndices.ToArray();
        }
        // y-values:
        public void GenerateYValues(double[] outYArray)
        {
            // Each segment writes from its own start index. The linear and parametric segment
            // types stop at the array end, so a short array loses the tail instead of throwing.
            for (int i = 0; i < mSegments.Count; i++)
            {
                SegmentBase segment = mSegments[i];
                int stindex = mSegStartIndices[i];
                segment.GenerateYValues(outYArray, stindex);
            }
        }
        public void DoRangeLimiting(double YLimitLo, double YLimitHi)
        {
            // Clamps each stored segment in place; clones handed out earlier are not changed.
            for (int i = 0; i < mSegments.Count; i++)
            {
                mSegments[i].DoRangeLimiting(YLimitLo, YLimitHi);
            }
        }
        public SegmentCharacteristics GetSegmentCharacteristics(int segIdx)
        {
            SegmentCharacteristics segChar = null;
            // Out-of-range indices return null instead of throwing.
            if (segIdx >= 0 && segIdx < mSegments.Count)
            {
                segChar = new SegmentCharacteristics();
                segChar.SegmentIdx = segIdx;
                SegmentBase seg = mSegments[segIdx];
                segChar.SegmentCopy = seg.Clone();
                // With offset 0, spacing 0.5 and starts [0, 10, 15], index 1 gives IdxStart 10,
                // IdxEnd 15, IdxLastSample 14 and x values 5, 7 and 7.5.
                segChar.IdxStart = mSegStartIndices[segIdx];
                segChar.IdxEnd = mSegStartIndices[segIdx + 1];
                segChar.IdxLastSample = segChar.IdxEnd - 1;
                segChar.XStart = mXOffset + mXDelta * segChar.IdxStart;
                segChar.XLastSample = mXOffset + mXDelta * segChar.IdxLastSample;
                segChar.XEnd = mXOffset + mXDelta * segChar.IdxEnd;
                // Y values are read from the stored segment, not from the copy.
                segChar.YStart = seg.YStart;
                segChar.YLastSample = seg.YLastSample;
                segChar.YEnd = seg.YEnd;
                segChar.IsLinkedToNext = seg.IsLinkedToNext;
            }
            return segChar;
        }
        public int GetLinkedSegmentsCount()
        {
            int linkedCt = 0;
            for (int i = 0; i < mSegments.Count; i++)
            {
                // Counts the segments flagged as linked to their successor; the last segment is
                // counted too if it is flagged.
                if (mSegments[i].IsLinkedToNext) linkedCt++;
            }
            return linkedCt;
        }
        #endregion
    } /***** class SegmentVector *****/
}
