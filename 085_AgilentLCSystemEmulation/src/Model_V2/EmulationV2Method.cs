using System;
using System.Collections.Generic;
using Agilent.LCSystem.Emulation.Model_r1;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    /// Definition of an abstract liquid chromatographic pump isocratic method needed for pump method emulation:
    /// - volume flow (combined flow of channel A and B)
    /// - composition fraction of channel B (derived from channel B volume flow divided by combined flow)
    /// - stop time (length of the chromatographic run)
    /// - time table (containing composition and flow change entries)
    /// </summary>
    public class EmulationV2Method
    {
        /// <summary>
        /// Combined flow of channels A and B.
        /// </summary>
        public double Flow { get; set; }

        /// <summary>
        /// Fraction of channel B in the combined flow.
        /// </summary>
        public double CompositionB { get; set; }

        public double StopTime { get; set; }

        /// <summary>
        /// Copied through to the target method unchanged by the conversion.
        /// </summary>
        public int TimeTableCapacity { get; set; }

        /// <summary>
        /// Passed only to the source method context for the forward pass.
        /// </summary>
        public Boolean InvertedSolventCombination { get; set; }

        /// <summary>
        /// Returns the time table (composition and flow entries).
        /// </summary>
        public List<TimeTableEntryBase> TimeTable
        {
            get
            {
                return m_timeTable;
            }
        }

        /// <summary>
        /// The list is created once and never replaced; callers fill it through the getter.
        /// </summary>
        private readonly List<TimeTableEntryBase> m_timeTable = new List<TimeTableEntryBase>();
    }

    public class TimeTableEntryComposition_Curve_TypeWA : TimeTableEntryBase
    {
        public double CompositionB_CurveStart { get; set; }
        /// <summary>
        /// Used for the curve segment type; the composition at the curve start becomes the next
        /// support point value.
        /// </summary>
        public int CurveNumber { get; set; }
    }

    public class TimeTableEntryComposition_Curve_TypeSL : TimeTableEntryBase
    {
        public double CompositionB_CurveStart { get; set; }

        public int CurveNumber { get; set; }
    }
}
