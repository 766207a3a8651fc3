using System;

namespace Agilent.TimeGraphEditor.Editor {
    /// <summary>
    /// Customize the composite profile: Equilibration, Restore Equilibrium and Theoretical stop time.<para />
    /// This attribute controls the composite profile in the graph editor.
    /// It is used to specify how the curve with ignore early stop time. Or display as interpreted by the instruemnt
    /// </summary>
    [Serializable]
    public enum CurveDisplayMode
    {
        /// <summary>
        ///  Equilibration and Restore Equilibrium segment is always performed a fixed time period
        /// </summary>
        IgnoreEarlyStopTime = 1,
        /// <summary>
        /// Display the curve as interpreted by the instrument, Early stop time will be take into account
        /// </summary>
        AsInterpretedByInstrument = 2,
        /// <summary>
        /// Values are powers of two, so this mode sits on its own bit; the enum has no [Flags]
        /// attribute, so combinations are not declared.
        /// </summary>
        PotentialAndInterpreted = 4

    }
}
