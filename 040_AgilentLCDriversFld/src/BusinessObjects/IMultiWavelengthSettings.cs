/*
 * Declares the multi-wavelength settings: a mode (Off, MultiExcitation or MultiEmission) and
 * get-only excitation and emission signal sets and spectra settings, each with a Specified flag. A
 * method returns the spectrum data rate.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// MultiWavelengthSettings Business Object interface for Fld.
    /// </summary>
    public interface IMultiWavelengthSettings : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits,
        IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        MultiWavelengthModeEnum MultiWavelengthMode { get; set; }

        IFLDSignals EmissionSignals { get; }

        bool EmissionSignalsSpecified { get; }

        IFldSpectra EmissionSpectra { get; }

        bool EmissionSpectraSpecified { get; }

        IFLDSignals ExcitationSignals { get; }

        bool ExcitationSignalsSpecified { get; }

        IFldSpectra ExcitationSpectra { get; }

        bool ExcitationSpectraSpecified { get; }

        /// <summary>
        /// Takes no arguments and returns a double; it is the only method here, all other members
        /// being properties.
        /// </summary>
        double GetSpectrumDataRate();
    }
}
