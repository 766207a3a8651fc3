using Agilent.LCSystem.Conglomerate.DataTypes;

namespace Agilent.LCSystem.Conglomerate.Transforms
{
    #region FFT symmetric scale and sign factors

    /// <summary>
    /// Sets which transform direction carries the 1/N factor.
    /// </summary>
    public enum ScaleModes 
    {
        /// <summary>
        /// FFT and IFFT unscaled
        /// </summary>
        Unscaled = 0,
        /// <summary>
        /// FFT scaled to 1/N, IFFT unscaled
        /// </summary>
        FFT = 1,
        /// <summary>
        /// FFT unscaled, IFFT scaled to 1/N 
        /// </summary>
        IFFT = 2,
        /// <summary>
        /// FFT and IFFT scaled
        /// </summary>
        Symmetric = 3
    }

    /// <summary>
    /// Selects the sign convention of the transform exponent.
    /// </summary>
    public enum SignModes
    {
        Engineering = 0,
        Physics = 1
    }

    #endregion


}
