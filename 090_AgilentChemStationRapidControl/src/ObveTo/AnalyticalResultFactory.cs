/*
 * Chooses which AnalyticalResult subclass to build for one result channel by reading that
 * channel's info from the config interface and testing its runtime type, with a plain
 * AnalyticalResult as the fallback.
 */
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.RapidControl.AnalyticalFractionResults;

using Agilent.ChemStation.RapidControl.ObveTo.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class AnalyticalResultFactory
    {
        public static AnalyticalResult CreateAnalyticalResult(int nAnalyticalResultNumber, ModuleInfo moduleInfo, RCConfigIF configIF)
        {
            IRCAnalyticalResultInfo analyticalResultInfo;

            // The info is used only for this type check and is not passed to any constructor;
            // configIF must not be null.
            configIF.IRCConfigIFAnalyticalResult_GetAnalyticalResultInfo(nAnalyticalResultNumber,  out analyticalResultInfo);
            // Fraction info is tested first, so it wins over diagnostic info. A null info matches
            // neither test.
            if (analyticalResultInfo is IRCAnalyticalFractionResultInfo)
            {
                return new AnalyticalFractionResult(nAnalyticalResultNumber, moduleInfo);
            }
            if (analyticalResultInfo is IRCAnalyticalRunDiagnosticResultInfo)
            {
                return new AnalyticalDiagnoseResult(nAnalyticalResultNumber, moduleInfo);
            }

            // fall back to default (just report that we have an ordinary AnalyticalResult)
            return new AnalyticalResult(nAnalyticalResultNumber, moduleInfo);
        }
    }
}
