// Stand-in for the proxy of the core's command processor (continued): string and numeric functions evaluated on the processor.
using System;
using System.Globalization;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public partial class CpProxy
    {
        /// <summary>The value of a string expression such as <c>DefaultMethodPath$()</c>; empty when it fails (the error goes to the output).</summary>
        public string ExecuteStrFunction(string expression)
        {
            var result = Evaluate(expression);
            return result == null ? string.Empty : Convert.ToString(result, CultureInfo.InvariantCulture);
        }

        /// <summary>The value of a numeric expression such as <c>IsValidFileName("a", 1)</c>; 0 when it fails (the error goes to the output).</summary>
        public double ExecuteNumFunction(string expression)
        {
            var result = Evaluate(expression);
            return result == null ? 0.0 : Convert.ToDouble(result, CultureInfo.InvariantCulture);
        }

        private object Evaluate(string expression)
        {
            object result = null;
            Invoke(() =>
            {
                try
                {
                    result = Processor.Evaluate(expression);
                    return true;
                }
                catch (CpException ex)
                {
                    Processor.WriteOutput(ECpMsgKind.ECPMSG_ERROR, ex.Message);
                    return false;
                }
            });
            return result;
        }
    }
}
