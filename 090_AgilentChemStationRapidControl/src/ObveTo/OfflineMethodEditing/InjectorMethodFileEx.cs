/*
 * Adds injector identification to an injector method file for offline method editing.
 * ActiveInjectorName first asks the callback given at construction for injector info on the
 * method's injection source, then picks a name from the matching inject location by channel. If
 * there is no callback, the callback returns false, or nothing matches, it falls back to a
 * localized resource name for front, back, dual or unknown. ActiveInjectionSources maps the same
 * channel to injection source numbers. InjectionSource and MethodInjector are inherited from the
 * base method file.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.Method;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    internal class InjectorMethodFileEx : InjectorMethodFile, IInjectorInfo, IMethodFileContent
    {
        /// <summary>
        /// Returns true and sets injectorInfo when info for the named injection source is
        /// available; injectorInfo is only read when it returns true.
        /// </summary>
        public delegate bool GetActiveInjectorInfoCallbackDelegate(string injectionSourceName, out IRCInjectorInfo injectorInfo );

        /// <summary>
        /// May be null; ActiveInjectorName then goes straight to the resource fallback.
        /// </summary>
        private readonly GetActiveInjectorInfoCallbackDelegate getInjectorInfoCallback;

        public InjectorMethodFileEx(string methodPath, GetActiveInjectorInfoCallbackDelegate getInjectorInfoCallback):base(methodPath)
        {
            this.getInjectorInfoCallback = getInjectorInfoCallback;
        }

        public InjectorMethodFileEx(string methodPath, string injectorFile, GetActiveInjectorInfoCallbackDelegate getInjectorInfoCallback):base(methodPath, injectorFile)
        {
            this.getInjectorInfoCallback = getInjectorInfoCallback;
        }

        #region ==== IInjectorInfo Impl ====

        /// <summary>
        /// This value is also the inject location name that ResolveInjectorName matches against.
        /// </summary>
        public string ActiveInjectionSourceName
        {
            get { return InjectionSource; }
        }

        public string ActiveInjectorName
        {
            get
            {
                string name = null;

                IRCInjectorInfo iInjInfo;
                string resolvedInjectorName;
                // The && chain short-circuits, so a null callback is never invoked and resolution
                // is skipped when the callback returns false.
                if ((getInjectorInfoCallback != null)
                    && getInjectorInfoCallback(ActiveInjectionSourceName, out iInjInfo)
                    && ResolveInjectorName(iInjInfo, ActiveInjectionSourceName, MethodInjector, out resolvedInjectorName))
                {
                    name = resolvedInjectorName;
                }

                // Any failure above leaves name null, so a channel-based resource string is used;
                // for example, BackInj with no matching location gives the Back string.
                if (name == null)
                {
                    switch (MethodInjector)
                    {
                        case EMethodInjectorChannel.FrontInj:
                            name = Resources.STR_OfflMthEdit_ActiveInjectorName_Front;
                            break;
                        case EMethodInjectorChannel.BackInj:
                            name = Resources.STR_OfflMthEdit_ActiveInjectorName_Back;
                            break;
                        case EMethodInjectorChannel.DualInj:
                            name = Resources.STR_OfflMthEdit_ActiveInjectorName_Dual;
                            break;
                        default:
                            name = Resources.STR_OfflMthEdit_ActiveInjectorName_Unknown;
                            break;
                    }
                }

                return name;
            }
        }

        /// <summary>
        /// Front yields [1], Back [2] and Dual [1, 2]; any other channel value yields an empty
        /// list. A new list is built on each call.
        /// </summary>
        public IEnumerable<int> ActiveInjectionSources
        {
            get
            {
                var injectionSource = new List<int>();

                switch (MethodInjector)
                {
                    case EMethodInjectorChannel.FrontInj:
                        injectionSource.Add(1);
                        break;
                    case EMethodInjectorChannel.BackInj:
                        injectionSource.Add(2);
                        break;
                    case EMethodInjectorChannel.DualInj:
                        injectionSource.Add(1);
                        injectionSource.Add(2);
                        break;
                }

                return injectionSource;
            }
        }

        #endregion

        #region ==== Private Methods ====

        /// <summary>
        /// Scans the locations for one whose Name equals injectLocationName, ignoring case, and
        /// picks an injector name by channel. Returns true with that name, or false with
        /// injectorName null.
        /// </summary>
        private static bool ResolveInjectorName(IRCInjectorInfo injectorInfo, string injectLocationName, EMethodInjectorChannel methodInjectorChannel, out string injectorName)
        {
            injectorName = null;
            // With null info or a null location array there is nothing to resolve, so injectorName
            // stays null.
            if ((injectorInfo == null) || (injectorInfo.InjectLocation == null)) { return false; }

            foreach (IRCInjectLocationType injectLocation in injectorInfo.InjectLocation)
            {
                // Null entries are skipped, and the case-insensitive compare uses the current
                // culture.
                if ((injectLocation != null) && (String.Compare(injectLocation.Name, injectLocationName, true) == 0))
                {
                    switch (methodInjectorChannel)
                    {
                        case EMethodInjectorChannel.FrontInj:
                            if ((injectLocation.InjectorDescriptions != null) && (injectLocation.InjectorDescriptions.Length >= 1))
                            {
                                injectorName = injectLocation.InjectorDescriptions[0].Name;
                                return true;
                            }

                            // This break leaves only the switch, so the loop goes on to later
                            // locations with the same name.
                            break;
                        case EMethodInjectorChannel.BackInj:
                            // Back takes the second description. For example, descriptions [A, B]
                            // give B, [A] gives A through the check below, and [] gives no match.
                            if ((injectLocation.InjectorDescriptions != null) && (injectLocation.InjectorDescriptions.Length >= 2))
                            {
                                injectorName = injectLocation.InjectorDescriptions[1].Name;
                                return true;
                            }

                            if ((injectLocation.InjectorDescriptions != null) && (injectLocation.InjectorDescriptions.Length == 1))
                            {
                                injectorName = injectLocation.InjectorDescriptions[0].Name;
                                return true;
                            }

                            break;
                        case EMethodInjectorChannel.DualInj:
                            // Dual uses AllInjectorsName only when the location reports
                            // MultiInjectSupport.
                            if (injectLocation.MultiInjectSupport)
                            {
                                injectorName = injectLocation.AllInjectorsName;
                                return true;
                            }

                            break;
                    }
                }
            }

            // Reached when no location matched, when a matching location had no usable description
            // for the channel, or when the channel is not one of the three handled values.
            return false;
        }

        #endregion
    }
}
