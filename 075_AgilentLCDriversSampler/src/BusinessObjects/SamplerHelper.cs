namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Implements all methods specific to a single method and which
    /// can be used on both, UI and ACC.
    /// </summary>
    public static class SamplerHelper
    {
        /// <summary>
        /// Round a double nuber to n decimal digits
        /// </summary>
        /// <param name="dValue">double value to be rounded</param>
        /// <param name="nDecimalPlace">A int value indicates the digits after decimal pointer.</param>
        /// <returns>A double returns the rounded number.</returns>
        public static double NormalizeDoubleValue(double dValue, int nDecimalPlace)
        {
            // Math.Round uses banker's rounding by default: 2.25 to one place gives 2.2, not 2.3.
            return System.Math.Round(dValue, nDecimalPlace);
        }

        /// <summary>
        /// calculation of the maximum injection factor depending on loop, syringe and capillary volume
        /// </summary>
        public static double GetMaxInjectionFactor(SamplerMethod method, double dSyringeVolume, double dLoopVolume, double dCapillaryVolume)
        {
            // Usable syringe volume, less the fixed 4.9 and the capillary volume, over the loop
            // volume. The int cast truncates to two decimals before rounding to one, e.g. syringe
            // 100, capillary 5.1, loop 20: 90 / 20 = 4.5.
            double dMax = NormalizeDoubleValue((int)((dSyringeVolume - 4.9 - dCapillaryVolume) / dLoopVolume * 100) / 100.0, 1);
            // The upper limit is applied before the lower limit, so if the two limits cross, the
            // lower limit wins.
            if (dMax > method.UpperLimit.Injection.Overfill.Factor)
            {
                dMax = method.UpperLimit.Injection.Overfill.Factor;
            }

            // To assure that the value is not less than the min value
            if (dMax < method.LowerLimit.Injection.Overfill.Factor)
            {
                dMax = method.LowerLimit.Injection.Overfill.Factor;
            }
            return dMax;
        }

        /// <summary>
        /// calculation of the maximum plugfill volume depending on loop, syringe and capillary volume and the injection volume
        /// </summary>
        public static double GetMaxPlugVolume(
            SamplerMethod method,
            double dSyringeVolume, double dLoopVolume,
            double dCapillaryVolume)
        {
            // This starting value is always replaced by one of the two branches below.
            double dPlugVol = method.LowerLimit.PlugFilling.Volume;

            if (method.Injection.Overfill.LoopFilling == LoopFillingEnum.CompleteLoop)
            {
                // Complete loop. Plug = (Needle volume (4,9 µl) - capillary – overfill factor – loop) / 2
                dPlugVol = NormalizeDoubleValue((dSyringeVolume - 4.9 - dCapillaryVolume - method.Injection.Overfill.Factor * dLoopVolume) / 2.0, 1);
            }
            else
            {
                // Variable Volume. Plug = (Loop volume - injection volume) / 2
                dPlugVol = NormalizeDoubleValue((dLoopVolume - method.Injection.InjectionVolume) / 2.0, 1);
            }

            // To assure that the value is not less than the min value
            if (dPlugVol < method.LowerLimit.PlugFilling.Volume)
            {
                dPlugVol = method.LowerLimit.PlugFilling.Volume;
            }

            // To assure that the value is not more than the max value
            if (dPlugVol > method.UpperLimit.PlugFilling.Volume)
            {
                dPlugVol = method.UpperLimit.PlugFilling.Volume;
            }
            return dPlugVol;
        }

        /// <summary>
        /// Calculation of the maximum injection volume depending on syringe, capillary and loop volume
        /// </summary>
        public static double GetMaxMethodInjectionVolume(SamplerMethod method)
        {
            // Starts from the configured front limit; the back limit replaces it only in the cases
            // below.
            double dMax = method.Configuration.MaxInjectionVolume;

            // In overlapped injection both needles are needed for the injection.
            if (method.Configuration.MaxInjectionVolumeBackSpecified && method.HighThroughput.OverlappedInjection.OverlapEnabled)
            {
                // With overlap, the smaller of the two limits applies, e.g. front 100 and back 40
                // give 40.
                if (method.Configuration.MaxInjectionVolume > method.Configuration.MaxInjectionVolumeBack)
                {
                    dMax = method.Configuration.MaxInjectionVolumeBack;
                }
            }
            else if (method.Configuration.MaxInjectionVolumeBackSpecified && method.WorkingLoopSpecified && method.WorkingLoop == (int)WorkingLoopEnum.Upper)
            {
                dMax = method.Configuration.MaxInjectionVolumeBack;
            }

            if (method.PlugFillingSpecified)
            {
                // A plug is drawn on each side of the sample, hence twice the plug volume, e.g.
                // 100 - 2 x 5 = 90.
                dMax = NormalizeDoubleValue(dMax - method.PlugFilling.Volume * 2, 2);
            }

            // To assure that the value is not less than the min value
            if (dMax < method.LowerLimit.Injection.InjectionVolume)
            {
                dMax = method.LowerLimit.Injection.InjectionVolume;
            }

            // To assure that the value is not more than the max value
            if (dMax > method.UpperLimit.Injection.InjectionVolume)
            {
                dMax = method.UpperLimit.Injection.InjectionVolume;
            }

            return dMax;
        }
    }
}
