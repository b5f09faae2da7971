using System.Diagnostics;

namespace CalraNia.Sdk.ControlsLib
{
    /// <summary>
    /// Trace output of the control library, switched by the ADSDKControlsLibTraceSwitch entry of
    /// the host's configuration file.
    /// </summary>
    public static class ADSDKControlsLibTrace
    {
        public static TraceSwitch ADSDKControlsLibTraceSwitch =
            new TraceSwitch("ADSDKControlsLibTraceSwitch", "Trace level of the controls library");

        /// <summary>
        /// Writes one line to the trace listeners; callers check TraceVerbose first.
        /// </summary>
        /// <param name="message">The line to write</param>
        public static void WriteLineVerbose(string message)
        {
            Trace.WriteLine(message, "ADSDKControlsLib");
        }
    }
}
