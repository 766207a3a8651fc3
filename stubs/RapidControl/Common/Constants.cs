// Stand-in for the RapidControl contract constants Agilent.RapidControl.Common.Constants (members as the project calls them).
namespace Agilent.RapidControl.Common
{
    public static class Constants
    {
        /// <summary>The scale strategies of a trace's run info (its TraceScaleType).</summary>
        public static class RCTraceScaleStrategy
        {
            // The value the other drivers pass as a number for their aux traces.
            public const int AllRuns = 1;
        }
    }
}
