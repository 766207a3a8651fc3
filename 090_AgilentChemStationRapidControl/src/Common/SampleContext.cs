/*
 * Reads per-injector sample data from named variables through inherited accessors and returns it
 * as SampleInjectionParameter objects and a run-type value. Channel 1 variables serve the front
 * injector and channel 2 variables the back one. GetInjectionParameter describes the current
 * sample and GetNextInjectionParameter the next one, with fixed defaults wherever a variable is
 * absent. SetupBspLinks subscribes to changes of the two bottle variables and turns each change
 * into a parameterless OnFrontLocationChanged or OnBackLocationChanged event, so listeners must
 * call the getters again to learn the new values.
 */
using System;

using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.RapidControl.Common
{
    // Sample Context
    public class SampleContext : ChemDataAccessor
    {
        /// <summary>
        /// Both constructors hand their argument to the base class unchanged and add no state of
        /// their own.
        /// </summary>
        public SampleContext(CpProxy CP)
            : base(CP)
        {
        }

        public SampleContext(System.Int32 hCP)
            : base(hCP)
        {
        }

        #region Script file values

        // Event for BackLocation Change
        public delegate void BackLocationChangedHandler();
        /// <summary>
        /// Raised with no arguments whenever the linked _ALSBOTTLE2 variable changes, so
        /// subscribers must re-read the location themselves, for example through
        /// GetInjectionParameter with eBackInjector.
        /// </summary>
        public event BackLocationChangedHandler OnBackLocationChanged;

        // Event for FrontLocation Change
        public delegate void FrontLocationChangedHandler();
        /// <summary>
        /// Raised with no arguments whenever the linked _ALSBOTTLE1 variable changes.
        /// </summary>
        public event FrontLocationChangedHandler OnFrontLocationChanged;

        /// <summary>
        /// Builds the current sample's parameters for one injector, and any channel other than
        /// front or back returns null. The location comes from _AlsBottle1 or _AlsBottle2, read
        /// without an existence check. A missing barcode variable gives a null barcode and a
        /// missing name variable an empty name. Volume is always left null here, unlike
        /// GetNextInjectionParameter, which always supplies one.
        /// </summary>
        public SampleInjectionParameter GetInjectionParameter(EMethodInjectorChannel injectorChannel)
        {
            SampleInjectionParameter sampleInjectionParameter = null;

            if (injectorChannel == EMethodInjectorChannel.eFrontInjector)
            {
                sampleInjectionParameter = new SampleInjectionParameter();
                // The stored bottle number reaches SampleLocation unchanged in both branches, e.g.
                // 12 gives SampleLocation(12) and -1 gives SampleLocation(-1).
                int frontLocation = GetValueInt("_AlsBottle1");
                if (frontLocation == -1)
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(-1);
                }
                else
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(frontLocation);
                }

                // The current-sample path sets no volume, so callers must expect null here.
                sampleInjectionParameter.Volume = null;

                if (VariableExists("__BARCODE1$"))
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(GetValueString("__BARCODE1$"));
                }

                else
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(null);
                }

                if (VariableExists("_DATANAME1$"))
                {
                    sampleInjectionParameter.SampleName = GetValueString("_DATANAME1$");
                }
                else
                {
                    sampleInjectionParameter.SampleName = String.Empty;
                }
            }

            else if (injectorChannel == EMethodInjectorChannel.eBackInjector)
            {
                sampleInjectionParameter = new SampleInjectionParameter();
                int backLocation = GetValueInt("_AlsBottle2");
                if (backLocation == -1)
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(-1);
                }
                else
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(backLocation);
                }

                sampleInjectionParameter.Volume = null;

                if (VariableExists("__BARCODE2$"))
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(GetValueString("__BARCODE2$"));
                }
                else
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(null);
                }

                if (VariableExists("_DATANAME2$"))
                {
                    sampleInjectionParameter.SampleName = GetValueString("_DATANAME2$");
                }
                else
                {
                    sampleInjectionParameter.SampleName = String.Empty;
                }

            }

            return sampleInjectionParameter;
        }


        /// <summary>
        /// Builds the next sample's parameters from the _NEXT_ variables of the chosen channel and
        /// returns null for any other channel. Every field gets a default: a missing or zero bottle
        /// becomes SampleLocation(-2), a missing, zero or negative volume becomes SampleVolume(-1),
        /// a missing barcode becomes a null barcode, and the name is always empty.
        /// </summary>
        public SampleInjectionParameter GetNextInjectionParameter(EMethodInjectorChannel injectorChannel)
        {
            SampleInjectionParameter sampleInjectionParameter = null;

            if (injectorChannel == EMethodInjectorChannel.eFrontInjector)
            {
                sampleInjectionParameter = new SampleInjectionParameter();
                int nextFrontLocation = 0;

                if (VariableExists("_NEXT_ALSBOTTLE1"))
                {
                    nextFrontLocation = GetValueInt("_NEXT_ALSBOTTLE1");
                }

                // Zero counts as not set, because the local stays 0 when the variable is absent;
                // e.g. _NEXT_ALSBOTTLE1 = 5 gives SampleLocation(5), and a missing variable gives
                // SampleLocation(-2).
                if (nextFrontLocation == 0)
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(-2);
                }
                else
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(nextFrontLocation);
                }

                double nextFrontInjVolume = 0;

                if (VariableExists("_NEXT_INJVOLUME1"))
                {
                    nextFrontInjVolume = GetValueDouble("_NEXT_INJVOLUME1");
                }

                // Only strictly positive volumes are kept: 2.5 gives SampleVolume(2.5), while 0 or
                // -3 both give SampleVolume(-1).
                if (nextFrontInjVolume > 0)
                {
                    sampleInjectionParameter.Volume = new SampleVolume(nextFrontInjVolume);
                }
                else
                {
                    sampleInjectionParameter.Volume = new SampleVolume(-1);
                }

                if (VariableExists("_NEXT_BARCODE1$"))
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(GetValueString("_NEXT_BARCODE1$"));
                }

                else
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(null);
                }

                // No next-sample name variable is read, so the name is always empty on this path.
                sampleInjectionParameter.SampleName = String.Empty;
            }

            else if (injectorChannel == EMethodInjectorChannel.eBackInjector)
            {
                sampleInjectionParameter = new SampleInjectionParameter();
                int nextBackLocation = 0;

                if (VariableExists("_NEXT_ALSBOTTLE2"))
                {
                    nextBackLocation = GetValueInt("_NEXT_ALSBOTTLE2");
                }


                if (nextBackLocation == 0)
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(-2);
                }
                else
                {
                    sampleInjectionParameter.SampleLocation = new SampleLocation(nextBackLocation);
                }

                double nextBackInjVolume = 0;

                if (VariableExists("_NEXT_INJVOLUME2"))
                {
                    nextBackInjVolume = GetValueDouble("_NEXT_INJVOLUME2");
                }

                if (nextBackInjVolume > 0)
                {
                    sampleInjectionParameter.Volume = new SampleVolume(nextBackInjVolume);
                }
                else
                {
                    sampleInjectionParameter.Volume = new SampleVolume(-1);
                }

                if (VariableExists("_NEXT_BARCODE2$"))
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(GetValueString("_NEXT_BARCODE2$"));
                }
                else
                {
                    sampleInjectionParameter.Barcode = new SampleBarcode(null);
                }

                sampleInjectionParameter.SampleName = String.Empty;
            }

            return sampleInjectionParameter;
        }

        /// <summary>
        /// Numbered 0 to 5 in declaration order, because GetRunType casts the stored integers
        /// straight onto these values.
        /// </summary>
        public enum ESampleRunType
        {
            eNotSepcified = 0,
            eSampleRun,
            eBlankRun,
            eCalibrationRun,
            eControlSample,
            eControlCalibration
        };

        /// <summary>
        /// Reads _runtype1 or _runtype2 by channel and casts it without a range check, so 2 gives
        /// eBlankRun and an out-of-range number such as 9 comes back as an undeclared enum value.
        /// Other channels give eNotSepcified.
        /// </summary>
        public ESampleRunType GetRunType(EMethodInjectorChannel injectorChannel)
        {
            ESampleRunType sampleRunType = ESampleRunType.eNotSepcified;

            if (injectorChannel == EMethodInjectorChannel.eFrontInjector)
            {
                int type = GetValueInt("_runtype1");
                sampleRunType = (ESampleRunType)type;
            }
            else if (injectorChannel == EMethodInjectorChannel.eBackInjector)
            {
                int type = GetValueInt("_runtype2");
                sampleRunType = (ESampleRunType)type;
            }

            return sampleRunType;

        }
        #endregion Script file values


        #region Begin Run
        /// <summary>
        /// Registers one change link per bottle variable on the inherited m_BspProxy, then calls
        /// the base setup so its links are added too. Each link has its own try block with an empty
        /// catch. A failure while creating or adding the front link therefore still lets the back
        /// link and the base links be set up, and no error reaches the caller.
        /// </summary>
        protected override void
            SetupBspLinks()
        {
            BspTypes.Subject _bspSubject = null;
            BspLink _bspLink = null;
            try
            {
                _bspSubject = new BspTypes.Subject();
                _bspSubject.cpvar("_ALSBOTTLE1");

                _bspLink = new BspLink(_bspSubject);
                _bspLink.MySubjectChanged += new BspLink.BspLinkHandler(this.FrontLocationChanged);
                m_BspProxy.AddLink(_bspLink);
            }
            catch {
            }

            try
            {
                _bspSubject = new BspTypes.Subject();
                _bspSubject.cpvar("_ALSBOTTLE2");

                _bspLink = new BspLink(_bspSubject);
                _bspLink.MySubjectChanged += new BspLink.BspLinkHandler(this.BackLocationChanged);
                m_BspProxy.AddLink(_bspLink);
            }
            catch {
            }

            base.SetupBspLinks();
        }

        /// <summary>
        /// Adapts the link callback's sender and arguments to the argument-less public event, and
        /// raises nothing when no handler is attached.
        /// </summary>
        private void BackLocationChanged(object obj, BspEventArgs e)
        {
            if (OnBackLocationChanged != null)
                OnBackLocationChanged();
        }


        /// <summary>
        /// The same adapter, for the front bottle link.
        /// </summary>
        private void FrontLocationChanged(object obj, BspEventArgs e)
        {
            if (OnFrontLocationChanged != null)
                OnFrontLocationChanged();
        }

        #endregion Begin Run

    }
}
