/*
 * Wraps a DAD signal status and copies its used flag, wavelengths, bandwidths and absorbance value
 * into fields when it is built, so that a later status can be compared with it field by field.
 * GetUnequalProperties returns the display property names whose values differ, and SignalActual
 * raises change notifications for exactly those names.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public partial class ComparableSignalStatus : IComparable<ComparableSignalStatus>
    {
        private SignalStatusType mSignalStatus;
        private bool mIsSignalUsed;
        private double mWavelength;
        private double mRefWavelength;
        private double mAU;
        private double mBandwidth;
        private double mRefBandwidth;
        
        /// <summary>
        /// The copied fields keep the values read here. GetUnequalProperties compares them against
        /// the other instance's SignalStatus properties, which are read at call time.
        /// </summary>
        public ComparableSignalStatus(SignalStatusType signalStatus)
        {
            mSignalStatus = signalStatus;

            mIsSignalUsed = signalStatus.IsSignalUsed;
            mWavelength = signalStatus.Wavelength;
            mRefWavelength = signalStatus.RefWavelength;
            mBandwidth = signalStatus.Bandwidth;
            mRefBandwidth = signalStatus.RefBandwidth;
            mAU = signalStatus.mAU;
        }

        public List<string> GetUnequalProperties(ComparableSignalStatus other)
        {
            List<string> unequalProperties = new List<string>();
            // A change in the used flag reports all six names and skips the finer checks. Every
            // column has to refresh when a signal turns on or off, because Value, for example,
            // switches between a number and the off text.
            if (mIsSignalUsed != other.SignalStatus.IsSignalUsed)
            {
                unequalProperties.Add("Value");
                unequalProperties.Add("RefWavelength");
                unequalProperties.Add("Wavelength");
                unequalProperties.Add("IsSignalUsed");
                unequalProperties.Add("Bandwidth");
                unequalProperties.Add("RefBandwidth");
                return unequalProperties;
            }

            // Doubles are compared exactly, so 0.5 against 0.5000001 still counts as a change. The
            // absorbance field is reported under the name "Value".
            if (mAU != other.SignalStatus.mAU)
                unequalProperties.Add("Value");
            if (mRefWavelength != other.SignalStatus.RefWavelength)
                unequalProperties.Add("RefWavelength");
            if (mWavelength != other.SignalStatus.Wavelength)
                unequalProperties.Add("Wavelength");
            if (mBandwidth != other.SignalStatus.Bandwidth)
                unequalProperties.Add("Bandwidth");
            if (mRefBandwidth != other.SignalStatus.RefBandwidth)
                unequalProperties.Add("RefBandwidth");

            return unequalProperties;
        }

        public SignalStatusType SignalStatus
        {
            get { return mSignalStatus; }
        }
    }
}
