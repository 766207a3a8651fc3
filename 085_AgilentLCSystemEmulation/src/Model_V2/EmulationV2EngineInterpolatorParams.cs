/*
 * Carries four interpolator inputs: flow, pressure and two compressibilities. All four start at
 * 0.0 unless they are given to the constructor or copied from another instance.
 */
namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    ///  Container for passing interpolator parameters.
    /// </summary>
    public class EmulationV2EngineInterpolatorParams
    {
        public double  Flow { get; set; }
        public double  Pressure { get; set; }
        public double  Compressibility1 { get; set; }
        public double  Compressibility2 { get; set; }

        public EmulationV2EngineInterpolatorParams()
        {
            Pressure = 0.0;
            Flow = 0.0;
            Compressibility1 = 0.0;
            Compressibility2 = 0.0;
        }

        /// <summary>
        /// The arguments come pressure first and then flow, which is the reverse of the property
        /// order, so swapping them silently mixes the two values.
        /// </summary>
        public EmulationV2EngineInterpolatorParams(double pressure, double flow, double compressibility1, double compressibility2)
        {
            Pressure = pressure;
            Flow = flow;
            Compressibility1 = compressibility1;
            Compressibility2 = compressibility2;
        }

        /// <summary>
        /// Copies each value one by one, so both objects then hold equal values but stay separate;
        /// a null argument throws NullReferenceException.
        /// </summary>
        public void Set(EmulationV2EngineInterpolatorParams iprp)
        {
            Flow = iprp.Flow;
            Pressure = iprp.Pressure;
            Compressibility1 = iprp.Compressibility1;
            Compressibility2 = iprp.Compressibility2;
        }
    }
}
