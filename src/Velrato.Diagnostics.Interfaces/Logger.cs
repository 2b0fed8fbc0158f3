using System.Diagnostics;


namespace Velrato.Diagnostics.Interfaces
{
    /// <summary>
    /// Writes messages to the trace listeners.
    /// </summary>
    public static class Logger
    {
        public static void WriteInformation(string message)
        {
            Trace.TraceInformation(message);
        }
    }
}
